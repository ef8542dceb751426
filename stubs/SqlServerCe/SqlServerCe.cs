// Stand-in for SQL Server Compact's System.Data.SqlServerCe client, which only exists on
// Windows. It was written from the calls the program makes and has only those members.
// The data is kept in an SQLite file through Mono.Data.Sqlite.
//
// Dates: a DateTime parameter is stored as the text "yyyy-MM-dd HH:mm:ss", so dates compare
// correctly as text. Whole seconds are kept and fractions of a second are lost. A column
// declared with DATE or TIME in its type (e.g. DATETIME) is read back as a System.DateTime.
// The T-SQL CONVERT(NVARCHAR(n), value, 108) is supported by SQLite functions registered
// below. The SQL text is run unchanged.
using System;
using System.Data.Common;
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.SqlServerCe
{
    public class SqlCeConnection : IDisposable
    {
        internal readonly SqliteConnection Inner;

        public SqlCeConnection(string connectionString)
        {
            // SQL Server Compact strings look like "Data Source=<file>" and may have other
            // keys (Password, ...). Only the file is passed on.
            var b = new DbConnectionStringBuilder { ConnectionString = connectionString };
            object file;
            if (!b.TryGetValue("Data Source", out file)) file = connectionString;
            Inner = new SqliteConnection("Data Source=" + file + ";Version=3");
        }

        public void Open()
        {
            SqlFunctions.RegisterOnce();  // functions are bound to a connection when it opens
            Inner.Open();
        }

        public void Close() { Inner.Close(); }

        public void Dispose() { Inner.Dispose(); }
    }

    public class SqlCeParameterCollection
    {
        private readonly SqliteCommand cmd;

        internal SqlCeParameterCollection(SqliteCommand cmd) { this.cmd = cmd; }

        public void AddWithValue(string parameterName, object value)
        {
            if (value == null) value = DBNull.Value;
            else if (value is DateTime) value = ((DateTime)value).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
            cmd.Parameters.AddWithValue(parameterName, value);
        }
    }

    public class SqlCeCommand : IDisposable
    {
        private readonly SqliteCommand inner;
        private SqlCeDataReader lastReader;

        public SqlCeCommand(string commandText, SqlCeConnection connection)
        {
            inner = new SqliteCommand(commandText, connection.Inner);
            Parameters = new SqlCeParameterCollection(inner);
        }

        public SqlCeParameterCollection Parameters { get; private set; }

        public int ExecuteNonQuery()
        {
            try { return inner.ExecuteNonQuery(); }
            catch (SqliteException e) { throw SqlCeException.From(e); }
        }

        public SqlCeDataReader ExecuteReader()
        {
            try { return lastReader = new SqlCeDataReader(inner.ExecuteReader()); }
            catch (SqliteException e) { throw SqlCeException.From(e); }
        }

        public void Dispose()
        {
            // Finish the reader, so that the connection has no open statement left.
            if (lastReader != null) lastReader.Close();
            inner.Dispose();
        }
    }

    public class SqlCeDataReader : IDisposable
    {
        private readonly SqliteDataReader inner;

        internal SqlCeDataReader(SqliteDataReader inner) { this.inner = inner; }

        public bool Read()
        {
            try { return inner.Read(); }
            catch (SqliteException e) { throw SqlCeException.From(e); }
        }

        public object this[int i]
        {
            get
            {
                if (inner.IsDBNull(i)) return DBNull.Value;
                object v = inner.GetValue(i);
                string type = (inner.GetDataTypeName(i) ?? "").ToUpperInvariant();
                DateTime d;
                if (v is string && (type.Contains("DATE") || type.Contains("TIME"))
                    && DateTime.TryParse((string)v, CultureInfo.InvariantCulture, DateTimeStyles.None, out d))
                    return d;
                if (v is long && (long)v >= int.MinValue && (long)v <= int.MaxValue)
                    return (int)(long)v;
                return v;
            }
        }

        public void Close() { if (!inner.IsClosed) inner.Close(); }

        public void Dispose() { Close(); }
    }

    public class SqlCeException : Exception
    {
        // SQL Server Compact's code for a duplicate value in a unique index or primary key.
        public const int DuplicateKey = 25016;

        public SqlCeException(string message, int nativeError, Exception inner) : base(message, inner)
        {
            NativeError = nativeError;
        }

        public int NativeError { get; private set; }

        internal static SqlCeException From(SqliteException e)
        {
            string msg = e.Message ?? "";
            string lower = msg.ToLowerInvariant();
            int code = (int)e.ErrorCode;
            if (e.ErrorCode == SQLiteErrorCode.Constraint && (lower.Contains("unique") || lower.Contains("primary key")))
                code = DuplicateKey;
            return new SqlCeException(msg, code != 0 ? code : 1, e);
        }
    }

    // SQLite reads "CONVERT(NVARCHAR(5), x, 108)" as a call of CONVERT whose first argument is
    // a call of NVARCHAR(5). NVARCHAR returns "NVARCHAR(5)", and CONVERT reads the length back.
    internal static class SqlFunctions
    {
        private static bool registered;
        private static readonly object gate = new object();

        internal static void RegisterOnce()
        {
            lock (gate)
            {
                if (registered) return;
                SqliteFunction.RegisterFunction(typeof(NVarCharFunction));
                SqliteFunction.RegisterFunction(typeof(ConvertFunction));
                registered = true;
            }
        }
    }

    [SqliteFunction(Name = "NVARCHAR", Arguments = 1, FuncType = FunctionType.Scalar)]
    internal class NVarCharFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            return "NVARCHAR(" + Convert.ToString(args[0], CultureInfo.InvariantCulture) + ")";
        }
    }

    // CONVERT(type, value [, style]). Style 108 gives a date's time of day as "HH:mm:ss".
    // Any other value becomes text. The text is cut to the length that the type carries.
    [SqliteFunction(Name = "CONVERT", Arguments = -1, FuncType = FunctionType.Scalar)]
    internal class ConvertFunction : SqliteFunction
    {
        public override object Invoke(object[] args)
        {
            if (args.Length < 2 || args[1] == null || args[1] is DBNull) return DBNull.Value;
            object value = args[1];
            string text = Convert.ToString(value, CultureInfo.InvariantCulture);
            int style = args.Length > 2 && !(args[2] is DBNull) ? Convert.ToInt32(args[2], CultureInfo.InvariantCulture) : 0;
            DateTime d = value is DateTime ? (DateTime)value : default(DateTime);
            if (style == 108 && (value is DateTime
                    || DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)))
                text = d.ToString("HH:mm:ss", CultureInfo.InvariantCulture);

            string type = Convert.ToString(args[0], CultureInfo.InvariantCulture) ?? "";
            int open = type.IndexOf('('), close = type.IndexOf(')');
            int length;
            if (open >= 0 && close > open
                && int.TryParse(type.Substring(open + 1, close - open - 1), NumberStyles.Integer, CultureInfo.InvariantCulture, out length)
                && length >= 0 && text.Length > length)
                text = text.Substring(0, length);
            return text;
        }
    }
}
