using System;
using System.Configuration;
using System.Data;
using System.Globalization;
using System.Data.OleDb;

namespace SmsBusinessLayer
{
    /// <summary>
    /// Query helpers over the Access database. OleDb objects are made only inside the calls that
    /// use them, never when a manager is constructed.
    /// </summary>
    public class BusinessLayerBase
    {
        /// <summary>
        /// The connection string named SmsBusinessLayer in the host's .config, or SMSDatabase.mdb
        /// beside the program.
        /// </summary>
        public static string ConnectionString = ConfigurationManager.ConnectionStrings["SmsBusinessLayer"] != null
            ? ConfigurationManager.ConnectionStrings["SmsBusinessLayer"].ConnectionString
            : "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=|DataDirectory|SMSDatabase.mdb";

        /// <summary>
        /// A new, closed connection; adapters open and close it themselves.
        /// </summary>
        protected OleDbConnection conObj
        {
            get { return new OleDbConnection(ConnectionString); }
        }

        protected void ExecuteQuery(string query)
        {
            using (OleDbConnection cn = conObj)
            using (OleDbCommand cmd = new OleDbCommand(query, cn))
            {
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }

        protected DataTable GetNewData(string query)
        {
            return Fill(new OleDbCommand(query, conObj));
        }

        protected object GetScalarData(string query)
        {
            using (OleDbConnection cn = conObj)
            using (OleDbCommand cmd = new OleDbCommand(query, cn))
            {
                cn.Open();
                return cmd.ExecuteScalar();
            }
        }

        /// <summary>
        /// A date as Jet reads it between # signs: month first, whatever the culture.
        /// </summary>
        protected static string AccessDate(DateTime value)
        {
            return value.ToString("MM/dd/yyyy HH:mm:ss", CultureInfo.InvariantCulture);
        }

        protected static DataTable Fill(OleDbCommand cmd)
        {
            using (cmd.Connection)
            using (OleDbDataAdapter da = new OleDbDataAdapter(cmd))
            {
                DataTable dt = new DataTable();
                da.Fill(dt);
                return dt;
            }
        }
    }

    /// <summary>
    /// Settings of the business layer.
    /// </summary>
    public class Options
    {
        /// <summary>
        /// How many reports ReportDetails keeps: the ReportSize setting, or 1000.
        /// </summary>
        public int ReportSize
        {
            get
            {
                string size = ConfigurationManager.AppSettings["ReportSize"];
                return size == null ? 1000 : int.Parse(size);
            }
        }
    }

    public class GroupManager : BusinessLayerBase
    {
        /// <summary>
        /// The group's numbers and names.
        /// </summary>
        public DataTable GetGroup(int groupId)
        {
            OleDbCommand cmd = new OleDbCommand("Select * from GroupDetails where GroupId=?", conObj);
            cmd.Parameters.AddWithValue("GroupId", groupId);
            return Fill(cmd);
        }
    }
}
