/*
 * Stores and queries Clerck rows in two parallel families, one keyed by SpecialCode and one keyed
 * by DoctorCode. Insert and Insert1 write a row that fills one key and sends default for the
 * other, after GetSP or GetSP1 confirms the given key is unused. The read methods pass a statement
 * to one of four Gets variants. These differ only in parameter shape and in whether they copy
 * specialcode or doctorcode into ClerckInfo. Delete and Delete1 look a key up before removing
 * every row that has it.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Helper;
using Bins;
using System.Windows.Forms;


namespace Sqls
{
    public class Clerck
    {
        #region GetNames

        /// <summary>
        /// The two insert statements differ only in which code column takes the given parameter and
        /// which takes the column default. A row written by Insert carries SpecialCode and one
        /// written by Insert1 carries DoctorCode.
        /// </summary>
        private static string CMD_SET = "Insert Into Clerck (Sname,Fname,Special,SpecialCode,DoctorCode,BankName,BankBranch,Account,NationalCode,BirthDate,Email,Mobile) Values (@sname, @fname, @special,@specialcode,default,@bankname,@bankbranch,@account,@nationalcode,@birthdate,@email,@mobile)";
        private static string CMD_SET1 = "Insert Into Clerck (Sname,Fname,Special,SpecialCode,DoctorCode,BankName,BankBranch,Account,NationalCode,BirthDate,Email,Mobile) Values (@sname, @fname, @special,default,@doctorcode,@bankname,@bankbranch,@account,@nationalcode,@birthdate,@email,@mobile)";
        /// <summary>
        /// These are literal empty-string filters with no parameters. Select pairs this one with
        /// Gets3, and Select1 pairs the next one with Gets2.
        /// </summary>
        private const string CMD_GET2 = "select * from Clerck where SpecialCode=''";
        private const string CMD_GET3 = "select * from Clerck where DoctorCode=''";
        private const string CMD_GET = "select * from Clerck where SpecialCode=@specialcode";
        private const string CMD_GET1 = "select * from Clerck where DoctorCode=@doctorcode";

        /// <summary>
        /// Exact matches on a code plus both name columns; all three must be equal for a row to be
        /// returned.
        /// </summary>
        private const string CMD_SEL = "select * from Clerck where SpecialCode=@specialcode and Sname=@name and Fname=@fname";
        private const string CMD_SEL1 = "select * from Clerck where DoctorCode=@doctorcode and Sname=@name and Fname=@fname";

        private const string CMD_DEL = "delete  from Clerck where SpecialCode=@specialcode";
        private const string CMD_DEL1 = "delete  from Clerck where DoctorCode=@doctorcode";

        /// <summary>
        /// Returns false without inserting when GetSP finds an existing row with this specialcode.
        /// GetSP returns "" both for no match and for a match on an empty code, so an empty
        /// specialcode never blocks the insert.
        /// </summary>
        public static bool Insert(string sname, string fname, string special,string specialcode,string bankname,string bankbranch,string account,string birthdate,string nationalcode,string email,string mobile)
        {
            if (GetSP(specialcode) != "")
            {
                return false;
            }
            SqlParameter[] prms ={new SqlParameter("@sname", sname),
                                  new SqlParameter("@fname", fname),
                                  new SqlParameter("@nationalcode",nationalcode),
                                  new SqlParameter("@special",special),
                                  new SqlParameter("@specialcode",specialcode),
                                  new SqlParameter("@bankname",bankname),
                                  new SqlParameter("@bankbranch",bankbranch),
                                  new SqlParameter("@account",account),
                                  new SqlParameter("@birthdate",birthdate),
                                  new SqlParameter("@email",email),
                                  new SqlParameter("@mobile",mobile)
                                          };

                // The array has no @doctorcode entry because CMD_SET writes default to DoctorCode.
                DBHelper.ExecuteNonQuery(CMD_SET, prms);
                return true;
        }

        public static bool Insert1(string sname, string fname, string special, string doctorcode, string bankname, string bankbranch, string account, string birthdate, string nationalcode, string email, string mobile)
        {
            if (GetSP1(doctorcode) != "")
            {
                return false;
            }
            SqlParameter[] prms ={new SqlParameter("@sname", sname),
                                  new SqlParameter("@fname", fname),
                                  new SqlParameter("@nationalcode",nationalcode),
                                  new SqlParameter("@special",special),
                                  new SqlParameter("@doctorcode",doctorcode),
                                  new SqlParameter("@bankname",bankname),
                                  new SqlParameter("@bankbranch",bankbranch),
                                  new SqlParameter("@account",account),
                                  new SqlParameter("@birthdate",birthdate),
                                  new SqlParameter("@email",email),
                                  new SqlParameter("@mobile",mobile)
                                          };

            DBHelper.ExecuteNonQuery(CMD_SET1, prms);
            return true;
        }

        /// <summary>
        /// Lists rows whose SpecialCode is the empty string. Gets3 copies their doctorcode, not
        /// their specialcode, into each ClerckInfo.
        /// </summary>
        public static IList<ClerckInfo> Select()
        {
            return Gets3(CMD_GET2, null);


        }
        /// <summary>
        /// Lists rows whose DoctorCode is the empty string and, through Gets2, fills Specialcode
        /// instead of Doctorcode.
        /// </summary>
        public static IList<ClerckInfo> Select1()
        {
            return Gets2(CMD_GET3, null);


        }

        /// <summary>
        /// Searches the DoctorCode family; Gets reads doctorcode to match CMD_SEL1.
        /// </summary>
        public static IList<ClerckInfo> Search2(string doctorcode, string name, string fname)
        {
            SqlParameter[] prms ={new SqlParameter("@doctorcode", doctorcode),
                                  new SqlParameter("@name", name),
                                  new SqlParameter("@fname", fname)};
            return Gets(CMD_SEL1, prms);

        }

        /// <summary>
        /// Reads each row into a new ClerckInfo with sname, fname, nationalcode, special and
        /// specialcode; doctorcode is not read. A NULL column reads as DBNull, whose ToString gives
        /// an empty string. The list is empty, not null, when no row matches, and the reader is
        /// disposed when the using block ends.
        /// </summary>
        public static IList<ClerckInfo> Gets2(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if(pr!=null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<ClerckInfo> list = new List<ClerckInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ClerckInfo clerckinfo = new ClerckInfo();

                    clerckinfo.Sname= reader["sname"].ToString();
                    clerckinfo.Fname = reader["fname"].ToString();
                    clerckinfo.Nationalcode = reader["nationalcode"].ToString();
                    clerckinfo.Special = reader["special"].ToString();
                    clerckinfo.Specialcode = reader["specialcode"].ToString();

                    list.Add(clerckinfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Same mapping as Gets2, except it copies doctorcode instead of specialcode, for rows from
        /// the SpecialCode-empty query.
        /// </summary>
        public static IList<ClerckInfo> Gets3(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<ClerckInfo> list = new List<ClerckInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ClerckInfo clerckinfo = new ClerckInfo();

                    clerckinfo.Sname = reader["sname"].ToString();
                    clerckinfo.Fname = reader["fname"].ToString();
                    clerckinfo.Nationalcode = reader["nationalcode"].ToString();
                    clerckinfo.Special = reader["special"].ToString();
                    clerckinfo.Doctorcode = reader["doctorcode"].ToString();

                    list.Add(clerckinfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Takes a parameter array, unlike Gets2 and Gets3, so multi-condition searches such as
        /// CMD_SEL1 can use it. Its row mapping matches Gets3.
        /// </summary>
        public static IList<ClerckInfo> Gets(string cmd, SqlParameter[] pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<ClerckInfo> list = new List<ClerckInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ClerckInfo clerckinfo = new ClerckInfo();

                    clerckinfo.Sname = reader["sname"].ToString();
                    clerckinfo.Fname = reader["fname"].ToString();
                    clerckinfo.Nationalcode = reader["nationalcode"].ToString();
                    clerckinfo.Special = reader["special"].ToString();
                    clerckinfo.Doctorcode = reader["doctorcode"].ToString();

                    list.Add(clerckinfo);
                }
            }
            return list;
        }

        /// <summary>
        /// Array-taking counterpart of Gets2: it maps specialcode and serves Search1 with CMD_SEL.
        /// </summary>
        public static IList<ClerckInfo> Gets1(string cmd, SqlParameter[] pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<ClerckInfo> list = new List<ClerckInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    ClerckInfo clerckinfo = new ClerckInfo();

                    clerckinfo.Sname = reader["sname"].ToString();
                    clerckinfo.Fname = reader["fname"].ToString();
                    clerckinfo.Nationalcode = reader["nationalcode"].ToString();
                    clerckinfo.Special = reader["special"].ToString();
                    clerckinfo.Specialcode = reader["specialcode"].ToString();

                    list.Add(clerckinfo);
                }
            }
            return list;
        }
        /// <summary>
        /// Returns false when no row has this SpecialCode. Otherwise CMD_DEL removes every row with
        /// it and the method returns true.
        /// </summary>
        public static bool Delete(string SpecialCode)
        {
            SqlParameter prm = new SqlParameter("@specialcode", SpecialCode);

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
        /// <summary>
        /// DoctorCode counterpart of Delete, using CMD_GET1 and CMD_DEL1.
        /// </summary>
        public static bool Delete1(string DoctorCode)
        {
            SqlParameter prm = new SqlParameter("@doctorcode", DoctorCode);

            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GET1, prm))
            {
                if (dr.Read())
                {
                    DBHelper.ExecuteNonQuery(CMD_DEL1, prm);
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Existence test: returns the given code when at least one row carries it, else the empty
        /// string. Insert compares the result with "".
        /// </summary>
        public static string GetSP(string SpecialCode)
        {
            SqlParameter prm = new SqlParameter("@specialcode", SpecialCode);
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GET, prm))
            {
                if (dr.Read())
                {
                    return SpecialCode;
                }
            }
            return "";
        }
        /// <summary>
        /// DoctorCode counterpart of GetSP, used by Insert1.
        /// </summary>
        public static string GetSP1(string DoctorCode)
        {
            SqlParameter prm = new SqlParameter("@doctorcode", DoctorCode);
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GET1, prm))
            {
                if (dr.Read())
                {
                    return DoctorCode;
                }
            }
            return "";
        }

        /// <summary>
        /// Searches the SpecialCode family; Gets1 reads specialcode to match CMD_SEL.
        /// </summary>
        public static IList<ClerckInfo> Search1(string specialcode, string name, string fname)
        {
            SqlParameter[] prms ={new SqlParameter("@specialcode", specialcode),
                                  new SqlParameter("@name", name),
                                  new SqlParameter("@fname", fname)};
            return Gets1(CMD_SEL, prms);
        }
        #endregion
    }
}
