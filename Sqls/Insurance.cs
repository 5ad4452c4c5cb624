/*
 * Maintains the Insurance table of id and name pairs. Insert first checks through Getid that the
 * id is unused, and Select maps every row through Gets. Update rewrites rows found by name, and
 * Delete removes rows by name after checking that one exists.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Helper;
using Bins;
using System.Windows.Forms;


namespace Sqls
{
    public class Insurance
    {
        #region Public Methods
        private static string CMD_GETNAME = "select InsuranceName from Insurance where InsuranceName=@name ";
        private static string CMD_SET = "Insert Into Insurance (InsuranceId,InsuranceName) Values (@insuranceid, @insurancename)";
        private const string CMD_GETID = "select InsuranceId from Insurance where InsuranceId=@id ";
        private static string CMD_SELECT = "Select * From Insurance";
        private const string CMD_DEL = "delete  from Insurance where Insurancename=@name";
        private const string CMD_UPDATE = "update  Insurance set Insurancename=@name1,Insuranceid=@id where Insurancename=@name";

        /// <summary>
        /// Returns false without writing when Getid finds the id already stored; otherwise inserts
        /// and returns true.
        /// </summary>
        public static bool Insert(string insuranceid, string insurancename)
        {
           if (Getid(insuranceid) != "")
           {
               return false;
           }
            SqlParameter[] prms ={new SqlParameter("@insuranceid", insuranceid),
                                  new SqlParameter("@insurancename", insurancename)
                                          };

                DBHelper.ExecuteNonQuery(CMD_SET, prms);
                return true;
        }
        /// <summary>
        /// Returns the given id when a row has it, else the empty string. An empty id therefore
        /// returns "" either way.
        /// </summary>
        public static string Getid(string id)
        {
            SqlParameter prm = new SqlParameter("@id", id);
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GETID, prm))
            {
                if (dr.Read())
                {
                    return id;
                }
            }
            return "";
        }

        public static IList<InsuranceInfo> Select()
        {
            return Gets(CMD_SELECT, null);


        }
        public static IList<InsuranceInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<InsuranceInfo> list = new List<InsuranceInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    InsuranceInfo insuranceinfo = new InsuranceInfo();
                    // The cast needs the column to hold an int. A NULL or any other type throws
                    // InvalidCastException here, which ends the whole read.
                    insuranceinfo.Insuranceid = (int) reader["insuranceid"];
                    insuranceinfo.Insurancename = reader["insurancename"].ToString();

                    list.Add(insuranceinfo);
                }
            }
            return list;
        }
        /// <summary>
        /// Finds rows by the current name and sets their name and id from name1 and id. Every row
        /// with that name changes, and the result is true whether or not any row did.
        /// </summary>
        public static bool Update(string name,string name1,string id)
        {
            SqlParameter[] prms ={new SqlParameter("@name", name),
                                new SqlParameter("@name1", name1),                                 
                                 new SqlParameter("@id", id)
                                 };
            DBHelper.ExecuteNonQuery(CMD_UPDATE, prms);
            return true;
        }
        public static bool Delete(string name)
        {
            SqlParameter prm = new SqlParameter("@name", name);

            // Looks the name up first so the result tells whether anything matched. When something
            // did, all rows with that name are deleted.
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GETNAME, prm))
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
