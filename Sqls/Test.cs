/*
 * Stores test records keyed by DossierId in the Test table and reads them back as TestInfo objects
 * through DBHelper. GetDO is the shared existence check: Insert refuses a DossierId that already
 * has a test row and Update refuses one that has none, so through Insert each DossierId gets at
 * most one test row. Delete checks with the same query and then removes all rows for that
 * DossierId.
 */
using Bins;
using Helper;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace Sqls
{
    public class Test
    {
        private static string CMD_SELECT = "Select * From Test";
        private static string CMD_SET = "Insert Into Test (DossierId,TestType,Date,Center,Doctor,Specification) Values (@DossierId,@TestType,@Date,@Center,@Doctor,@Specification)";
        /// <summary>
        /// Only Specification is changed, on every row with the given DossierId; the other test
        /// fields cannot be changed through this class.
        /// </summary>
        private const string CMD_UPDATE = "update  Test set Specification=@Specification where DossierId=@dossierid";
        private const string CMD_GET = "select * from Test where DossierId=@dossierid";
        private const string CMD_DEL = "delete  from Test where DossierId=@dossierid";
        private const string CMD_SEL = "select DossierId from Test where DossierId=@dossierid";

        /// <summary>
        /// Returns false without writing when any test row already has this DossierId.
        /// </summary>
        public static bool Insert(string DossierId, string TestType, string Date, string Center, string Doctor, string Specification)
        {
            if (GetDO(DossierId) != "")
                return false;

            SqlParameter[] prs =
            {
                    new SqlParameter("@dossierid", DossierId),
                    new SqlParameter("@testtype", TestType),
                    new SqlParameter("@date", Date),
                    new SqlParameter("@center", Center),
                    new SqlParameter("@doctor",Doctor),
                    new SqlParameter("@specification",Specification)
                };

            // True is returned once the command has run; the affected row count is not checked.
            DBHelper.ExecuteNonQuery(CMD_SET, prs);
            return true;
        }

        public static IList<TestInfo> Select()
        {
            return Gets(CMD_SELECT, null);
        }

        /// <summary>
        /// Returns every test row for the dossier, or an empty list when there is none.
        /// </summary>
        public static IList<TestInfo> Search(string dossierid)
        {
            SqlParameter pr = new SqlParameter("@dossierid", dossierid);
            return Gets(CMD_GET, pr);
        }

        /// <summary>
        /// Runs cmd with the single parameter, or without one when pr is null, and maps six columns
        /// per row; NULL values become empty strings through ToString.
        /// </summary>
        public static IList<TestInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, new SqlParameter[] { pr });
            else
                reader = DBHelper.ExecuteReader(cmd);
            IList<TestInfo> lsttests = new List<TestInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    TestInfo testinfo = new TestInfo();
                    testinfo.DossierId = reader["dossierid"].ToString();
                    testinfo.Testtype = reader["testtype"].ToString();
                    testinfo.Date = reader["date"].ToString();
                    testinfo.Center = reader["center"].ToString();
                    testinfo.Doctor = reader["doctor"].ToString();
                    testinfo.Specification = reader["specification"].ToString();
                    lsttests.Add(testinfo);
                }
            }
            return lsttests;
        }


        /// <summary>
        /// The arguments come as Specification then DossierId, the reverse of Insert, which starts
        /// with DossierId. It returns false when GetDO finds no row, because GetDO then returns an
        /// empty string.
        /// </summary>
        public static bool Update( string Specification, string DossierId)
        {
            if (DossierId != GetDO(DossierId))
            {
                return false;
            }

            SqlParameter[] prs =
              {
                  new SqlParameter("@Specification", Specification),
                    new SqlParameter("@dossierid", DossierId),
                };
            DBHelper.ExecuteNonQuery(CMD_UPDATE, prs);
            return true;
        }

        /// <summary>
        /// Returns false when no test row has this DossierId; otherwise it removes all of them,
        /// running the delete while the lookup reader is still open.
        /// </summary>
        public static bool Delete(string DossierId)
        {
            SqlParameter pr = new SqlParameter("@dossierid", DossierId);
            using (SqlDataReader reader = DBHelper.ExecuteReader(CMD_SEL, new SqlParameter[] { pr }))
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

        /// <summary>
        /// Returns the given DossierId when a test row matches and an empty string otherwise;
        /// Insert and Update compare against those values.
        /// </summary>
        public static string GetDO(string DossierId)
        {
            SqlParameter pr = new SqlParameter("@dossierid", DossierId);
            using (SqlDataReader reader = DBHelper.ExecuteReader(CMD_SEL, new SqlParameter[] { pr }))
            {
                if (reader.Read())
                    return DossierId;
            }
            return "";
        }
    }
}
