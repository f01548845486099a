/*
 * Runs SQL text against the CourseDatabase connection: GetDataFromDB returns the first result
 * table, and ExecuteNonQuery only executes. Each call opens its own connection, binds dictionary
 * entries through SetupParams, and closes the connection in finally.
 */
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace DataLayerAdoNet
{
    public class DatabaseHelper
	{
		/// <summary>
		/// Read from the application configuration on every access.
		/// </summary>
		public string ConnectionString { get { return ConfigurationManager.ConnectionStrings["CourseDatabase"].ConnectionString; } }

		public DataTable GetDataFromDB(string sqlString, Dictionary<string, string> parameters)
		{
			SqlConnection cnn = new SqlConnection(ConnectionString);
			DataSet ds = new DataSet();

			try
			{
				SqlCommand myCommand = new SqlCommand(sqlString, cnn);
					
				//Set up the parameters.
				SetupParams(parameters, myCommand);

				SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);
				cnn.Open();
				myAdapter.Fill(ds, "Data");
				cnn.Close();
			}
			finally
			{
				// If Fill or ExecuteNonQuery throws after Open, the connection is still open here
				// and gets closed.
				if (cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}

			DataTable myData = null;
			// A statement that returns no result set leaves the DataSet with no tables, so null is
			// returned.
			if (ds.Tables.Count > 0)
			{
				myData = ds.Tables[0];
			}

			return myData;
		}

		public void ExecuteNonQuery(string sqlString, Dictionary<string, string> parameters)
		{
			SqlConnection cnn = new SqlConnection(ConnectionString);

			try
			{
				SqlCommand myCommand = new SqlCommand(sqlString, cnn);
					
				//Set up the parameters.
				SetupParams(parameters, myCommand);

				cnn.Open();
				myCommand.ExecuteNonQuery();
				cnn.Close();
			}
			finally
			{
				if (cnn.State == ConnectionState.Open)
				{
					cnn.Close();
				}
			}
		}


		private void SetupParams(Dictionary<string, string> parameters, SqlCommand myCommand)
		{
			// A null dictionary yields null from ?., and ?? turns that into true, so null and
			// empty both add nothing.
			bool isEmptyCollection = !parameters?.Any() ?? true;
			if (!isEmptyCollection)
			{
				foreach (var key in parameters)
				{
					// Every value is sent as a string, and each key must match a placeholder in
					// the SQL text.
					myCommand.Parameters.Add(key.Key, key.Value);
				}
			}
		}
    }
}
