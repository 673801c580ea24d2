/*
 * Runs the built DBData program against the test database and checks the CSV files it writes into
 * a DATA folder under its working folder. Each test creates its own tables, runs the program once,
 * and drops the tables in finally, so a failed assertion leaves no tables behind for later tests.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;

namespace Tests
{
    public class ExportTests
    {
        // Runs the built program in a new working folder, as a user runs it, and gives its DATA folder.
        static string RunExport()
        {
            var folder = Directory.CreateTempSubdirectory().FullName;
            // Starts the program through dotnet from the test output folder, with a fresh
            // temporary folder as its working folder so earlier runs leave no files behind.
            var start = new ProcessStartInfo("dotnet", Path.Combine(AppContext.BaseDirectory, "DBData.dll")) { WorkingDirectory = folder };
            using (var process = Process.Start(start))
            {
                process.WaitForExit();
                // The second test also expects exit code 0, so a failed table must be logged
                // rather than end the program.
                Assert.Equal(0, process.ExitCode);
            }
            return Path.Combine(folder, "DATA");
        }

        [Fact]
        public void Export_writes_each_table_as_a_csv_file()
        {
            TestDb.Sql("create schema if not exists pkg; create schema if not exists add_pkg;"
                + " create table pkg.distribute_rule(c1 int, c2 int, c3 int, c4 int, c5 int, c6 int, c7 int, c8 int);"
                + " insert into pkg.distribute_rule values (1, 2, 3, 4, 5, 6, 7, 8);"
                + " create table add_pkg.distribute_rule(c1 int, c2 int, c3 int, c4 int, c5 int);"
                + " insert into add_pkg.distribute_rule values (9, 8, 7, 6, 5);"
                + " create table export_item(id int, name text); insert into export_item values (1, 'a'), (2, null), (3, 'b,\"c\"')");
            try
            {
                var data = RunExport();
                // For both distribute_rule tables the expected file holds every column except the
                // last: eight columns give seven values, and five give four.
                Assert.Equal(new[] { "1,2,3,4,5,6,7" }, File.ReadAllLines(Path.Combine(data, "pkg.distribute_rule.csv")));
                Assert.Equal(new[] { "9,8,7,6" }, File.ReadAllLines(Path.Combine(data, "add_pkg.distribute_rule.csv")));
                // Files are named schema.table.csv, so this table gets a public prefix. A null is
                // written as an empty field, and a value holding a comma or quote is wrapped in
                // quotes with each inner quote doubled.
                Assert.Equal(new[] { "1,a", "2,", "3,\"b,\"\"c\"\"\"" }, File.ReadAllLines(Path.Combine(data, "public.export_item.csv")));
            }
            finally
            {
                TestDb.Sql("drop table pkg.distribute_rule; drop table add_pkg.distribute_rule; drop table export_item");
            }
        }

        [Fact]
        public void A_failed_table_is_logged_and_the_next_tables_are_written()
        {
            // The test expects the export of pkg.package_resource to fail and zzz_after to be
            // written anyway.
            TestDb.Sql("create schema if not exists pkg; create table pkg.package_resource(c1 int, c2 int, c3 int);"
                + " insert into pkg.package_resource values (1, 2, 3);"
                + " create table zzz_after(name text); insert into zzz_after values ('z')");
            try
            {
                var data = RunExport();
                // The failing query, with schema and table names in double quotes, is expected in
                // DATA/debug.txt.
                Assert.Contains("select * from \"pkg\".\"package_resource\"", File.ReadAllText(Path.Combine(data, "debug.txt")));
                Assert.Equal(new[] { "z" }, File.ReadAllLines(Path.Combine(data, "public.zzz_after.csv")));
            }
            finally
            {
                TestDb.Sql("drop table pkg.package_resource; drop table zzz_after");
            }
        }
    }
}
