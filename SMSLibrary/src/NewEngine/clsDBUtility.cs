/*
 * Runs stored procedures by name, binding the caller's values in order to the parameters the
 * server reports for that procedure. GetData returns the result set as a DataTable, and InsertData
 * runs a procedure for its effect. Both build the command through Command, which opens the
 * connection, and both close it by disposing it.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.SqlClient;

namespace NewEngine
{
    /// <summary>
    /// Runs the NewBroadCaster database's stored procedures. The values are bound in order to the
    /// procedure's own parameters, as the server declares them.
    /// </summary>
    public class clsDBUtility
    {
        /// <summary>
        /// The connection string named NewBroadCaster in the host's .config, or the local SQL
        /// Server Express instance.
        /// </summary>
        public static string ConnectionString = ConfigurationManager.ConnectionStrings["NewBroadCaster"] != null
            ? ConfigurationManager.ConnectionStrings["NewBroadCaster"].ConnectionString
            : "Data Source=.\\sqlexpress;initial Catalog=NewBroadCaster;Integrated Security=true";

        public DataTable GetData(string procedure, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = Command(cn, procedure, values))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }

        public void InsertData(string procedure, params object[] values)
        {
            using (SqlConnection cn = new SqlConnection(ConnectionString))
            using (SqlCommand cmd = Command(cn, procedure, values))
            {
                cmd.ExecuteNonQuery();
            }
        }

        private static SqlCommand Command(SqlConnection cn, string procedure, object[] values)
        {
            cn.Open();
            SqlCommand cmd = new SqlCommand(procedure, cn);
            cmd.CommandType = CommandType.StoredProcedure;
            // DeriveParameters asks the server for the procedure's parameter list, which includes
            // the return value. Only input and input-output entries take values, so the return
            // value is skipped.
            SqlCommandBuilder.DeriveParameters(cmd);
            int i = 0;
            foreach (SqlParameter p in cmd.Parameters)
                if (p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput)
                    p.Value = (values != null && i < values.Length ? values[i++] : null) ?? DBNull.Value;
            return cmd;
        }
    }

    public class clsDBUtilityLog : clsDBUtility
    {
    }

    public class clsDBUtilityResumeNormal : clsDBUtility
    {
    }
}
