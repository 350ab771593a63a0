// Stand-in for ADO (ADODB): the program's ADO calls handed on to System.Data.SqlClient.
// Only the members the program calls.
using System;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace ADODB
{
    public enum CursorTypeEnum { adOpenForwardOnly = 0, adOpenKeyset = 1, adOpenDynamic = 2, adOpenStatic = 3 }
    public enum LockTypeEnum { adLockReadOnly = 1, adLockPessimistic = 2, adLockOptimistic = 3 }
    public enum CommandTypeEnum { adCmdText = 1 }
    public enum DataTypeEnum { adVariant = 12, adVarChar = 200 }
    public enum ParameterDirectionEnum { adParamInput = 1 }

    public interface _Connection { }

    public class Connection : _Connection
    {
        public int ConnectionTimeout = 15;
        public int State;
        internal string SqlConnectionString;

        /// <summary>Turns the ODBC-style "driver=...;server=...;uid=...;pwd=...;database=..." into a
        /// SqlClient connection string and checks that it opens.</summary>
        public void Open(string ConnectionString, string UserID, string Password, int Options)
        {
            // Unlike ADO, which hands the whole string to its provider and uses the UserID and
            // Password arguments, this stub keeps only the server, uid, pwd and database keys and
            // ignores the arguments and Options.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder();
            foreach (string part in ConnectionString.Split(';'))
            {
                int equals = part.IndexOf('=');
                if (equals < 0) continue;
                string value = part.Substring(equals + 1);
                switch (part.Substring(0, equals).Trim().ToLowerInvariant())
                {
                    case "server": builder.DataSource = value; break;
                    case "uid": builder.UserID = value; break;
                    case "pwd": builder.Password = value; break;
                    case "database": builder.InitialCatalog = value; break;
                }
            }
            builder.ConnectTimeout = ConnectionTimeout;
            SqlConnectionString = builder.ConnectionString;
            // The test connection is closed again at once, so State 1 here does not mean a live
            // connection as in ADO. Each later Execute or Recordset.Open makes its own
            // SqlConnection.
            using (SqlConnection connection = new SqlConnection(SqlConnectionString))
                connection.Open();
            State = 1;
        }

        public void Close()
        {
            State = 0;
        }
    }

    public class ConnectionClass : Connection { }

    public class Parameter
    {
        internal string Name;
        internal object Value;
    }

    public class Parameters
    {
        internal readonly List<Parameter> Items = new List<Parameter>();

        public void Append(Parameter Object)
        {
            Items.Add(Object);
        }
    }

    public class Command
    {
        public object ActiveConnection;
        public string CommandText;
        public CommandTypeEnum CommandType;
        public readonly Parameters Parameters = new Parameters();

        public Parameter CreateParameter(string Name, DataTypeEnum Type, ParameterDirectionEnum Direction, int Size, object Value)
        {
            // Type, Direction and Size are ignored here, unlike ADO. Values reach SqlClient
            // through AddWithValue, so their SQL type comes from the .NET value.
            return new Parameter { Name = Name, Value = Value };
        }

        /// <summary>Runs the command, its ? placeholders bound in order to the appended parameters.</summary>
        public void Execute()
        {
            using (SqlConnection connection = new SqlConnection(((Connection)ActiveConnection).SqlConnectionString))
            using (SqlCommand command = ToSqlCommand(connection))
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
        }

        internal SqlCommand ToSqlCommand(SqlConnection connection)
        {
            SqlCommand command = new SqlCommand("", connection);
            string[] pieces = CommandText.Split('?');
            command.CommandText = pieces[0];
            for (int i = 1; i < pieces.Length; i++)
            {
                command.CommandText += "@p" + i + pieces[i];
                command.Parameters.AddWithValue("@p" + i, Parameters.Items[i - 1].Value ?? DBNull.Value);
            }
            return command;
        }
    }

    public class Field
    {
        public object Value { get; internal set; }
    }

    public class Fields
    {
        internal string[] Names;
        internal object[] Row;

        public Field this[string Name]
        {
            get
            {
                for (int i = 0; i < Names.Length; i++)
                    if (string.Equals(Names[i], Name, StringComparison.OrdinalIgnoreCase))
                        return new Field { Value = Row[i] };
                throw new IndexOutOfRangeException("Item cannot be found in the collection: " + Name);
            }
        }
    }

    /// <summary>A static cursor: Open reads every row of the first result.</summary>
    public class Recordset
    {
        public object ActiveConnection;
        public CursorTypeEnum CursorType;
        private readonly List<object[]> rows = new List<object[]>();
        private readonly Fields fields = new Fields();
        private int position;
        private bool open;

        /// <summary>
        /// CursorType, LockType and Options are ignored and every row is read up front. In ADO
        /// these arguments choose the recordset's cursor and locking.
        /// </summary>
        public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
        {
            Command command = Source as Command;
            if (command == null)
                command = new Command { CommandText = (string)Source, ActiveConnection = ActiveConnection };
            using (SqlConnection connection = new SqlConnection(((Connection)command.ActiveConnection).SqlConnectionString))
            using (SqlCommand sqlCommand = command.ToSqlCommand(connection))
            {
                connection.Open();
                using (SqlDataReader reader = sqlCommand.ExecuteReader())
                {
                    fields.Names = new string[reader.FieldCount];
                    for (int i = 0; i < reader.FieldCount; i++)
                        fields.Names[i] = reader.GetName(i);
                    while (reader.Read())
                    {
                        object[] row = new object[reader.FieldCount];
                        reader.GetValues(row);
                        rows.Add(row);
                    }
                }
            }
            position = 0;
            open = true;
        }

        /// <summary>1 while open, as adStateOpen.</summary>
        public int State
        {
            get { return open ? 1 : 0; }
        }

        public bool EOF
        {
            get { return position >= rows.Count; }
        }

        public Fields Fields
        {
            get
            {
                if (EOF)
                    throw new InvalidOperationException("Either BOF or EOF is True, or the current record has been deleted.");
                fields.Row = rows[position];
                return fields;
            }
        }

        public void MoveFirst()
        {
            position = 0;
        }

        public void MoveNext()
        {
            position++;
        }

        /// <summary>As in ADO, closing a recordset that never opened is an error.</summary>
        public void Close()
        {
            if (!open)
                throw new InvalidOperationException("Operation is not allowed when the object is closed.");
            open = false;
            rows.Clear();
        }
    }

    public class RecordsetClass : Recordset { }
}
