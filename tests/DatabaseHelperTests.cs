/*
 * Tests DatabaseHelper against a live database. Parameterized inserts are read back through a
 * parameterized filter, and a statement without a result set gives null while null or empty
 * parameter dictionaries still run.
 */
using System.Collections.Generic;
using DataLayerAdoNet;
using Xunit;

namespace Tests
{
	public class DatabaseHelperTests
	{
		private readonly DatabaseHelper helper = new DatabaseHelper();

		[Fact]
		public void RowsWrittenWithParametersComeBackFilteredByAParameter()
		{
			// Dropping and recreating the table means the test always starts from exactly the two
			// rows it inserts.
			helper.ExecuteNonQuery("DROP TABLE IF EXISTS TestStudents", null);
			helper.ExecuteNonQuery("CREATE TABLE TestStudents (StudentId INT, LastName VARCHAR(50))", null);
			helper.ExecuteNonQuery("INSERT INTO TestStudents VALUES (@id, @last)", new Dictionary<string, string>() { { "@id", "1" }, { "@last", "Tellen" } });
			helper.ExecuteNonQuery("INSERT INTO TestStudents VALUES (@id, @last)", new Dictionary<string, string>() { { "@id", "2" }, { "@last", "Hallsey" } });

			var rows = helper.GetDataFromDB("SELECT StudentId FROM TestStudents WHERE LastName = @last", new Dictionary<string, string>() { { "@last", "Hallsey" } }).Rows;

			Assert.Single(rows);
			// The id went in as the string "2" but comes back as an int, because the INT column
			// converts it.
			Assert.Equal(2, rows[0]["StudentId"]);
		}

		[Fact]
		public void NoResultSetGivesNullAndNullOrEmptyParametersRun()
		{
			Assert.Null(helper.GetDataFromDB("DO 1", null));
			Assert.Equal(1, helper.GetDataFromDB("SELECT 1", null).Rows.Count);
			Assert.Equal(1, helper.GetDataFromDB("SELECT 1", new Dictionary<string, string>()).Rows.Count);
		}
	}
}
