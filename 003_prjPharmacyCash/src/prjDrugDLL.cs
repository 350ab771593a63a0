/*
 * Holds the drug stock component's ADO side. clsDrugClass.InitConnect stores a connection string
 * in a static field and tests that it opens. DrugClass.AppendStockCard later opens its own
 * connection from that stored string and inserts one tbStockCard row. The insert takes its columns
 * from StockCardColumns and its values from the parameters in the same order, each bound to a ?
 * placeholder. InitConnect must run first, because AppendStockCard reads only the stored string.
 */
using ADODB;

namespace prjDrugDLL
{
	/// <summary>
	/// The drug stock component's connection.
	/// </summary>
	public class clsDrugClass
	{
		/// <summary>The ADO connection string the component works with, kept by InitConnect.</summary>
		internal static string ConnectionString = "";

		public bool InitConnect(ref string strConnection)
		{
			ADODB.Connection cnDrug = new ADODB.Connection();

			// The string is stored before the open attempt, so it is kept even when the test
			// fails, and a later AppendStockCard will try it.
			ConnectionString = strConnection;
			try
			{
				cnDrug.Open(strConnection, null, null, 0);
				// State 1 is ADO's adStateOpen.
				return cnDrug.State == 1;
			}
			catch
			{
				return false;
			}
			finally
			{
				// The connection serves only as a test and is closed in every case.
				cnDrug.Close();
			}
		}
	}

	/// <summary>
	/// Drug stock card entries.
	/// </summary>
	public class DrugClass
	{
		/// <summary>
		/// Holds 33 names, matched one to one by position with the values array in AppendStockCard.
		/// Adding a column means adding its value at the same place, or the loop will pair names
		/// and values wrongly.
		/// </summary>
		private static readonly string[] StockCardColumns = {
			"HospNum", "IdNum", "ItemID", "TransDate", "RefNum", "Quantity", "FreeQty", "Amount",
			"EncodedBy", "PatientName", "RequestNum", "LocationID", "ToLocationID", "DoctorCode",
			"ShiftNum", "TransType", "TransCode", "RoomID", "StationID", "ChargeSlip", "BatchNum",
			"SupplierCode", "PartialFractional", "ControlItem", "ControlNum", "ServInfoFlag",
			"ShiftInfo", "ServInfo", "ReportDate", "POType", "UPCControlNum", "DeptSalesCode", "PONum" };

		/// <summary>
		/// Appends one stock card row with the values passed, through the connection given to
		/// clsDrugClass.InitConnect.
		/// </summary>
		public void AppendStockCard(ref string strHospNum, ref string strIdNum, ref string strItemID,
			ref string strTransDate, ref string strRefNum, ref double dblQuantity,
			ref double dblFreeQty, ref double dblAmount, ref string strEncodedBy,
			ref string strPatientName, ref string strRequestNum, ref string strLocationID, ref string strToLocationID,
			ref string strDoctorCode, ref short intShift, ref object objTransType,
			ref string strTransCode, ref string strRoomID, ref string strStationID, ref string strChargeSlip,
			ref string strBatchNum, ref string strSupplierCode, ref short intPartialFractional, ref short intControlItem,
			ref string strControlNum, ref short intServInfoFlag, ref string strShiftInfo, ref string strServInfo,
			ref string strReportDate, ref short intPOType, ref string strUPCControlNum, ref string strDeptSalesCode,
			ref string strPONum)
		{
			// Convert.ToString turns the object TransType into text; a null gives an empty string.
			object[] values = {
				strHospNum, strIdNum, strItemID, strTransDate, strRefNum, dblQuantity, dblFreeQty, dblAmount,
				strEncodedBy, strPatientName, strRequestNum, strLocationID, strToLocationID, strDoctorCode,
				intShift, System.Convert.ToString(objTransType), strTransCode, strRoomID, strStationID, strChargeSlip, strBatchNum,
				strSupplierCode, intPartialFractional, intControlItem, strControlNum, intServInfoFlag,
				strShiftInfo, strServInfo, strReportDate, intPOType, strUPCControlNum, strDeptSalesCode, strPONum };
			ADODB.Connection cnDrug = new ADODB.Connection();
			ADODB.Command cmdStockCard = new ADODB.Command();

			cnDrug.Open(clsDrugClass.ConnectionString, null, null, 0);
			cmdStockCard.ActiveConnection = cnDrug;
			cmdStockCard.CommandType = CommandTypeEnum.adCmdText;
			// Gives "Insert Into tbStockCard (HospNum, IdNum, ..., PONum) Values (?, ?, ..., ?)"
			// with one ? per value, 33 in all.
			cmdStockCard.CommandText = "Insert Into tbStockCard (" + string.Join(", ", StockCardColumns) +
				") Values (" + string.Join(", ", System.Linq.Enumerable.Repeat("?", values.Length)) + ")";
			for (int i = 0; i < values.Length; i++)
			{
				// ADO binds ? placeholders by position, so the parameters must be appended in
				// column order.
				cmdStockCard.Parameters.Append(cmdStockCard.CreateParameter(StockCardColumns[i],
					DataTypeEnum.adVariant, ParameterDirectionEnum.adParamInput, 255, values[i]));
			}
			cmdStockCard.Execute();
			cnDrug.Close();
		}
	}
}
