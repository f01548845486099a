/*
 * Describes a student entity mapped by Entity Framework, whose Courses collection links back to
 * Class.Students.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;//table name 
using System.Data.Entity; //Database Context, (DB)Set 

namespace CodeFirstGeneratedModel
{
    public class Student
    {
        public int StudentId { get; set; }

        [MaxLength(50)]
        [Required]
        public string FirstName { get; set; }
        /// <summary>
        /// Limited but not Required, so MiddleName stays nullable and may be left unset.
        /// </summary>
        [MaxLength(50)]

        public string MiddleName { get; set; }

        [MaxLength(50)]
        [Required]
        public string LastName { get; set; }

        public virtual ICollection<Class> Courses { get; set; }
    }
}
