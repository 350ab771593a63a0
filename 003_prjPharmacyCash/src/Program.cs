using System;
using System.Collections.Specialized;
using System.Configuration;
using System.Windows.Forms;

namespace prjPharmacyCash
{
	public class Program
	{
		/// <summary>
		/// Connects with the settings file's server, asks for the log-in, then runs the main
		/// window.
		/// </summary>
		[STAThread]
		public static void Main()
		{
			NameValueCollection settings = ConfigurationManager.AppSettings;

			if (!clsConnect.isConnected(settings["Server"], settings["ServerUser"],
				settings["ServerPassword"], settings["Database"]))
			{
				return;
			}

			if (new frmLogin().ShowDialog() != DialogResult.OK)
			{
				return;
			}

			Globals.pstrLocationID = settings["LocationID"];
			clsCashInfo.ReportDate = clsCashInfo.GetLastReportDate();
			Application.Run(new frmMain());
		}
	}
}
