/*
 * Describes a course entity that Entity Framework maps to a table, limiting the length of its text
 * columns and requiring them.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;//table name 
using System.Data.Entity; //Database Context, (DB)Set 

namespace CodeFirstGeneratedModel
{
    public class Class
    {
        public int ClassId { get; set; }

        [MaxLength(6)]
        [Required]
        public string ClassCode { get; set; }

        [MaxLength(1000)]
        [Required]
        public string ClassDescription { get; set; }

        /// <summary>
        /// Pairs with Student.Courses, giving a many-to-many link kept in a join table.
        /// </summary>
        public virtual ICollection<Student> Students { get; set; }
    }
}
