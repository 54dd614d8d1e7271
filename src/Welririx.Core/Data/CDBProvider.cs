using System;
using System.Collections.Generic;
using System.Data;
using Npgsql;
using NpgsqlTypes;

namespace Welririx.Core.Data
{
    /// <summary>
    /// Database platforms a provider can point at.
    /// </summary>
    public enum PlatformVendor
    {
        MicrosoftSQL,
        Oracle,
        PostgreSQL
    }

    /// <summary>
    /// A named database connection of the settings.
    /// </summary>
    public class CDBProvider
    {
        public CDBProvider(string name, string connectionString, PlatformVendor platformVendor)
        {
            Name = name;
            ConnectionString = connectionString;
            PlatformVendor = platformVendor;
        }

        public string Name { get; }
        public string ConnectionString { get; }
        public PlatformVendor PlatformVendor { get; }

        /// <summary>
        /// Runs a query and returns the first column of its first row, or null when there is none.
        /// </summary>
        public Result ExecuteAScalarCall(string sql, ref object result)
        {
            DataTable table;
            Result r = DbSession.Query(this, sql, null, out table);
            // Cleared first, so a failed query, no rows or a DBNull leave null rather than the
            // caller's earlier value.
            result = null;
            if (r.IsSuccess && table.Rows.Count > 0 && !(table.Rows[0][0] is DBNull))
            {
                result = table.Rows[0][0];
            }
            return r;
        }

        public int GetInt(object value)
        {
            // Convert.ToInt32 gives 0 for null. It throws for DBNull, for text that is not a
            // number, and for a value outside the Int32 range.
            return Convert.ToInt32(value);
        }
    }

    /// <summary>
    /// A named parameter of a SQL statement.
    /// </summary>
    public class DBParameter
    {
        public DBParameter(string name, object value)
        {
            Name = name;
            Value = value;
        }

        public string Name { get; }
        public object Value { get; }
    }

    /// <summary>
    /// The parameters of a SQL statement.
    /// </summary>
    public class DBParameterCollection : List<DBParameter>
    {
    }

    /// <summary>
    /// The connection and transaction a thread holds on one provider. Transactions nest by name:
    /// the outermost is a database transaction, the inner ones are savepoints. What was asked to be
    /// undone on rollback is undone when the transaction or savepoint it was asked in rolls back.
    /// </summary>
    internal sealed class DbSession
    {
        /// <summary>
        /// Each thread has its own sessions, so a transaction begun on one thread is never seen by
        /// another.
        /// </summary>
        [ThreadStatic]
        private static Dictionary<string, DbSession> t_sessions;

        private readonly NpgsqlConnection _connection;
        private readonly NpgsqlTransaction _transaction;
        private readonly List<string> _names = new List<string>();
        private readonly List<int> _undoMarks = new List<int>();
        private readonly List<Action> _undo = new List<Action>();

        private DbSession(NpgsqlConnection connection)
        {
            _connection = connection;
            _transaction = connection.BeginTransaction();
        }

        private static Dictionary<string, DbSession> Sessions
        {
            // Created lazily, because a ThreadStatic field initializer would run on one thread
            // only.
            get { return t_sessions ?? (t_sessions = new Dictionary<string, DbSession>()); }
        }

        public static Result Begin(CDBProvider provider, string name)
        {
            try
            {
                DbSession session;
                // Sessions are keyed by connection string, so providers with equal strings share
                // one transaction.
                if (!Sessions.TryGetValue(provider.ConnectionString, out session))
                {
                    NpgsqlConnection connection = new NpgsqlConnection(provider.ConnectionString);
                    connection.Open();
                    session = new DbSession(connection);
                    Sessions[provider.ConnectionString] = session;
                }
                else
                {
                    // The savepoint is named by the depth the new level gets. With one level open
                    // it is "sp1", and End at depth 1 releases or rolls back "sp1".
                    session._transaction.Save("sp" + session._names.Count);
                }
                session._names.Add(name);
                // Marks where this level's undo actions begin in _undo.
                session._undoMarks.Add(session._undo.Count);
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(2030, ResultSeverity.Error, e);
            }
        }

        public static Result Commit(CDBProvider provider, string name)
        {
            return End(provider, name, true);
        }

        public static Result Rollback(CDBProvider provider, string name)
        {
            return End(provider, name, false);
        }

