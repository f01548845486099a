/*
 * Exposes the course and student tables as sets and installs the seeding initializer that builds
 * the database when it is first used.
 */
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;//table name 
using System.Data.Entity; //Database Context, (DB)Set 

namespace CodeFirstGeneratedModel
{
    public class CourseDBContext : DbContext
    {
        public CourseDBContext() : base("CourseDatabase")
        {
            // Runs on each construction, so the initializer is in place before the first query
            // reaches the database.
            Database.SetInitializer(new CourseDBInitializer());
        }
        public DbSet<Class> Classes { get; set; }
        public DbSet<Student> Students { get; set; }

        protected override void OnModelCreating(DbModelBuilder modelBuilder) //optional
        {
            base.OnModelCreating(modelBuilder);
        }
    }
}
