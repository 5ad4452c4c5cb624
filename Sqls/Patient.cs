/*
 * Reads and writes rows of the Patient table through DBHelper, passing every value as a
 * SqlParameter. Insert, Update and Delete first run a lookup (GetDO, GetCode or a select on
 * DossierId) and return false without writing when that lookup rules the change out; otherwise
 * they run one non-query and return true. The list-returning methods all go through Gets or Gets1,
 * which differ only in taking one parameter or an array, and map each row into a PatientInfo.
 * Nothing is kept between calls apart from the SQL command strings.
 */
using Helper;
using Bins;
using System.Collections.Generic;
using System.Data.SqlClient;
using System;

namespace Sqls
{
    public class Patient
    {
        private const string CMD_SELECT = "select * from Patient";
        /// <summary>
        /// The column list and the value list line up by position, and Insert binds each
        /// placeholder by name, so adding a column means adding it to both lists here and adding a
        /// matching SqlParameter in Insert.
        /// </summary>
        private static string CMD_SET = "Insert Into Patient (NationalCode,InsuranceId,Sname,Fname,AcceptDate,Service,Pdossier,DossierId,InsuranceName,Gender,BirthDate,Email,phone,Mobile,Address) Values (@nationalcode,@insuranceid,@sname,@fname,@acceptdate,@service,@pdossier,@dossierid,@insurancename,@gender,@birthdate,@email,@phone,@mobile,@address)";
        /// <summary>
        /// Used only as an existence check: GetDO and Delete look at whether any row comes back,
        /// not at the value read.
        /// </summary>
        private const string CMD_SEL = "select DossierId from Patient where DossierId=@dossierid";
        private const string CMD_SEL4 = "select NationalCode from Patient where NationalCode=@nationalcode";
        /// <summary>
        /// Shared by Get, which only tests for a row, and Search, which maps the full rows.
        /// </summary>
        private const string CMD_SEL1 = "select * from Patient where DossierId=@dossierid";
        private const string CMD_SEL2 = "select * from Patient where DossierId=@dossierid and Sname=@name and Fname=@fname";
        private const string CMD_SEL3 = "select * from Patient where NationalCode=@nationalcode and Sname=@name and Fname=@fname";
        /// <summary>
        /// DossierId is the key in the where clause and is not in the set list, so Update cannot
        /// change a patient's DossierId, while the other fourteen columns are all overwritten with
        /// whatever is passed in.
        /// </summary>
        private const string CMD_UPDATE = "update  Patient set NationalCode=@nationalcode,InsuranceId=@insuranceid,Sname=@sname,Fname=@fname,AcceptDate=@acceptdate,Service=@service,Pdossier=@pdossier,InsuranceName=@insurancename,Gender=@gender,BirthDate=@birthdate,Email=@email,phone=@phone,Mobile=@mobile,Address=@address where DossierId=@dossierid";
        private const string CMD_DEL = "delete  from Patient where DossierId=@dossierid";
        /// <summary>
        /// Both conditions are exact matches, so SelectP returns only patients whose AcceptDate
        /// string and insurance name equal the given values exactly.
        /// </summary>
        private const string CMD_SELECTP = "select * from Patient where AcceptDate=@acceptdate1  and InsuranceName=@insurancename";
        /// <summary>
        /// Both lookups run before the insert, and it returns false when a patient with the same
        /// DossierId or the same NationalCode already exists. For example, a new DossierId with a
        /// NationalCode already on file still returns false, because GetCode returns that code
        /// rather than an empty string.
        /// </summary>
        public static bool Insert(string NationalCode, string InsuranceId, string Sname, string Fname, string AcceptDate, string Service, string Pdossier, string DossierId, string InsuranceName,string Gender,string BirthDate,string Email,string phone,string Mobile,string Address)
        {
            if (GetDO(DossierId) != "" || GetCode(NationalCode) != "")
                return false;

            SqlParameter[] prs =
               {
                    new SqlParameter("@nationalcode", NationalCode),
                    new SqlParameter("@insuranceid", InsuranceId),
                    new SqlParameter("@sname", Sname),
                    new SqlParameter("@fname", Fname),
                    new SqlParameter("@acceptdate", AcceptDate),
                    new SqlParameter("@service",Service),
                    new SqlParameter("@pdossier",Pdossier),
                    new SqlParameter("@dossierid",DossierId),
                    new SqlParameter("@insurancename",InsuranceName),
                    new SqlParameter("@gender",Gender),
                    new SqlParameter("@birthdate",BirthDate),
                    new SqlParameter("@email",Email),
                    new SqlParameter("@phone",phone),
                    new SqlParameter("@mobile",Mobile),
                    new SqlParameter("@address",Address)
               };

            // True is returned once the command has run; the affected row count is not checked.
            DBHelper.ExecuteNonQuery(CMD_SET, prs);
            return true;
        }

