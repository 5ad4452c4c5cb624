/*
 * Checks and maintains admin accounts in the Admin table. A password alone identifies an account
 * for lookup and change, while a password plus sname identifies it for deletion and for the sname
 * check. Each method builds SqlParameters and runs a fixed statement through DBHelper. GetPassword
 * is the shared existence test that ChangePassword and UserDefine call before writing.
 */
using System.Linq;
using System.Data.SqlClient;
using Helper;
using Bins;
using System.Windows.Forms;


namespace Sqls
{
    public class Admin
    {
        private const string CMD_GETPASS = "select Password from Admin where Password=@password ";
        private const string CMD_GETPASS1 = "select Password from Admin where Password=@password and sname=@sname";
        private static string CMD_SET = "Insert Into Admin (sname, Password) Values (@sname, @password)";
        private const string CMD_SETPASS = "update  Admin set Password=@Password2 where Password=@Password1";
        private const string CMD_DEL = "delete  from Admin where Password=@password and sname=@sname";

        #region Public Methods

        /// <summary>
        /// Returns false without writing when prePassword is not stored or newPassword already is.
        /// GetPassword echoes its argument only when it finds it, so comparing its result with the
        /// input is the existence test. With an empty newPassword, GetPassword returns "", which
        /// equals the input, so the call returns false.
        /// </summary>
        public static bool ChangePassword(string prePassword, string newPassword)
        {
            if (prePassword != GetPassword(prePassword) ||
                newPassword == GetPassword(newPassword))
            {
                
                return false;
            }
            else
            {
                SqlParameter[] prms ={new SqlParameter("@Password1", prePassword),
                                      new SqlParameter("@Password2", newPassword)};
                // The update matches on the old password only, so every Admin row holding it gets
                // the new one.
                DBHelper.ExecuteNonQuery(CMD_SETPASS, prms);
                return true;
            }

        }

        public static bool Delete(string Password, string Sname)
        {
            SqlParameter[] prms ={new SqlParameter("@password", Password),
                                  new SqlParameter("@sname", Sname)};

            // The delete runs only after a row with both values is read, so false means nothing
            // matched.
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GETPASS1, prms))
            {
                if (dr.Read())
                {
                    DBHelper.ExecuteNonQuery(CMD_DEL, prms);
                    return true;
 
                }
            }
            return false;       
        }

        public static bool UserDefine(string sname, string Password)
        {
           // Rejects any password another row already holds, whatever its sname, so passwords stay
           // unique across rows.
           if (GetPassword(Password) != "")
           {
               return false;
           }
            SqlParameter[] prms ={new SqlParameter("@sname", sname),
                                  new SqlParameter("@password", Password)};

                DBHelper.ExecuteNonQuery(CMD_SET, prms);
                return true;
        }

        public static string GetPassword(string Password)
        {
            SqlParameter prm = new SqlParameter("@password", Password);
            using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GETPASS, prm))
            {
                if (dr.Read())
                {
                    return Password;
                }
            }
            return "";
        }
        public static string Select(string Password, string Sname)
        {
            SqlParameter[] prms ={new SqlParameter("@password", Password),
                                  new SqlParameter("@sname", Sname)};


                using (SqlDataReader dr = DBHelper.ExecuteReader(CMD_GETPASS1, prms))
                {
                    if (dr.Read())
                    {
                        return "ok";
                    }
                }
                return "";

        }
        
        #endregion
    }
}
