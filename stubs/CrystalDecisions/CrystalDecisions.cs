// Plain stand-in for the Crystal Reports engine and viewer: no report is rendered. A report keeps
// its file name, summary info and parameter values, and the viewer shows them as text.
// Only the members the program calls.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using CrystalDecisions.Shared;

namespace CrystalDecisions.Shared
{
    public class ParameterDiscreteValue
    {
        public object Value;
    }

    public class ParameterValues : List<ParameterDiscreteValue> { }

    public class ConnectionInfo
    {
        public string ServerName;
        public string UserID;
        public string Password;
        public string DatabaseName;
    }

    public class TableLogOnInfo
    {
        public ConnectionInfo ConnectionInfo = new ConnectionInfo();
    }
}

namespace CrystalDecisions.CrystalReports.Engine
{
    public class LoadSaveReportException : Exception
    {
        public LoadSaveReportException(string message) : base(message) { }
    }

    public class ParameterFieldDefinition
    {
        public readonly string Name;
        public readonly ParameterValues CurrentValues = new ParameterValues();

        internal ParameterFieldDefinition(string name)
        {
            Name = name;
        }

        public void ApplyCurrentValues(ParameterValues CurrentValues)
        {
            this.CurrentValues.Clear();
            this.CurrentValues.AddRange(CurrentValues);
        }
    }

    /// <summary>Without a report file every name is accepted, in the order first asked for.</summary>
    public class ParameterFieldDefinitions : IEnumerable<ParameterFieldDefinition>
    {
        private readonly List<ParameterFieldDefinition> fields = new List<ParameterFieldDefinition>();

        public ParameterFieldDefinition this[string name]
        {
            get
            {
                ParameterFieldDefinition field = fields.Find(f => f.Name == name);
                if (field == null)
                    fields.Add(field = new ParameterFieldDefinition(name));
                return field;
            }
        }

        public IEnumerator<ParameterFieldDefinition> GetEnumerator() { return fields.GetEnumerator(); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class DataDefinition
    {
        public readonly ParameterFieldDefinitions ParameterFields = new ParameterFieldDefinitions();
    }

    public class SummaryInfo
    {
        public string ReportTitle = "";
        public string ReportComments = "";
    }

    public class Table
    {
        public TableLogOnInfo LogOnInfo = new TableLogOnInfo();

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            // Only stores the log-on info: no table is connected to a database, as the Crystal
            // engine would do.
            LogOnInfo = logonInfo;
        }
    }

    public class Database
    {
        /// <summary>No tables: they would come from a report file.</summary>
        public readonly List<Table> Tables = new List<Table>();
    }

    public class ReportDocument : System.ComponentModel.Component
    {
        public string FileName = "";
        public readonly DataDefinition DataDefinition = new DataDefinition();
        public readonly SummaryInfo SummaryInfo = new SummaryInfo();
        public readonly Database Database = new Database();

        /// <summary>
        /// Only the name is kept and the file is never opened, so a missing or bad file raises no
        /// LoadSaveReportException here, while the Crystal engine loads the report.
        /// </summary>
        public void Load(string filename)
        {
            FileName = filename;
        }

        /// <summary>Unloads the report file.</summary>
        public void Close()
        {
            FileName = "";
        }

        /// <summary>The text the viewer shows and prints.</summary>
        public override string ToString()
        {
            StringBuilder text = new StringBuilder();
            text.AppendLine("Report: " + FileName);
            text.AppendLine("Title: " + SummaryInfo.ReportTitle);
            text.AppendLine("Comments: " + SummaryInfo.ReportComments);
            foreach (ParameterFieldDefinition field in DataDefinition.ParameterFields)
            {
                List<string> values = field.CurrentValues.ConvertAll(v => Convert.ToString(v.Value));
                text.AppendLine(field.Name + " = " + string.Join(", ", values.ToArray()));
            }
            return text.ToString();
        }
    }
}

namespace CrystalDecisions.Windows.Forms
{
    /// <summary>Shows the report source's text; printing writes that text to standard output.</summary>
    public class CrystalReportViewer : System.Windows.Forms.TextBox
    {
        private object reportSource;
        public int ActiveViewIndex;
        public int ZoomLevel = 100;

        public CrystalReportViewer()
        {
            Multiline = true;
            ReadOnly = true;
        }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                Text = Convert.ToString(value);
            }
        }

        public void Zoom(int ZoomLevel)
        {
            // Only records the level: the text shown does not change size.
            this.ZoomLevel = ZoomLevel;
        }

        public void PrintReport()
        {
            Console.Out.Write(Text);
            Console.Out.Flush();
        }
    }
}
