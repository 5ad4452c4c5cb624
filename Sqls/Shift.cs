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
        private const string CMD_GET = "select * from Shift where Nationalcode=@nationalcode";
        private static string CMD_SELECT = "Select * From Shift";
        private static string CMD_SET = "Insert Into Shift (NationalCode,Sname,Fname,Date,StartTime,EndTime,VisitDate,VisitTime) Values (@nationalcode,@sname, @fname, @date,@starttime,@endtime,@visitdate,@visittime)";
        private static string CMD_SET1 = "Insert Into Shift (NationalCode,Sname,Fname,VisitDate,VisitTime) Values (@nationalcode,@sname, @fname,@visitdate,@visittime)";
        private const string CMD_DEL = "delete  from Shift where Nationalcode=@nationalcode";
        private const string CMD_UPDATE = "update  Shift set VisitDate=@visitdate,VisitTime=@visittime where Nationalcode=@nationalcode";
        #endregion

        #region Public Methods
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
        public static IList<ShiftInfo> Search(string nationalcode)
        {
            SqlParameter prm = new SqlParameter("@nationalcode", nationalcode);
            return Gets(CMD_GET, prm);

        }
        public static IList<ShiftInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader di;
            if (pr != null)
                di = DBHelper.ExecuteReader(cmd, pr);
            else
                di = DBHelper.ExecuteReader(cmd, null);
            IList<ShiftInfo> list = new List<ShiftInfo>();
            using (di)
            {
                while (di.Read())
                {
                    ShiftInfo shiftinfo = new ShiftInfo();

                    shiftinfo.Sname = di["sname"].ToString();
                    shiftinfo.Fname = di["fname"].ToString();
                    shiftinfo.Nationalcode = di["nationalcode"].ToString();
                    shiftinfo.Visitdate = di["visitdate"].ToString();
                    shiftinfo.Visittime = di["visittime"].ToString();
                    shiftinfo.Date = di["date"].ToString();
                    shiftinfo.Starttime = di["starttime"].ToString();
                    shiftinfo.Endtime = di["endtime"].ToString();

                    list.Add(shiftinfo);
                }
            }
            return list;
        }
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
