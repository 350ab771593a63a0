namespace prjPharmacyCash
{
	/// <summary>
	/// Values shared by the whole program, set at start from the settings file.
	/// </summary>
	public class Globals
	{
		/// <summary>The pharmacy's location, passed by reference to the stock card.</summary>
		public static string pstrLocationID = "";
	}
}
