/*
 * Wraps one open PostgreSQL connection through Npgsql and runs SQL text on it. It can return
 * results as a filled DataTable or a live NpgsqlDataReader, or run statements only for their
 * effect. Each query method builds a fresh NpgsqlCommand on the shared connection and attaches the
 * current transaction, if BeginTran set one. Parameters come either as a name-to-value dictionary,
 * turned into new NpgsqlParameter objects, or as ready-made parameter lists; the one-argument
 * ExecuteQuery and ExecuteNonQuery use SqlParameters. The connection opens in the constructor and
 * stays open until Close.
 */
using Npgsql;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace DBDATA
{
    public class DBManagerNpgsql
    {
        /// <summary>
        /// Opened by each constructor and shared by every command; after Close it is disposed and
        /// the instance cannot run more queries.
        /// </summary>
        private NpgsqlConnection sqlConnection;
        /// <summary>
        /// Null until BeginTran; every command is given this value, so with no transaction each
        /// statement runs on its own.
        /// </summary>
        private NpgsqlTransaction sqlTransaction;
        /// <summary>
        /// Parameter list read by the single-argument ExecuteQuery and ExecuteNonQuery; both of the
        /// overloads they call accept it being null.
        /// </summary>
        public List<NpgsqlParameter> SqlParameters { get; set; }

        /// <summary>
        /// Delegates to the five-argument constructor with fixed local settings, so creating an
        /// instance opens a connection at once.
        /// </summary>
        public DBManagerNpgsql() : this("localhost", "unifier", 5432, "unifier", "YOUR_DB_PASSWORD")
        {
        }

        public DBManagerNpgsql(string dbServer, string dbName, int? dbPort, string dbUser, string dbPass)
        {
            // Port falls back to 5432 when null; Timeout is the connect wait and CommandTimeout
            // the per-command limit, both in seconds. Pooling lets Close hand the physical
            // connection back to the pool, and Enlist joins an ambient System.Transactions
            // transaction when one exists.
            var npgsqlStrb = new NpgsqlConnectionStringBuilder()
            {
                Host = dbServer,
                Database = dbName,
                Port = dbPort ?? 5432,
                Username = dbUser,
                Password = dbPass,
                Timeout = 20,
                CommandTimeout = 20,
                Pooling = true,
                Enlist = true
            };
            this.sqlConnection = new NpgsqlConnection(npgsqlStrb.ConnectionString);
            // Opened here, so a bad host or bad credentials make construction throw.
            this.sqlConnection.Open();
        }

        /// <summary>
        /// Same as the previous constructor, but a non-null timeout replaces 20 seconds for both
        /// connecting and each command; for example, timeout 60 gives Timeout=60 and
        /// CommandTimeout=60.
        /// </summary>
        public DBManagerNpgsql(string dbServer, string dbName, int? dbPort, string dbUser, string dbPass,int? timeout)
        {
            var npgsqlStrb = new NpgsqlConnectionStringBuilder()
            {
                Host = dbServer,
                Database = dbName,
                Port = dbPort ?? 5432,
                Username = dbUser,
                Password = dbPass,
                Timeout = timeout ?? 20,
                CommandTimeout = timeout ?? 20,
                Pooling = true,
                Enlist = true
            };
            this.sqlConnection = new NpgsqlConnection(npgsqlStrb.ConnectionString);
            this.sqlConnection.Open();
        }

        /// <summary>
        /// Closes and disposes the connection; nothing else on this instance works afterwards.
        /// </summary>
        public void Close()
        {
            this.sqlConnection.Close();
            this.sqlConnection.Dispose();
        }

        /// <summary>
        /// Later commands pick the transaction up through sqlTransaction until CommitTran or
        /// RollBack.
        /// </summary>
        public void BeginTran()
        {
            this.sqlTransaction = this.sqlConnection.BeginTransaction(IsolationLevel.Snapshot);
        }

        public void CommitTran()
        {
            // Reads sqlTransaction, so BeginTran must have run first; the Connection check skips
            // the commit when the transaction is no longer tied to a connection.
            if (this.sqlTransaction.Connection != null)
            {
                this.sqlTransaction.Commit();
                this.sqlTransaction.Dispose();
            }
        }

        public void RollBack()
        {
            // Same precondition and guard as CommitTran, but discards the transaction's changes.
            if (this.sqlTransaction.Connection != null)
            {
                this.sqlTransaction.Rollback();
                this.sqlTransaction.Dispose();
            }
        }

        public DataTable GetDataTable(string query, Dictionary<string, object> paramDict)
        {
            DataTable dt = null;

            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;

                foreach (var item in paramDict)
                {
                    cmd.Parameters.Add(new NpgsqlParameter(item.Key, item.Value));
                }

                // The adapter runs the command and copies every result row into the new table, so
                // the data stays usable after the command is disposed.
                var da = new NpgsqlDataAdapter(cmd);
                dt = new DataTable();
                da.Fill(dt);
            }

            return dt;
        }

        /// <summary>
        /// Adds the caller's own parameter objects rather than copies.
        /// </summary>
        public DataTable GetDataTable(string query, List<NpgsqlParameter> parameters)
        {
            DataTable dt = null;

            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;
                foreach (var item in parameters)
                {
                    cmd.Parameters.Add(item);
                }
                var da = new NpgsqlDataAdapter(cmd);
                dt = new DataTable();
                da.Fill(dt);

                // Detaches the caller's parameters from this command so the same objects can be
                // added to another command later.
                cmd.Parameters.Clear();
            }

            return dt;
        }

        /// <summary>
        /// Runs the query with no parameters through the dictionary overload.
        /// </summary>
        public DataTable GetDataTable(string query)
        {
            return GetDataTable(query, new Dictionary<string, object>());
        }

        /// <summary>
        /// Returns a reader still reading from the shared connection; the caller reads and disposes
        /// it, and the connection cannot start another command while it is open.
        /// </summary>
        public NpgsqlDataReader ExecuteQuery(string query, Dictionary<string, object> paramDict)
        {
            NpgsqlDataReader dr = null;

            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;

                foreach (var item in paramDict)
                {
                    cmd.Parameters.Add(new NpgsqlParameter(item.Key, item.Value));
                }

                dr = cmd.ExecuteReader(CommandBehavior.Default);
            }

            return dr;
        }

        /// <summary>
        /// A null list runs the query without parameters.
        /// </summary>
        public NpgsqlDataReader ExecuteQuery(string query, List<NpgsqlParameter> parameters)
        {
            NpgsqlDataReader dr = null;

            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;
                if (parameters != null)
                {
                    cmd.Parameters.AddRange(parameters.ToArray());
                }
                dr = cmd.ExecuteReader(CommandBehavior.Default);

                // As in GetDataTable, frees the parameter objects for reuse.
                cmd.Parameters.Clear();
            }

            return dr;
        }

        /// <summary>
        /// Uses whatever SqlParameters holds at call time.
        /// </summary>
        public NpgsqlDataReader ExecuteQuery(string query)
        {
            return ExecuteQuery(query, this.SqlParameters);
        }

        /// <summary>
        /// Runs a statement for its effect and discards the affected-row count.
        /// </summary>
        public void ExecuteNonQuery(string query, Dictionary<string, object> paramDict)
        {
            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;

                foreach (var item in paramDict)
                {
                    cmd.Parameters.Add(new NpgsqlParameter(item.Key, item.Value));
                }

                cmd.ExecuteNonQuery();
            }
        }

        public void ExecuteNonQuery(string query, List<NpgsqlParameter> parameters)
        {
            using (var cmd = new NpgsqlCommand())
            {
                cmd.Connection = this.sqlConnection;
                cmd.Transaction = this.sqlTransaction;
                cmd.CommandText = query;

                // Null and empty lists both run the statement without parameters.
                if (parameters != null && parameters.Count > 0)
                {
                    cmd.Parameters.AddRange(parameters.ToArray());
                }

                cmd.ExecuteNonQuery();

                cmd.Parameters.Clear();
            }
        }

        public void ExecuteNonQuery(string query)
        {
            ExecuteNonQuery(query, this.SqlParameters);
        }
    }
}
