/*
 * Maintains Price rows that pair an insurance name and a service name with an insurance share and
 * a patient share, all passed and read as strings. The insurance name and service name together
 * pick the rows for Update and Delete. Insert does no duplicate check, and the write methods
 * always return true.
 */
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using Helper;
using Bins;
using System.Windows.Forms;


namespace Sqls
{
    public class Price
    {

        #region Public Methods
        private static string CMD_SET = "Insert Into Price (InsuranceName,ServiceName,InsuranceShare,PatientShare) Values (@InsuranceName,@ServiceName,@InsuranceShare,@PatientShare)";
        private const string CMD_SELECT = "select * from Price";
        /// <summary>
        /// The name columns appear in both SET and WHERE with the same parameters, so they keep
        /// their values and only the two shares change on matching rows.
        /// </summary>
        private const string CMD_UPDATE = "update  Price set InsuranceName=@insurancename,InsuranceShare=@insuranceshare,ServiceName=@servicename,PatientShare=@patientshare where InsuranceName=@insurancename and ServiceName=@servicename";
        private const string CMD_DELETE = "delete from Price where (InsuranceName=@insurancename and ServiceName=@servicename)";

        /// <summary>
        /// Runs the insert without checking for an existing insurance and service pair, so repeated
        /// calls add repeated rows.
        /// </summary>
        public static bool Insert(string InsuranceName, string ServiceName, string InsuranceShare, string PatientShare)
        {
            SqlParameter[] prms ={new SqlParameter("@insurancename", InsuranceName),
                                  new SqlParameter("@insuranceshare", InsuranceShare),                                 
                                 new SqlParameter("@servicename", ServiceName),
                                 new SqlParameter("@patientshare", PatientShare)
                                 };

            DBHelper.ExecuteNonQuery(CMD_SET, prms);
            return true;
        }
        public static IList<PriceInfo> Select()
        {
            return Gets(CMD_SELECT, null);


        }
        /// <summary>
        /// Copies all four columns with ToString, so NULL columns come back as empty strings. The
        /// list is empty when the table is.
        /// </summary>
        public static IList<PriceInfo> Gets(string cmd, SqlParameter pr)
        {
            SqlDataReader reader;
            if (pr != null)
                reader = DBHelper.ExecuteReader(cmd, pr);
            else
                reader = DBHelper.ExecuteReader(cmd, null);
            IList<PriceInfo> list = new List<PriceInfo>();
            using (reader)
            {
                while (reader.Read())
                {
                    PriceInfo priceinfo = new PriceInfo();
                    priceinfo.Insurancename = reader["insurancename"].ToString();
                    priceinfo.Servicename = reader["servicename"].ToString();
                    priceinfo.Insuranceshare = reader["insuranceshare"].ToString();
                    priceinfo.Patientshare = reader["patientshare"].ToString();
                    list.Add(priceinfo);
                }
            }
            return list;
        }
        /// <summary>
        /// Example: Update("A","X","70","30") sets InsuranceShare to 70 and PatientShare to 30 on
        /// every row with InsuranceName A and ServiceName X. When no row matches, it still returns
        /// true.
        /// </summary>
        public static bool Update(string InsuranceName, string ServiceName, string InsuranceShare, string PatientShare)
        {
            SqlParameter[] prms ={new SqlParameter("@insurancename", InsuranceName),
                                  new SqlParameter("@insuranceshare", InsuranceShare),                                 
                                 new SqlParameter("@servicename", ServiceName),
                                 new SqlParameter("@patientshare", PatientShare)
                                 };
            DBHelper.ExecuteNonQuery(CMD_UPDATE, prms);
            return true;
        }
        /// <summary>
        /// Deletes every row matching both names with no prior lookup, so true does not mean a row
        /// existed.
        /// </summary>
        public static bool Delete(string InsuranceName, string ServiceName)
        {
            SqlParameter[] prm ={
                                   new SqlParameter("@insurancename", InsuranceName),
                                   new SqlParameter("@servicename", ServiceName)
                                  };

            DBHelper.ExecuteNonQuery(CMD_DELETE, prm);
            return true;
        }
        #endregion

    }
}
