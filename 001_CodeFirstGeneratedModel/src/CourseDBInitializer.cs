/*
 * Rebuilds the database whenever the entity model no longer matches the stored one, then seeds two
 * students and two courses linked many-to-many.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;//table name 
using System.Data.Entity; //Database Context, (DB)Set 

namespace CodeFirstGeneratedModel
{

    public class CourseDBInitializer : DropCreateDatabaseIfModelChanges<CourseDBContext>//drops tables and re-creates
    {
        protected override void Seed(CourseDBContext context)
        {
            Console.WriteLine(" ### Seeding ###");
            Student s1 = new Student() { StudentId = 1, FirstName = "Mara", LastName = "Tellen" };
            Student s2 = new Student() { StudentId = 2, FirstName = "Owen", MiddleName = "Reed", LastName = "Hallsey" };
            // s1 is enrolled in both courses and s2 only in c1, so the join table ends up with
            // three rows.
            Class c1 = new Class() { ClassId = 1, ClassCode = "CSE686", ClassDescription = "IP", Students = new List<Student>() { s1, s2 } };
            Class c2 = new Class() { ClassId = 2, ClassCode = "CSE581", ClassDescription = "DB Course", Students = new List<Student>() { s1 } };


           
            context.Students.Add(s1);
            context.Students.Add(s2);
            context.Classes.Add(c1);
            context.Classes.Add(c2);





            base.Seed(context);
            // Commits the added entities and their course links in a single save.
            context.SaveChanges();
        }
    }
}
