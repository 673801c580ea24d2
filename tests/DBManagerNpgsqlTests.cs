/*
 * Checks DBManagerNpgsql against a live PostgreSQL database. It covers connecting with explicit
 * settings, closing, reading rows into a DataTable, and running commands with parameters passed
 * per call or through the SqlParameters property. It also covers committing and rolling back
 * transactions. xUnit builds a new instance for each test, so the constructor creates and fills
 * manager_item fresh each time, and Dispose closes the manager and drops the table afterwards.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DBDATA;
using Npgsql;
using Xunit;

namespace Tests
{
    public class DBManagerNpgsqlTests : IDisposable
    {
        readonly DBManagerNpgsql manager;

        public DBManagerNpgsqlTests()
        {
            // Each test starts with exactly two rows: id 1 named a and id 2 named b.
            TestDb.Sql("create table manager_item(id int, name text); insert into manager_item values (1, 'a'), (2, 'b')");
            manager = new DBManagerNpgsql();
        }

        public void Dispose()
        {
            manager.Close();
            TestDb.Sql("drop table manager_item");
        }

        int[] Ids()
        {
            // Sorts the ids ascending so a test can compare them against a fixed array whatever
            // order the rows were stored in.
            return manager.GetDataTable("select id from manager_item order by id").Rows.Cast<DataRow>().Select(r => (int)r[0]).ToArray();
        }

        [Fact]
        public void Connect_with_given_settings_and_close()
        {
            // Builds two managers with explicit host, database, user and password; the first
            // passes a null port, the second port 5432 and an extra argument of 5.
            var withPort = new DBManagerNpgsql("localhost", "unifier", null, "unifier", "YOUR_DB_PASSWORD");
            var withTimeout = new DBManagerNpgsql("localhost", "unifier", 5432, "unifier", "YOUR_DB_PASSWORD", 5);
            // PostgreSQL returns count(*) as bigint, so the value arrives as a long and must be
            // compared with 2L rather than 2.
            Assert.Equal(2L, withPort.GetDataTable("select count(*) from manager_item").Rows[0][0]);
            withPort.Close();
            withTimeout.Close();
            // A closed manager must refuse further queries with an InvalidOperationException or a
            // subtype of it.
            Assert.ThrowsAny<InvalidOperationException>(() => withTimeout.GetDataTable("select 1"));
        }

        [Fact]
        public void GetDataTable_takes_values_from_a_dictionary_or_a_list()
        {
            var byId = manager.GetDataTable("select name from manager_item where id = @id", new Dictionary<string, object> { { "id", 2 } });
            var byName = manager.GetDataTable("select id from manager_item where name = @name", new List<NpgsqlParameter> { new NpgsqlParameter("name", "a") });
            Assert.Equal("b", byId.Rows.Cast<DataRow>().Single()[0]);
            Assert.Equal(1, byName.Rows.Cast<DataRow>().Single()[0]);
        }

        [Fact]
        public void ExecuteNonQuery_and_ExecuteQuery_take_the_SqlParameters()
        {
            // SqlParameters is set before each call, and ExecuteNonQuery and ExecuteQuery bind it
            // to the @ names in the command text.
            manager.SqlParameters = new List<NpgsqlParameter> { new NpgsqlParameter("id", 3), new NpgsqlParameter("name", "c") };
            manager.ExecuteNonQuery("insert into manager_item values (@id, @name)");
            manager.SqlParameters = new List<NpgsqlParameter> { new NpgsqlParameter("id", 3) };
            using (var reader = manager.ExecuteQuery("select name from manager_item where id = @id"))
            {
                Assert.True(reader.Read());
                Assert.Equal("c", reader.GetString(0));
            }
            // With the property cleared, commands run without parameters: deleting id 1 after
            // inserting id 3 leaves ids 2 and 3, so the count is 2.
            manager.SqlParameters = null;
            manager.ExecuteNonQuery("delete from manager_item where id = 1");
            using (var reader = manager.ExecuteQuery("select count(*) from manager_item"))
            {
                Assert.True(reader.Read());
                Assert.Equal(2L, reader.GetInt64(0));
            }
        }

        [Fact]
        public void A_commit_keeps_a_row_and_a_rollback_drops_one()
        {
            // The first transaction commits id 3; the second inserts id 4 and is rolled back, so
            // only ids 1, 2 and 3 remain.
            manager.BeginTran();
            manager.ExecuteNonQuery("insert into manager_item values (@id, 'c')", new Dictionary<string, object> { { "id", 3 } });
            manager.CommitTran();
            manager.BeginTran();
            manager.ExecuteNonQuery("insert into manager_item values (@id, 'd')", new List<NpgsqlParameter> { new NpgsqlParameter("id", 4) });
            manager.RollBack();
            Assert.Equal(new[] { 1, 2, 3 }, Ids());
        }
    }
}
