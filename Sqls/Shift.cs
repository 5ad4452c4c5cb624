/*
 * Records shifts and visits in the Shift table, identified by a national code. Insert writes all
 * eight columns, while Insert1 writes only the identity and visit columns and leaves Date,
 * StartTime and EndTime to the table. Select and Search both go through Gets, which maps every
 * column. Update and Delete act on all rows sharing a national code.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Helper;
using Bins;
using System.Windows.Forms;


namespace Sqls
{
    public class Shift
    {
        #region GetNames
        /// <summary>
        /// The lookup by national code serves both Search and the existence check in Delete.
        /// </summary>
        private const string CMD_GET = "select * from Shift where Nationalcode=@nationalcode";
        private static string CMD_SELECT = "Select * From Shift";
        private static string CMD_SET = "Insert Into Shift (NationalCode,Sname,Fname,Date,StartTime,EndTime,VisitDate,VisitTime) Values (@nationalcode,@sname, @fname, @date,@starttime,@endtime,@visitdate,@visittime)";
        private static string CMD_SET1 = "Insert Into Shift (NationalCode,Sname,Fname,VisitDate,VisitTime) Values (@nationalcode,@sname, @fname,@visitdate,@visittime)";
        private const string CMD_DEL = "delete  from Shift where Nationalcode=@nationalcode";
        private const string CMD_UPDATE = "update  Shift set VisitDate=@visitdate,VisitTime=@visittime where Nationalcode=@nationalcode";
        #endregion

        #region Public Methods
        /// <summary>
        /// The parameter order differs from the column order of CMD_SET, but SqlClient binds values
        /// by name, so only the names have to match the statement.
        /// </summary>
        public static bool Insert(string sname, string fname, string nationalcode,string visitdate,string visittime,string date, string starttime, string endtime)
        {
            SqlParameter[] prms ={
                                  new SqlParameter("@sname", sname),
                                  new SqlParameter("@fname", fname),
                                  new SqlParameter("@nationalcode", nationalcode),
                                  new SqlParameter("@visitdate", visitdate),
                                  new SqlParameter("@visittime", visittime),
                                  new SqlParameter("@date", date),
                                  new SqlParameter("@starttime", starttime),
                                  new SqlParameter("@endtime", endtime)
                                          };

            DBHelper.ExecuteNonQuery(CMD_SET, prms);
            return true;
        }

        /// <summary>
        /// Omits the date and time columns that Insert fills. If those are stored as NULL, rows
        /// written here read back from Gets with them as empty strings.
        /// </summary>
        public static bool Insert1(string sname, string fname, string nationalcode, string visitdate, string visittime)
        {
            SqlParameter[] prms ={
                                  new SqlParameter("@sname", sname),
                                  new SqlParameter("@fname", fname),
                                  new SqlParameter("@nationalcode", nationalcode),
                                  new SqlParameter("@visitdate", visitdate),
                                  new SqlParameter("@visittime", visittime)
                                          };

            DBHelper.ExecuteNonQuery(CMD_SET1, prms);
            return true;
        }

        /// <summary>
        /// Sets the visit date and time on every row with this national code, and returns true even
        /// when none matches.
        /// </summary>
        public static bool Update(string nationalcode, string visitdate, string visittime)
        {
            SqlParameter[] prms ={new SqlParameter("@nationalcode", nationalcode),
                                  new SqlParameter("@visitdate", visitdate),
                                  new SqlParameter("@visittime", visittime)
                                  };

            DBHelper.ExecuteNonQuery(CMD_UPDATE, prms);
            return true;
        }

        public static IList<ShiftInfo> Select()
        {
            return Gets(CMD_SELECT, null);


        }
        /// <summary>
        /// Returns all rows for one national code. There may be several, since the inserts do not
        /// check for an existing code.
        /// </summary>
        public static IList<ShiftInfo> Search(string nationalcode)
        {
            SqlParameter prm = new SqlParameter("@nationalcode", nationalcode);
            return Gets(CMD_GET, prm);

        }
        /// <summary>
        /// Reads all eight columns from each row through ToString, so NULL values become empty
        /// strings. The list is empty when nothing matches, and the reader is disposed after the
        /// loop.
        /// </summary>
        public static IList<ShiftInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<ShiftInfo> list = new List<ShiftInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ShiftInfo shiftinfo = new ShiftInfo();

                    shiftinfo.Sname = reader["sname"].ToString();
                    shiftinfo.Fname = reader["fname"].ToString();
                    shiftinfo.Nationalcode = reader["nationalcode"].ToString();
                    shiftinfo.Visitdate = reader["visitdate"].ToString();
                    shiftinfo.Visittime = reader["visittime"].ToString();
                    shiftinfo.Date = reader["date"].ToString();
                    shiftinfo.Starttime = reader["starttime"].ToString();
                    shiftinfo.Endtime = reader["endtime"].ToString();

                    list.Add(shiftinfo);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns false when no row has the code; otherwise it removes every row with it. The
        /// check and the delete use the same parameter, against CMD_GET and then CMD_DEL.
        /// </summary>
        public static bool Delete(string Nationalcode)
        {
            SqlParameter prm = new SqlParameter("@nationalcode", Nationalcode);

            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GET, prm))
            {
                if (dr.Read())
                {
                    DBHelper.ExecuteNonQuery(CMD_DEL, prm);
                    return true;
                }
            }
            return false;
        }
        #endregion

    }
}
