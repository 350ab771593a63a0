using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	/// <summary>
	/// Cash invoice procedures that take the slip number.
	/// </summary>
	public class clsInvent
	{
		/// <summary>Marks the invoice Cancelled.</summary>
		public static void Pharma_CashCancelCI(string RefNum)
		{
			RunSlipProcedure("Pharma_CashCancelCI", RefNum);
		}

		/// <summary>Stores the slip's lines in the print dump that the OR report reads.</summary>
		public static void SavePrintDumpCashSlip(string RefNum)
		{
			RunSlipProcedure("SavePrintDumpCashSlip", RefNum);
		}

		/// <summary>Stores the slip's lines with its returns in the print dump.</summary>
		public static void SavePrintDumpCashSlipWithReturned(string RefNum)
		{
			RunSlipProcedure("SavePrintDumpCashSlipWithReturned", RefNum);
		}

		private static void RunSlipProcedure(string ProcedureName, string RefNum)
		{
			SqlConnection myConnection = new SqlConnection(clsConnect.SQLConnection);
			SqlCommand myCommand = new SqlCommand(ProcedureName, myConnection);

			myCommand.CommandType = CommandType.StoredProcedure;
			myCommand.Parameters.Add(
				new SqlParameter("@RefNum", SqlDbType.VarChar)).Value = RefNum;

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
				myConnection.Close();
			}
		}
	}
}
