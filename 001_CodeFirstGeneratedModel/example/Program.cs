/*
 * Prints every class with its students' names, then adds a class and saves it, printing each
 * property error if validation rejects the save.
 */
using System;
using System.Data.Entity.Validation;
using System.Linq;
using CodeFirstGeneratedModel;

namespace CodeFirstGeneratedModelExample
{
    class Program
    {
        static void Main()
        {
            using (var context = new CourseDBContext())
            {
                // First use creates and seeds the database.
                foreach (Class c in context.Classes.ToList())
                {
                    Console.WriteLine($"{c.ClassCode} {c.ClassDescription}: {string.Join(", ", c.Students.Select(s => s.FirstName + " " + s.LastName))}");
                }

                context.Classes.Add(new Class() { ClassCode = "CSE6860", ClassDescription = "Code too long" });
                try
                {
                    context.SaveChanges();
                }
                catch (DbEntityValidationException e)
                {
                    // Errors are grouped per entity, so SelectMany flattens them into one list of
                    // property and message pairs.
                    foreach (var error in e.EntityValidationErrors.SelectMany(r => r.ValidationErrors))
                    {
                        Console.WriteLine($"{error.PropertyName}: {error.ErrorMessage}");
                    }
                }
            }
        }
    }
}
