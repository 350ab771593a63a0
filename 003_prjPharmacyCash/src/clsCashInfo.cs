/*
 * Keeps cashier and hospital settings for the whole process in static fields, and reads report
 * dates, server time and hospital details from SQL Server. Each query method opens its own
 * connection from clsConnect.SQLConnection, which isConnected fills in, so a successful
 * isConnected call comes first. When no row comes back or an error occurs, the date readers return
 * a client-side fallback date, and errors are shown in a message box instead of being thrown.
 * SaveReportDate writes a date back through a stored procedure, and the static properties carry
 * the loaded values to the rest of the program.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ADODB;
using System.Resources;

namespace prjPharmacyCash
{
    #region :: Use Variables ::

    /// <summary>
    /// Every member is static, so a value set here is shared by every form in the process until
    /// something assigns it again.
    /// </summary>
    public class clsCashInfo
    {
        #region :: Variables ::

        /// <summary>
        /// The enum values are fixed at 1 and 2, so any code that stores or compares the number
        /// depends on them.
        /// </summary>
        public enum CashierType
        {
            MainCashier = 1,
            TakeOrder = 2
        }

        /// <summary>
        /// Starts empty, and nothing in this class assigns it; callers set it through the
        /// ReportDate property.
        /// </summary>
        private static string _ReportDate="";
        private static int _Shift=0;
        private static string _HospitalName = "";
        private static string _HospitalAddress = "";
        private static CashierType _CashType;
        private static int _SeniorDiscount;

        #endregion

        #region :: Properties ::

        public static string HospitalName
        {
            get { return _HospitalName; }
            set { _HospitalName = value; }
        }

        public static string HospitalAddress
        {
            get { return _HospitalAddress; }
            set { _HospitalAddress = value; }
        }

        public static int SeniorDiscount
        {
            get { return _SeniorDiscount; }
            set { _SeniorDiscount = value; }
        }

        public static CashierType CashType
        {
            get { return _CashType; }
            set { _CashType = value; }
        }

        public static string ReportDate
        {
            get { return _ReportDate; }
            set { _ReportDate = value; }
        }

        public static int Shift
        {
            get { return _Shift; }
            set { _Shift = value; }
        }

        #endregion

        #region :: Functions ::

        /// <summary>
        /// Returns the first ReportDate of tbPharmaCashDate as text in SQL Server style 101, which
        /// is a two-digit month and day followed by a four-digit year, separated by slashes.
        /// </summary>
        public static string GetLastReportDate()
        {
            SqlConnection SQLConnection = null;
            SqlCommand SQLCommand;
            SqlDataReader myReader;
            string SqlQuery;
            // The fallback is today's client date in the current culture's short format, so its
            // layout can differ from the style-101 text the server returns.
            string strReportDate = DateTime.Today.ToShortDateString();

            try
            {
                SqlQuery = "Select Top 1 Convert(varchar(10),ReportDate,101) as ReportDate " +
                            "From tbPharmaCashDate";
                SQLConnection = new SqlConnection(clsConnect.SQLConnection); SQLConnection.Open();

                SQLCommand = new SqlCommand(SqlQuery, SQLConnection);
                myReader = SQLCommand.ExecuteReader();

                // When the table is empty this block is skipped and the fallback date is returned;
                // the finally block still closes the connection.
                if (myReader.Read())
                {
                    strReportDate = myReader["ReportDate"].ToString();
                    myReader.Close();

                    SQLConnection.Close();
                    SQLCommand.Dispose();
                    SQLConnection.Dispose();
                }

                return strReportDate;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "SQL Error");
                return strReportDate;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "General Error");
                return strReportDate;
            }
            finally
            {
                // This runs on every path, including after the explicit close above, and closing
                // an already closed SqlConnection is allowed.
                if (SQLConnection != null)
                    SQLConnection.Close();
            }
        }

        /// <summary>
        /// Copies Company and Address1 from the first tbHospitalInfo row into HospitalName and
        /// HospitalAddress. It returns true whenever the query runs, even with no rows, in which
        /// case both properties keep their earlier values. It returns false only after an error has
        /// been shown.
        /// </summary>
        public static bool GetHospitalInfo()
        {
            SqlConnection SQLConnection = null;
            SqlCommand SQLCommand;
            SqlDataReader myReader;
            string SqlQuery;
            string strReportDate = DateTime.Today.ToShortDateString();

            try
            {
                SqlQuery = "Select * From tbHospitalInfo";
                SQLConnection = new SqlConnection(clsConnect.SQLConnection); SQLConnection.Open();

                SQLCommand = new SqlCommand(SqlQuery, SQLConnection);
                myReader = SQLCommand.ExecuteReader();

                if (myReader.Read())
                {
                    HospitalName = myReader["Company"].ToString();
                    HospitalAddress = myReader["Address1"].ToString();

                    myReader.Close();

                    SQLConnection.Close();
                    SQLCommand.Dispose();
                    SQLConnection.Dispose();
                }

                return true;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "SQL Error");
                return false;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "General Error");
                return false;
            }
            finally
            {
                if (SQLConnection != null)
                    SQLConnection.Close();
            }
        }

        /// <summary>
        /// With blnPrev false, asks the server for its current date in style 101; with blnPrev
        /// true, runs CSharp_Get_ReportDate instead. Either result must expose a ServerDate column,
        /// and only its first row is read.
        /// </summary>
        public static string GetServerDate(bool blnPrev)
        {
            SqlConnection SQLConnection = null;
            SqlCommand SQLCommand;
            SqlDataReader myReader;
            string SqlQuery;
            // This fallback is returned when no row comes back or when either catch block runs.
            string strReportDate = DateTime.Today.ToShortDateString();

            try
            {
                if (!blnPrev)
                {
                    SqlQuery = "Select Convert(varchar(10),GetDate(),101) as ServerDate";
                }
                else
                {
                    // The procedure name is sent as plain command text. SQL Server runs a batch
                    // that consists only of a procedure name as a call to that procedure.
                    SqlQuery = "CSharp_Get_ReportDate";
                }

                SQLConnection = new SqlConnection(clsConnect.SQLConnection); SQLConnection.Open();

                SQLCommand = new SqlCommand(SqlQuery, SQLConnection);
                myReader = SQLCommand.ExecuteReader();

                if (myReader.Read())
                {
                    strReportDate = myReader["ServerDate"].ToString();
                    myReader.Close();

                    SQLConnection.Close();
                    SQLCommand.Dispose();
                    SQLConnection.Dispose();
                }

                return strReportDate;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "SQL Error");
                return strReportDate;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "General Error");
                return strReportDate;
            }
            finally
            {
                if (SQLConnection != null)
                    SQLConnection.Close();
            }
        }

        /// <summary>
        /// Returns the server's current date and time. The datetime is turned into text by ToString
        /// on the client, so the format follows the client culture rather than a fixed style.
        /// </summary>
        public static string GetActualServerDateTime()
        {
            SqlConnection SQLConnection = null;
            SqlCommand SQLCommand;
            SqlDataReader myReader;
            string SqlQuery;
            // The fallback is the client's own local time, returned if no row comes back or an
            // error is caught.
            string strReportDate = DateTime.Now.ToString();

            try
            {
                SqlQuery = "Select GetDate() as ServerDate";
                SQLConnection = new SqlConnection(clsConnect.SQLConnection); SQLConnection.Open();

                SQLCommand = new SqlCommand(SqlQuery, SQLConnection);
                myReader = SQLCommand.ExecuteReader();

                if (myReader.Read())
                {
                    strReportDate = myReader["ServerDate"].ToString();
                    myReader.Close();

                    SQLConnection.Close();
                    SQLCommand.Dispose();
                    SQLConnection.Dispose();
                }

                return strReportDate;
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "SQL Error");
                return strReportDate;
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "General Error");
                return strReportDate;
            }
            finally
            {
                if (SQLConnection != null)
                    SQLConnection.Close();
            }
        }

        /// <summary>
        /// Passes ReportDate unchanged as a varchar parameter to CSharp_Cash_UpdateReportDate, so
        /// the text must be in a form the procedure accepts.
        /// </summary>
        public static void SaveReportDate(string ReportDate)
        {
            string SQLConnection = string.Empty;
            SQLConnection = clsConnect.SQLConnection;
            SqlConnection myConnection = new SqlConnection(SQLConnection);

            SqlCommand myCommand = new SqlCommand("CSharp_Cash_UpdateReportDate", myConnection);
            SqlDataAdapter myAdapter = new SqlDataAdapter(myCommand);

            myCommand.CommandType = CommandType.StoredProcedure;
            myCommand.Parameters.Add(
                new SqlParameter("@ReportDate", SqlDbType.VarChar)).Value = ReportDate;

            // Only SqlException is caught, and its full ToString text is shown, including the
            // stack trace. Any other exception type from Open or ExecuteNonQuery reaches the
            // caller.
            try
            {
                myConnection.Open();
                myCommand.ExecuteNonQuery();
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.ToString(), "Message");
            }
            finally
            {
                // Closes the connection whether the procedure call succeeded or failed.
                myConnection.Close();
            }
        }

        #endregion
    }

    #endregion
}
