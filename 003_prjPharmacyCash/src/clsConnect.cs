/*
 * Holds the login session for the program in static fields: two connection strings, the server
 * credentials, and the signed-in employee's name, code and rights. isConnected has to succeed
 * first, because it builds both strings. One is an ODBC-style string for the ADODB checks in this
 * class; the other is a SqlClient string that the other classes use. The user and key-code checks
 * query through ADODB with glbConnectionString and fill the employee fields when a user check
 * matches. The change methods call stored procedures through SqlClient, and QuoteSafe doubles
 * quotes in the values that several methods splice into SQL text.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Resources;
using ADODB;

namespace prjPharmacyCash
{
    #region :: Connect ::

    public class clsConnect
    {
        #region :: Variables ::
        /// <summary>
        /// Filled by isConnected only after the ADODB test connection opens. Every ADODB query in
        /// this class then uses it.
        /// </summary>
        private static string _ConnectionString = string.Empty;
        /// <summary>
        /// Set by isConnected before the connection test, so it holds the last server tried even
        /// when that attempt fails.
        /// </summary>
        private static string _SQLConnection = string.Empty;
        private static string _EmployeeName = string.Empty;
        private static string _EmployeeCode = string.Empty;
        private static string _ServerName = string.Empty;
        private static string _ServerUser = string.Empty;
        private static string _ServerPassword = string.Empty;
        private static string _ServerDataBase = string.Empty;
        private static string _UserRights = string.Empty;
        #endregion

        #region :: Properties ::
        public static string glbConnectionString
        {
            get { return _ConnectionString; }
            set { _ConnectionString = value; }
        }

        public static string SQLConnection
        {
            get { return _SQLConnection; }
            set { _SQLConnection = value; }
        }

        public static string EmployeeName
        {
            get { return _EmployeeName; }
            set { _EmployeeName = value; }
        }

        public static string EmployeeCode
        {
            get { return _EmployeeCode; }
            set { _EmployeeCode = value; }
        }

        public static string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        public static string ServerDataBase
        {
            get { return _ServerDataBase; }
            set { _ServerDataBase = value; }
        }

        public static string ServerPassword
        {
            get { return _ServerPassword; }
            set { _ServerPassword = value; }
        }

        public static string ServerUser
        {
            get { return _ServerUser; }
            set { _ServerUser = value; }
        }

         public static string UserRights
        {
            get { return _UserRights; }
            set { _UserRights = value; }
        }

        #endregion

        #region :: Functions ::

        /// <summary>
        /// Doubles each single quote so a value can sit inside a single-quoted T-SQL literal; for
        /// example, ab'c becomes ab''c. A null input gives an empty string. The caller still has to
        /// supply the surrounding quotes.
        /// </summary>
        internal static string QuoteSafe(string strValue)
        {
            if (strValue == null)
                return string.Empty;
            return strValue.Replace("'", "''");
        }

        /// <summary>
        /// Tests the server with an ADODB open that has a five-second timeout. On success it stores
        /// the credentials and the ADODB string and returns true; otherwise it shows the error and
        /// returns false.
        /// </summary>
        public static bool isConnected(string strServer, string strServerUser,
                                      string strServerPassword, string strDatabase)
        {
            string strData;
            ADODB.Connection IDBConn;
            ADODB.Command Cmd;
            ADODB.Recordset myRecordSet;

            // Both strings are built from the same four arguments, in the ODBC driver form for
            // ADODB and in the SqlClient form.
            strData = "driver={SQL Server};server=" + strServer +
                ";uid=" + strServerUser + ";pwd=" + strServerPassword + ";database=" + strDatabase;

            // Assigned before the test, so this value changes even when the test fails and the
            // other server fields keep their old values.
            SQLConnection = "Server=" + strServer + ";Database=" + strDatabase +
                                ";UID=" + strServerUser + ";PWD=" + strServerPassword;

            IDBConn = new ADODB.Connection();
            Cmd = new ADODB.Command();
            myRecordSet = new ADODB.Recordset();

            // Open up the Connection
            try
            {
                IDBConn.ConnectionTimeout = 5;
                // A failed open raises an exception. The State check below also rejects an open
                // that returns without reaching state 1, which ADODB defines as adStateOpen.
                IDBConn.Open(strData, null, null, 0);

                if (IDBConn.State != 1)
                {
                    throw new Exception("Connection failed.");
                }

                glbConnectionString = strData;
                ServerName = strServer;
                ServerUser = strServerUser;
                ServerDataBase = strDatabase;
                ServerPassword = strServerPassword;

                // The test connection is closed at once, and each later query opens its own
                // connection.
                IDBConn.Close();
                return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
        }

        /// <summary>
        /// Runs CSharp_Pass_CheckLoginKeyCode with the key code and department. The result is true
        /// only when a row comes back with a non-empty EmployeeName, and that row then sets
        /// EmployeeName and EmployeeCode. Unlike isValidUser, this method leaves UserRights
        /// unchanged.
        /// </summary>
        public static bool isValidUserKeyCode(string strKeyCode, string strDepartment)
        {
            ADODB.Connection IDBConn;
            ADODB.Recordset myRecordSet;

            IDBConn = new ADODB.Connection();
            myRecordSet = new ADODB.Recordset();
            // The department argument is replaced here, so every call checks department PC
            // whatever the caller passes. isValidUser does the same.
            strDepartment = "PC";
            string strSQL = "CSharp_Pass_CheckLoginKeyCode '" + QuoteSafe(strKeyCode) + "', '" + strDepartment + "'";

            //Open up the myRecordSet
            try
            {
                IDBConn.Open(glbConnectionString, null, null, 0);

                myRecordSet.ActiveConnection = IDBConn;
                // The cursor type set here is overridden by the adOpenDynamic value passed to Open
                // on the next statement.
                myRecordSet.CursorType = ADODB.CursorTypeEnum.adOpenStatic;

                myRecordSet.Open(strSQL, IDBConn, ADODB.CursorTypeEnum.adOpenDynamic,
                                    ADODB.LockTypeEnum.adLockOptimistic, 0);

                if (!myRecordSet.EOF)
                {
                    // A row whose EmployeeName is empty or null counts as no match, because
                    // Convert.ToString turns DBNull into an empty string.
                    if (Convert.ToString(myRecordSet.Fields["EmployeeName"].Value) != "")
                    {
                        EmployeeName = Convert.ToString(myRecordSet.Fields["EmployeeName"].Value);
                        EmployeeCode = Convert.ToString(myRecordSet.Fields["EmployeeCode"].Value);

                        return true;
                    }
                    else
                        return false;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            finally
            {
                // State 1 means open. Checking it lets the finally block run after a failed Open
                // without raising a second exception.
                if (myRecordSet.State == 1)
                    myRecordSet.Close();
                if (IDBConn.State == 1)
                    IDBConn.Close();
            }
        }

        /// <summary>
        /// With Encrypted true, the password is passed through clsEncrypt.Encrypt with action E
        /// before it is sent; with false, it is sent as typed. Any returned row counts as a match
        /// and fills EmployeeName, EmployeeCode and UserRights, with UserRights taken from the
        /// Rights column.
        /// </summary>
        public static bool isValidUser(string strUserID, string strPassword, string strDepartment, bool Encrypted)
        {
            ADODB.Connection IDBConn;
            ADODB.Recordset myRecordSet;

            IDBConn = new ADODB.Connection();
            myRecordSet = new ADODB.Recordset();
            strDepartment = "PC";
            string strSQL;

            if (!Encrypted)
            {
                strSQL = "CSharp_Pass_CheckLogIn '" + QuoteSafe(strUserID) + "', '" + QuoteSafe(strPassword) + "', '" + strDepartment + "'";
            }
            else
            {
                strSQL = "CSharp_Pass_CheckLogIn '" + QuoteSafe(strUserID) + "', '" +
                    QuoteSafe(clsEncrypt.Encrypt("E", strPassword)) + "', '" + strDepartment + "'";
            }

            //Open up the myRecordSet
            try
            {
                IDBConn.Open(glbConnectionString, null, null, 0);

                myRecordSet.ActiveConnection = IDBConn;
                myRecordSet.CursorType = ADODB.CursorTypeEnum.adOpenStatic;

                myRecordSet.Open(strSQL, IDBConn, ADODB.CursorTypeEnum.adOpenDynamic,
                                    ADODB.LockTypeEnum.adLockOptimistic, 0);

                if (!myRecordSet.EOF)
                {
                    EmployeeName = Convert.ToString(myRecordSet.Fields["EmployeeName"].Value);
                    EmployeeCode = Convert.ToString(myRecordSet.Fields["EmployeeCode"].Value);
                    UserRights = Convert.ToString(myRecordSet.Fields["Rights"].Value); 
                    return true;
                }
                else
                    return false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            finally
            {
                if (myRecordSet.State == 1)
                    myRecordSet.Close();
                if (IDBConn.State == 1)
                    IDBConn.Close();
            }
        }

        /// <summary>
        /// Returns true when no employee other than strUserID holds this key code in
        /// Password..tbPasswordMain. It returns false when another employee has it or when the
        /// query fails.
        /// </summary>
        public static bool isValidKeyCode(string strUserID, string strPassword)
        {
            ADODB.Connection IDBConn;
            ADODB.Recordset myRecordSet;

            IDBConn = new ADODB.Connection();
            myRecordSet = new ADODB.Recordset();
            string strSQL = "Select KeyCode From Password..tbPasswordMain Where " +
                                "Not EmployeeID = '" + QuoteSafe(strUserID) + "' and KeyCode = '" + QuoteSafe(strPassword) + "'";

            //Open up the myRecordSet
            try
            {
                IDBConn.Open(glbConnectionString, null, null, 0);

                myRecordSet.ActiveConnection = IDBConn;
                myRecordSet.CursorType = ADODB.CursorTypeEnum.adOpenStatic;

                myRecordSet.Open(strSQL, IDBConn, ADODB.CursorTypeEnum.adOpenDynamic,
                                    ADODB.LockTypeEnum.adLockOptimistic, 0);

                // A row here means some other employee already uses the key code, so the result is
                // false.
                if (!myRecordSet.EOF)
                {
                    return false;
                }
                else
                    return true;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "Message", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return false;
            }
            finally
            {
                if (myRecordSet.State == 1)
                    myRecordSet.Close();
                if (IDBConn.State == 1)
                    IDBConn.Close();
            }
        }

        /// <summary>
        /// Sends the user, the new value and intType unchanged to
        /// CSharp_Pass_ChangePasswordKeyCode, using the SqlClient string rather than
        /// glbConnectionString. It returns true once the procedure runs without a SqlException;
        /// other exception types reach the caller.
        /// </summary>
        public static bool ChangePasswordKeyCode(string UserID, string NewPassOrKey, int intType)
        {
            string strSolution = string.Empty;
            strSolution = SQLConnection;
            SqlConnection myConnection = new SqlConnection(strSolution);

            SqlCommand myCommand = new SqlCommand("CSharp_Pass_ChangePasswordKeyCode", myConnection);
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add(
                new SqlParameter("@User", SqlDbType.VarChar)).Value = UserID;
            myCommand.Parameters.Add(
                new SqlParameter("@Password", SqlDbType.VarChar)).Value = NewPassOrKey;
            myCommand.Parameters.Add(
                new SqlParameter("@Type", SqlDbType.Int)).Value = intType;

            try
            {
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.ToString(), "Message");
                return false;
            }
            finally
            {
                myConnection.Close();
            }
        }

        public static bool UpdatePOSRights(string UserID, string SiteCode)
        {
            string strSolution = string.Empty;
            strSolution = SQLConnection;
            SqlConnection myConnection = new SqlConnection(strSolution);

            SqlCommand myCommand = new SqlCommand("CSharp_Pass_UpdatePOSRights", myConnection);
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add(
                new SqlParameter("@User", SqlDbType.VarChar)).Value = UserID;
            myCommand.Parameters.Add(
                new SqlParameter("@Rights", SqlDbType.VarChar)).Value = SiteCode;

            try
            {
                myConnection.Open();
                myCommand.ExecuteNonQuery();
                return true;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.ToString(), "Message");
                return false;
            }
            finally
            {
                myConnection.Close();
            }
        }

        #endregion
    }

    #endregion
}