        private static Result End(CDBProvider provider, string name, bool commit)
        {
            DbSession session;
            if (!Sessions.TryGetValue(provider.ConnectionString, out session) || !session._names.Contains(name))
            {
                // Ending a name that is not open does nothing and succeeds.
                return Result.Success;
            }
            // The innermost level of that name ends, and every level opened after it ends with it.
            // With A, B and C open, ending B leaves only A.
            int depth = session._names.LastIndexOf(name);
            int mark = session._undoMarks[depth];
            session._names.RemoveRange(depth, session._names.Count - depth);
            session._undoMarks.RemoveRange(depth, session._undoMarks.Count - depth);
            // The undo actions of the ended levels run newest first, and only on rollback. On
            // commit they stay, so an outer rollback still runs them.
            if (!commit)
            {
                for (int i = session._undo.Count - 1; i >= mark; i--) session._undo[i]();
                session._undo.RemoveRange(mark, session._undo.Count - mark);
            }
            try
            {
                if (depth == 0)
                {
                    // Removed before the database call, so even if that call throws, the thread's
                    // next Begin opens a new connection. The connection is disposed either way.
                    Sessions.Remove(provider.ConnectionString);
                    try
                    {
                        if (commit) session._transaction.Commit(); else session._transaction.Rollback();
                    }
                    finally
                    {
                        session._connection.Dispose();
                    }
                }
                else if (commit)
                {
                    session._transaction.Release("sp" + depth);
                }
                else
                {
                    session._transaction.Rollback("sp" + depth);
                }
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(2030, ResultSeverity.Error, e);
            }
        }

        /// <summary>
        /// Has the action run if the thread's transaction on the provider, if there is one, rolls back.
        /// </summary>
        public static void OnRollback(CDBProvider provider, Action undo)
        {
            DbSession session;
            // With no open transaction there is nothing to undo, and the action is dropped.
            if (Sessions.TryGetValue(provider.ConnectionString, out session)) session._undo.Add(undo);
        }

        /// <summary>
        /// Runs a statement in the thread's transaction on the provider, if there is one.
        /// </summary>
        private static T Run<T>(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters, Func<NpgsqlCommand, T> work)
        {
            DbSession session;
            if (Sessions.TryGetValue(provider.ConnectionString, out session))
            {
                using (NpgsqlCommand command = new NpgsqlCommand(sql, session._connection, session._transaction))
                {
                    AddParameters(command, parameters);
                    return work(command);
                }
            }
            // Outside a transaction each statement gets its own connection and commits on its own.
            using (NpgsqlConnection connection = new NpgsqlConnection(provider.ConnectionString))
            {
                connection.Open();
                using (NpgsqlCommand command = new NpgsqlCommand(sql, connection))
                {
                    AddParameters(command, parameters);
                    return work(command);
                }
            }
        }

        /// <summary>
        /// Strings go untyped, so that they take the type of the column they meet: text compares
        /// ignoring case against the schema's citext columns, as on SQL Server.
        /// </summary>
        private static void AddParameters(NpgsqlCommand command, IEnumerable<DBParameter> parameters)
        {
            if (parameters == null) return;
            foreach (DBParameter parameter in parameters)
            {
                // A leading @ or : is dropped, so "@KEY" binds as "KEY". Null is sent as DBNull.
                NpgsqlParameter added = command.Parameters.AddWithValue(parameter.Name.TrimStart('@', ':'), parameter.Value ?? DBNull.Value);
                if (parameter.Value is string) added.NpgsqlDbType = NpgsqlDbType.Unknown;
            }
        }

        /// <summary>
        /// Runs a query and returns its rows.
        /// </summary>
        public static Result Query(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters, out DataTable table)
        {
            // Assigned before the try, so the caller always gets a table, which is empty on
            // failure.
            table = new DataTable();
            try
            {
                // An out parameter cannot be captured by a lambda, so the table goes through this
                // local.
                DataTable rows = table;
                Run(provider, sql, parameters, command => new NpgsqlDataAdapter(command).Fill(rows));
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(2034, ResultSeverity.Error, sql + ": " + e.Message, e);
            }
        }

        /// <summary>
        /// Runs a statement and returns the number of rows it touched.
        /// </summary>
        public static Result Execute(CDBProvider provider, string sql, IEnumerable<DBParameter> parameters, out int rows)
        {
            // Stays 0 when the statement fails.
            rows = 0;
            try
            {
                rows = Run(provider, sql, parameters, command => command.ExecuteNonQuery());
                return Result.Success;
            }
            catch (Exception e)
            {
                return new Result(2034, ResultSeverity.Error, sql + ": " + e.Message, e);
            }
        }
    }
}