        public static IList<PatientInfo> Select()
        {
            // Passing null makes Gets run the command without parameters, so every patient row is
            // returned.
            return Gets(CMD_SELECT, null);
        }

       

        public static IList<PatientInfo> SelectP(string acceptdate1,string insurancename)

        {
            SqlParameter[] prs =
                {
                    new SqlParameter("@acceptdate1",acceptdate1),
                    new SqlParameter("@insurancename", insurancename),

                };
            return Gets1(CMD_SELECTP, prs);
        }
        /// <summary>
        /// Runs cmd with the whole parameter array, or with none when pr is null, and turns each
        /// row into a PatientInfo. Only ten columns are read; InsuranceId, Gender, BirthDate, Email
        /// and phone are not read here.
        /// </summary>
        public static IList<PatientInfo> Gets1(string cmd, SqlParameter[] pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd);
            IList<PatientInfo> lstpatients = new List<PatientInfo>();
            // The using block closes the reader even if a column lookup throws, and the list is
            // filled inside it because rows can only be read while the reader is open.
            using (reader)
            {
                while (reader.Read())
                {
                    PatientInfo patientinfo = new PatientInfo();
                    // ToString turns a database NULL (DBNull) into an empty string, so missing
                    // values come back as empty strings rather than null.
                    patientinfo.Sname = reader["sname"].ToString();
                    patientinfo.Fname = reader["fname"].ToString();
                    patientinfo.Nationalcode = reader["nationalcode"].ToString();
                    patientinfo.Dossierid = reader["dossierid"].ToString();
                    patientinfo.AcceptDate = reader["acceptdate"].ToString();
                    patientinfo.InsuranceName = reader["insurancename"].ToString();
                    patientinfo.Service = reader["service"].ToString();
                    patientinfo.Address = reader["address"].ToString();
                    patientinfo.Mobile = reader["mobile"].ToString();
                    patientinfo.Pdossier = reader["pdossier"].ToString();
                    lstpatients.Add(patientinfo);
                }
            }
            return lstpatients;
        }
        /// <summary>
        /// Applies the same mapping as Gets1 but takes at most one parameter and wraps it in an
        /// array itself; Select and Search use it.
        /// </summary>
        public static IList<PatientInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, new SqlParameter[] { pr });
            else
                reader = DBHelper.ExecuteReader(cmd);
            IList<PatientInfo> lstpatients = new List<PatientInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    PatientInfo patientinfo = new PatientInfo();
                    patientinfo.Sname = reader["sname"].ToString();
                    patientinfo.Fname = reader["fname"].ToString();
                    patientinfo.Nationalcode = reader["nationalcode"].ToString();
                    patientinfo.Dossierid = reader["dossierid"].ToString();
                    patientinfo.AcceptDate = reader["acceptdate"].ToString();
                    patientinfo.InsuranceName = reader["insurancename"].ToString();
                    patientinfo.Service = reader["service"].ToString();
                    patientinfo.Address = reader["address"].ToString();
                    patientinfo.Mobile = reader["mobile"].ToString();
                    patientinfo.Pdossier = reader["pdossier"].ToString();
                    lstpatients.Add(patientinfo);
                }
            }
            return lstpatients;
        }
        /// <summary>
        /// Reports whether any row has this DossierId; it selects the full row but only tests that
        /// one exists.
        /// </summary>
        public static bool Get(string DossierId)
        { 
            SqlParameter pr = new SqlParameter("@dossierid", DossierId);
            using (SqlDataReader reader = DBHelper.ExecuteReader(CMD_SEL1, new SqlParameter[] { pr }))
            {
                if (reader.Read())
                    return true;
            }
          return false;
          
        }
        /// <summary>
        /// Returns a list rather than a single patient, so an unknown DossierId gives an empty
        /// list.
        /// </summary>
        public static IList<PatientInfo> Search(string dossierid)
        {
            SqlParameter pr = new SqlParameter("@dossierid", dossierid);
            return Gets(CMD_SEL1, pr);
        }

        /// <summary>
        /// DossierId, surname and first name must all match exactly, and any mismatch gives an
        /// empty list.
        /// </summary>
        public static IList<PatientInfo> Search1(string dossierid, string name, string fname)
        {
            SqlParameter[] prs =
                {new SqlParameter("@dossierid", dossierid),

                    new SqlParameter("@name", name),
                    new SqlParameter("@fname", fname),

                };
            return Gets1(CMD_SEL2, prs);
        }
        /// <summary>
        /// Same as Search1 but keyed on NationalCode instead of DossierId.
        /// </summary>
        public static IList<PatientInfo> Search2(string nationalcode, string name, string fname)
        {
            SqlParameter[] prs =
                {new SqlParameter("@nationalcode", nationalcode),

                    new SqlParameter("@name", name),
                    new SqlParameter("@fname", fname),

                };

            return Gets1(CMD_SEL3, prs);

        }

        /// <summary>
        /// Returns the DossierId it was given when a matching row exists and an empty string
        /// otherwise; Insert and Update compare the result against those two values instead of
        /// using a bool.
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

        /// <summary>
        /// Returns the given NationalCode when a row has it and an empty string otherwise; Insert
        /// treats any non-empty result as a duplicate.
        /// </summary>
        public static string GetCode(string NationalCode)
        {
            SqlParameter pr = new SqlParameter("@nationalcode", NationalCode);
            using (SqlDataReader reader = DBHelper.ExecuteReader(CMD_SEL4, new SqlParameter[] { pr }))
            {
                if (reader.Read())
                    return NationalCode;
            }
            return "";
        }


        /// <summary>
        /// When GetDO finds no row for DossierId it returns an empty string, which differs from the
        /// given id, so the method returns false without writing.
        /// </summary>
        public static bool Update(string NationalCode, string InsuranceId, string Sname, string Fname, string AcceptDate, string Service, string Pdossier, string DossierId, string InsuranceName, String Gender,string BirthDate,string Email,string phone,string Mobile,string Address)
        {
            if (DossierId != GetDO(DossierId))
            {
                return false;
            }

            SqlParameter[] prs =
              {
                    new SqlParameter("@nationalcode", NationalCode),
                    new SqlParameter("@insuranceid", InsuranceId),
                    new SqlParameter("@sname",Sname),
                    new SqlParameter("@fname",Fname),
                    new SqlParameter("@acceptdate",AcceptDate),
                    new SqlParameter("@service",Service),
                    new SqlParameter("@pdossier",Pdossier),
                    new SqlParameter("@dossierid",DossierId),
                    new SqlParameter("@insurancename",InsuranceName),
                    new SqlParameter("@gender",Gender),
                    new SqlParameter("@birthdate",BirthDate),
                    new SqlParameter("@email",Email),
                    new SqlParameter("@phone",phone),
                    new SqlParameter("@mobile",Mobile),
                    new SqlParameter("@address",Address)
                    
                };
            // True is returned after the command whether or not it changed any row.
            DBHelper.ExecuteNonQuery(CMD_UPDATE, prs);
            return true;
        }


        /// <summary>
        /// Checks for the row and runs the delete while the lookup reader is still open, reusing
        /// the same parameter object; it returns false when no row has this DossierId.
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
    }
}
