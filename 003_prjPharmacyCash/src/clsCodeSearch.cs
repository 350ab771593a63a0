/*
 * Looks up a code and its description for an address, patient, doctor or user search, and keeps
 * the result in static properties. GetSqlQuery turns the search kind and text into a
 * stored-procedure call, and CodeSearch runs that call with Type 1. A matching row fills Code and
 * CodeDesc, plus the password fields for users or the room and station for patients. When nothing
 * matches, frmSearchCode opens and the values come from that dialog instead. Results stay in the
 * static fields until a later search overwrites them.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using Microsoft.Win32;


namespace prjPharmacyCash
{
    #region :: Code Search ::

    public class clsCodeSearch
    {
        #region :: Variables ::

        public enum SearchType
        {
            CoBusinessClass = 1,
            CoAddress = 2,
            CoDoctor = 3,
            CoPatient = 4,
            CoUser = 5
        }

        /// <summary>
        /// These fields persist between searches: a patient search does not clear the user fields,
        /// and a user search does not clear the patient fields, so values from an earlier search
        /// can remain.
        /// </summary>
        private static string _CodeDesc = string.Empty;
        private static string _Code = string.Empty;
        private static string _Password = string.Empty;
        private static string _KeyCode = string.Empty;
        private static string _SiteCode = string.Empty;
        private static string _StationID = string.Empty;
        private static string _RoomID = string.Empty;

        #region :: Properties ::

        public static string Code
        {
            get { return _Code; }
            set { _Code = value; }
        }

        public static string CodeDesc
        {
            get { return _CodeDesc; }
            set { _CodeDesc = value; }
        }

        public static string KeyCode
        {
            get { return _KeyCode; }
            set { _KeyCode = value; }
        }

        public static string SiteCode
        {
            get { return _SiteCode; }
            set { _SiteCode = value; }
        }

        public static string Password
        {
            get { return _Password; }
            set { _Password = value; }
        }

        public static string RoomID
        {
            get { return _RoomID; }
            set { _RoomID = value; }
        }

        public static string StationID
        {
            get { return _StationID; }
            set { _StationID = value; }
        }

        #endregion

        #endregion

        #region :: Functions ::

        /// <summary>
        /// Builds text such as CSharp_Code_SearchDoctor 1, 'ab''c' for Type 1 and the search text
        /// ab'c, after QuoteSafe has doubled the quote. CoBusinessClass has no case, so it yields
        /// an empty string.
        /// </summary>
        public static string GetSqlQuery(SearchType coSearch, string strSearch,
                                         int Type)
        {
            string strSQL = string.Empty;
            strSearch = clsConnect.QuoteSafe(strSearch);

            switch (coSearch)
            {
                case SearchType.CoAddress:
                    strSQL = "CSharp_Code_SearchAddress " 
                        + Type.ToString() + ", '" + strSearch + "'";
                    break;
                case SearchType.CoPatient:
                    strSQL = "CSharp_Code_SearchPatient "
                        + Type.ToString() + ", '" + strSearch + "'";
                    break;
                case SearchType.CoDoctor:
                    strSQL = "CSharp_Code_SearchDoctor "
                        + Type.ToString() + ", '" + strSearch + "'";
                    break;
                case SearchType.CoUser:
                    strSQL = "CSharp_Code_SearchUser "
                        + Type.ToString() + ", '" + strSearch + "'";
                    break;
            }

            return strSQL;
        }

        /// <summary>
        /// Returns true after either a direct match or the fallback dialog, and false only when an
        /// exception has been shown.
        /// </summary>
        public static bool CodeSearch(SearchType coSearch, string strSearch)
        {
            SqlConnection SQLConnection = null;
            SqlCommand SQLCommand;
            SqlDataReader myReader;
            string SqlQuery;
            bool blnReturn = false;

            try
            {
                // Type is fixed at 1 here and becomes the first procedure argument. For
                // CoBusinessClass the command text is empty, so ExecuteReader throws, and the
                // method shows a general error and returns false.
                SqlQuery = GetSqlQuery(coSearch, strSearch, 1);

                SQLConnection = new SqlConnection(clsConnect.SQLConnection); SQLConnection.Open();

                SQLCommand = new SqlCommand(SqlQuery, SQLConnection);
                myReader = SQLCommand.ExecuteReader();

                // Only the first row is read, and any further matches are ignored.
                if (myReader.HasRows)
                {
                    if (myReader.Read())
                    {
                        Code = myReader["Code"].ToString();
                        CodeDesc = myReader["CodeDesc"].ToString();
                        // Only user searches read Pass, KeyCode and SiteCode, and only patient
                        // searches read RoomID and StationID. The procedure result for each kind
                        // must supply those columns.
                        if(coSearch == SearchType.CoUser)
                        {
                            Password = myReader["Pass"].ToString();
                            KeyCode = myReader["KeyCode"].ToString();
                            SiteCode = myReader["SiteCode"].ToString();
                        }
                        else if(coSearch == SearchType.CoPatient)
                        {
                            RoomID = myReader["RoomID"].ToString();
                            StationID = myReader["StationID"].ToString();
                        }

                        blnReturn = true;
                    }
                }
                else
                {
                    // With no rows, the dialog is seeded with the typed text and the search kind.
                    // Once it closes, its Code and CodeDesc replace the static values, while the
                    // user, room and station fields are left as they were. The reader and
                    // connection stay open while the dialog is shown.
                    frmSearchCode FormCodeSearch = new frmSearchCode();
                    FormCodeSearch.Code = strSearch;
                    FormCodeSearch.SQLType = coSearch;
                    FormCodeSearch.ShowDialog();
                    Code = FormCodeSearch.Code;
                    CodeDesc = FormCodeSearch.CodeDesc;
                    FormCodeSearch.Dispose();

                    blnReturn = true;
                }

                // These closes run only when no exception occurred; on the error path the finally
                // block closes the connection.
                myReader.Close();

                SQLConnection.Close();
                SQLCommand.Dispose();
                SQLConnection.Dispose();
            }
            catch (SqlException err)
            {
                MessageBox.Show(err.Message, "SQL Error");
            }
            catch (Exception err)
            {
                MessageBox.Show(err.Message, "General Error");
            }
            finally
            {
                if (SQLConnection != null)
                    SQLConnection.Close();
            }

            return blnReturn;
        }

        #endregion
    }

    #endregion
}
