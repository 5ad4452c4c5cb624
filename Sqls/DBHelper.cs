using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace Helper
{
    /// <summary>
    /// Runs the commands of the Sqls classes, each on its own connection, on the database named by
    /// the ClinickConnectionString1 entry of the program's config file.
    /// </summary>
    public class DBHelper
    {
        private static readonly string ConnectionString = ConfigurationManager.ConnectionStrings["WindowsFormsApplication1.Properties.Settings.ClinickConnectionString1"].ConnectionString;

        /// <summary>
        /// The reader closes its connection when the caller closes it.
        /// </summary>
        public static SqlDataReader ExecuteReader(string cmdText, params SqlParameter[] prms)
        {
            SqlCommand cmd = CreateCommand(cmdText, prms);
            try
            {
                return cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch
            {
                cmd.Connection.Close();
                throw;
            }
            finally
            {
                // Callers hand the same parameters to a second command, which they can't join
                // while this one holds them.
                cmd.Parameters.Clear();
            }
        }

        public static int ExecuteNonQuery(string cmdText, params SqlParameter[] prms)
        {
            SqlCommand cmd = CreateCommand(cmdText, prms);
            try
            {
                return cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Parameters.Clear();
                cmd.Connection.Close();
            }
        }

        private static SqlCommand CreateCommand(string cmdText, SqlParameter[] prms)
        {
            SqlCommand cmd = new SqlCommand(cmdText, new SqlConnection(ConnectionString));
            cmd.Connection.Open();
            if (prms != null)
                cmd.Parameters.AddRange(prms);
            return cmd;
        }
    }
}
