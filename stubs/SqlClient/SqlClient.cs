// Stand-in for System.Data.SqlClient, with only the members DatabaseHelper calls: each hands on to
// MySqlConnector against a local MariaDB, which converts the string parameter values as SQL Server does.
using MySqlConnector;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal readonly MySqlConnection Connection;

        public SqlConnection(string connectionString) { Connection = new MySqlConnection(connectionString); }

        public ConnectionState State { get { return Connection.State; } }

        public void Open() { Connection.Open(); }

        public void Close() { Connection.Close(); }
    }

    public class SqlCommand
    {
        internal readonly MySqlCommand Command;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            Command = new MySqlCommand(cmdText, connection.Connection);
            Parameters = new SqlParameterCollection(Command.Parameters);
        }

        public SqlParameterCollection Parameters { get; }

        public int ExecuteNonQuery() { return Command.ExecuteNonQuery(); }
    }

    public class SqlParameterCollection
    {
        private readonly MySqlParameterCollection parameters;

        internal SqlParameterCollection(MySqlParameterCollection parameters) { this.parameters = parameters; }

        /// <summary>
        /// Returns a MySqlParameter built by AddWithValue, whereas Add(string, object) in
        /// System.Data.SqlClient returns a SqlParameter.
        /// </summary>
        public MySqlParameter Add(string parameterName, object value) { return parameters.AddWithValue(parameterName, value); }
    }

    public class SqlDataAdapter
    {
        private readonly MySqlDataAdapter adapter;

        public SqlDataAdapter(SqlCommand selectCommand) { adapter = new MySqlDataAdapter(selectCommand.Command); }

        public int Fill(DataSet dataSet, string srcTable) { return adapter.Fill(dataSet, srcTable); }
    }
}
