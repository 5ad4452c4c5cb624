/*
 * Maintains the Service table of service names: insert, list, rename and delete, each run through
 * DBHelper with parameters. Only Delete checks that a row exists first; Insert and Update report
 * success once their command has run.
 */
using Bins;
using System.Data.SqlClient;
using System.Collections.Generic;
using Helper;
namespace Sqls
{
    public class Service
    {
        private static string CMD_SET = "Insert Into Service (ServiceName) Values (@servicename)";
        private static string CMD_SELECT = "Select ServiceName From Service";
        private const string CMD_GETNAME = "select ServiceName from Service where ServiceName=@name ";
        private const string CMD_DEL = "delete  from Service where Servicename=@name";
        private const string CMD_UPDATE = "update  Service set Servicename=@name1 where Servicename=@name";

        /// <summary>
        /// No duplicate check is made here, and true is returned once the command has run.
        /// </summary>
        public static bool Insert(string servicename)
        {

            SqlParameter pr = new SqlParameter("@servicename", servicename);
            DBHelper.ExecuteNonQuery(CMD_SET, new SqlParameter[] { pr });
            return true;
        }

        public static IList<ServiceInfo> Select()
        {
            return Gets(CMD_SELECT, null);
        }

        /// <summary>
        /// Maps only the ServiceName column; when pr is null the command runs without parameters.
        /// </summary>
        public static IList<ServiceInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, new SqlParameter[] { pr });
            else
                reader = DBHelper.ExecuteReader(cmd);
            IList<ServiceInfo> lstservices = new List<ServiceInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ServiceInfo serviceinfo = new ServiceInfo();
                    serviceinfo.Servicename = reader["servicename"].ToString();
                    lstservices.Add(serviceinfo);
                }
            }
            return lstservices;
        }

        /// <summary>
        /// Returns true even when no row has the old name, since the affected row count is not
        /// read.
        /// </summary>
        public static bool Update(string name, string name1)
        {
            SqlParameter[] prs =
              {
                new SqlParameter("@name", name),
                    new SqlParameter("@name1", name1),

                };
            DBHelper.ExecuteNonQuery(CMD_UPDATE, prs);
            return true;
        }
        /// <summary>
        /// Returns false when no service has this exact name; otherwise it deletes every row with
        /// that name while the lookup reader is still open.
        /// </summary>
        public static bool Delete(string name)
        {
            SqlParameter pr = new SqlParameter("@name", name);
            using (SqlDataReader reader = DBHelper.ExecuteReader(CMD_GETNAME, new SqlParameter[] { pr }))
            {
                if (reader.Read())
                {

                    DBHelper.ExecuteNonQuery(CMD_DEL, new SqlParameter[] { pr });
                    return true;
                }
                else
                    return false;
            }
        }
    }
}
