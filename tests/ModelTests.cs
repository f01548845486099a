/*
 * Checks the data annotations on Class and Student directly with Validator, without a database.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using CodeFirstGeneratedModel;
using Xunit;

namespace Tests
{
    public class ModelTests
    {
        private static bool IsValid(object entity)
        {
            // Passing true checks every attribute, not only Required, so length limits count.
            return Validator.TryValidateObject(entity, new ValidationContext(entity), new List<ValidationResult>(), true);
        }

        [Fact]
        public void AttributesThatSaveChangesEnforces()
        {
            // A seven-character code fails and a six-character one passes.
            Assert.False(IsValid(new Class() { ClassCode = "CSE6860", ClassDescription = "IP" }));
            Assert.True(IsValid(new Class() { ClassCode = "CSE686", ClassDescription = "IP" }));
            Assert.False(IsValid(new Student() { LastName = "Tellen" }));
            Assert.True(IsValid(new Student() { FirstName = "Mara", LastName = "Tellen" }));
        }
    }
}
