using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;

[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace prjPharmacyCash.Tests
{
    /// <summary>
    /// Runs a test's body on a UI thread of its own. Script steps act on the topmost open form
    /// when it is of the step's type; message boxes are recorded and answered.
    /// </summary>
    public class Ui : IDisposable
    {
        private static readonly Type MessageBoxForm = typeof(MessageBox).GetNestedType("MessageBoxForm", BindingFlags.NonPublic);
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        private readonly Queue<KeyValuePair<Type, Action<Form>>> steps = new Queue<KeyValuePair<Type, Action<Form>>>();
        private readonly DateTime deadline = DateTime.Now.AddSeconds(60);
        private Form busy;

        public readonly List<string> Messages = new List<string>();
        /// <summary>How message boxes are answered.</summary>
        public DialogResult Answer = DialogResult.Yes;

        private Ui()
        {
            timer.Tick += Tick;
            timer.Start();
        }

        /// <summary>Runs body on a new UI thread with a script, and rethrows what it threw.</summary>
        public static void Run(Action<Ui> body)
        {
            Exception error = null;
            Thread thread = new Thread(() =>
            {
                using (Ui ui = new Ui())
                {
                    try { body(ui); }
                    catch (Exception e) { error = e; }
                }
            });
            thread.IsBackground = true;
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            if (!thread.Join(TimeSpan.FromSeconds(90)))
                throw new TimeoutException("UI test did not finish");
            if (error != null)
                throw new Exception(error.Message, error);
        }

        /// <summary>The next step: act on the topmost form once it is a T.</summary>
        public Ui On<T>(Action<T> act) where T : Form
        {
            steps.Enqueue(new KeyValuePair<Type, Action<Form>>(typeof(T), f => act((T)f)));
            return this;
        }

        public bool Done { get { return steps.Count == 0; } }

        public void WaitUntil(Func<bool> condition)
        {
            while (!condition())
            {
                if (DateTime.Now > deadline) throw new TimeoutException("script step not reached");
                Application.DoEvents();
                Thread.Sleep(10);
            }
            Application.DoEvents();
        }

        private void Tick(object sender, EventArgs e)
        {
            Form top = null;
            foreach (Form f in Application.OpenForms)
                if (f.Visible) top = f;
            if (DateTime.Now > deadline)
            {
                if (top != null) top.Close();
                return;
            }
            if (top == null || top == busy) return;
            if (steps.Count > 0 && steps.Peek().Key.IsInstanceOfType(top))
            {
                Action<Form> act = steps.Dequeue().Value;
                Form target = top;
                busy = target;
                target.BeginInvoke((MethodInvoker)delegate { busy = null; act(target); });
            }
            else if (top.GetType() == MessageBoxForm)
            {
                Messages.Add((string)MessageBoxForm.GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(top));
                Form box = top;
                busy = box;
                box.BeginInvoke((MethodInvoker)delegate { box.DialogResult = Answer; });
            }
        }

        public void Dispose()
        {
            timer.Stop();
            timer.Dispose();
        }

        /// <summary>The report text a viewer shows, once it has built it on activation.</summary>
        public string Report(frmReportViewer viewer)
        {
            CrystalDecisions.Windows.Forms.CrystalReportViewer text = Get<CrystalDecisions.Windows.Forms.CrystalReportViewer>(viewer, "crViewer");
            WaitUntil(() => text.Text != "");
            return text.Text;
        }

        /// <summary>A private field of a form, such as one of its controls.</summary>
        public static T Get<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Calls a private handler of a form, as its control's event would.</summary>
        public static void Call(object owner, string name, params object[] args)
        {
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, args);
        }
    }

    /// <summary>The sample database through the settings file, as the start connects.</summary>
    public static class Db
    {
        public static void Connect()
        {
            System.Collections.Specialized.NameValueCollection settings = System.Configuration.ConfigurationManager.AppSettings;
            Xunit.Assert.True(clsConnect.isConnected(settings["Server"], settings["ServerUser"], settings["ServerPassword"], settings["Database"]));
        }

        /// <summary>Logs in as the start does.</summary>
        public static void LogIn(string user, string password)
        {
            Connect();
            Xunit.Assert.True(clsConnect.isValidUser(user, password, "PC", true));
            Globals.pstrLocationID = System.Configuration.ConfigurationManager.AppSettings["LocationID"];
            clsCashInfo.ReportDate = clsCashInfo.GetLastReportDate();
        }

        /// <summary>Runs act while the server refuses the program's ADO log-in, then restores it.</summary>
        public static void Refused(Action act)
        {
            string settings = clsConnect.glbConnectionString;
            clsConnect.glbConnectionString = settings.Replace("pwd=pharmacy", "pwd=wrong");
            try { act(); }
            finally { clsConnect.glbConnectionString = settings; }
        }

        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection connection = new SqlConnection(clsConnect.SQLConnection))
            using (SqlCommand command = new SqlCommand(sql, connection))
            {
                for (int i = 0; i < values.Length; i++)
                    command.Parameters.AddWithValue("@p" + i, values[i]);
                connection.Open();
                return command.ExecuteScalar();
            }
        }
    }
}
