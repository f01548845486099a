/*
 * Runs DatabaseHelper end to end. It creates and empties a table, inserts two rows through named
 * parameters, reads back the rows that match a parameter, and reports whether a statement that
 * returns no rows gives null or a table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DataLayerAdoNet;

namespace DataLayerAdoNetExample
{
	class Program
	{
		static void Main()
		{
			DatabaseHelper helper = new DatabaseHelper();
			helper.ExecuteNonQuery("CREATE TABLE IF NOT EXISTS ExampleStudents (StudentId INT, FirstName VARCHAR(50), LastName VARCHAR(50))", null);
			// CREATE TABLE IF NOT EXISTS keeps old rows, so the table is emptied here to stop
			// reruns from piling up duplicates.
			helper.ExecuteNonQuery("DELETE FROM ExampleStudents", null);
			string insert = "INSERT INTO ExampleStudents VALUES (@id, @first, @last)";
			helper.ExecuteNonQuery(insert, new Dictionary<string, string>() { { "@id", "1" }, { "@first", "Mara" }, { "@last", "Tellen" } });
			helper.ExecuteNonQuery(insert, new Dictionary<string, string>() { { "@id", "2" }, { "@first", "Owen" }, { "@last", "Hallsey" } });

			DataTable rows = helper.GetDataFromDB("SELECT * FROM ExampleStudents WHERE LastName = @last", new Dictionary<string, string>() { { "@last", "Tellen" } });
			foreach (DataRow row in rows.Rows)
			{
				Console.WriteLine($"{row["StudentId"]} {row["FirstName"]} {row["LastName"]}");
			}

			DataTable none = helper.GetDataFromDB("DELETE FROM ExampleStudents WHERE StudentId = @id", new Dictionary<string, string>() { { "@id", "0" } });
			Console.WriteLine("No result set: " + (none == null ? "null" : "a table"));
		}
	}
}
