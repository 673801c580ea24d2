/*
 * Exports the tables of a PostgreSQL database to CSV files in a DATA folder under the current
 * directory. GetDBDATA first lists table names from pg_tables. For each name it reads the columns
 * from information_schema.columns, picks one schema, and writes every row of that schema's table
 * to a file named schema.table.csv. Each step opens its own DBManagerNpgsql connection and closes
 * it when done. A failure while writing one table's data is appended to DATA/debug.txt and the
 * loop moves on; other failures end the export, and Main appends their message to the same file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using Npgsql;

namespace DBDATA
{
    class Program
    {
        /// <summary>
        /// Set by Main before GetDBDATA runs; holds the output CSVs and debug.txt.
        /// </summary>
        public static string dataFolder { get; set; }

        static void Main(string[] args)
        {
            dataFolder = Path.Combine(Directory.GetCurrentDirectory(), "DATA");
            // Creates the folder if missing and does nothing if it exists.
            Directory.CreateDirectory(dataFolder);
            try
            {
               
                GetDBDATA();
            }
            catch (Exception ex)
            {
                // Only the message is appended, with no line break, so entries from repeated runs
                // run together.
                File.AppendAllText(Path.Combine(dataFolder, "debug.txt"), ex.Message);
            }

        }

        /// <summary>
        /// Splits at the first dot only, so "pkg.distribute_rule" becomes "pkg"."distribute_rule",
        /// and any double quote inside a part is doubled; a name without a dot yields one quoted
        /// identifier.
        /// </summary>
        private static string QuoteName(string name)
        {
            var parts = name.Split(new[] { '.' }, 2);
            return string.Join(".", parts.Select(p => "\"" + p.Replace("\"", "\"\"") + "\""));
        }

        // a value holding a comma, quote or line break is quoted, its quotes doubled, as CSV reads it
        private static string CsvField(object value)
        {
            // DBNull.ToString gives an empty string, so SQL NULLs become empty fields.
            var text = value.ToString();
            return text.IndexOfAny(new[] { ',', '"', '\r', '\n' }) < 0 ? text : "\"" + text.Replace("\"", "\"\"") + "\"";
        }
      
        /// <summary>
        /// tablenames and exported_names live across the whole loop, while table_names,
        /// column_names and data are reset for each table.
        /// </summary>
        private static void GetDBDATA()
        {
            DBManagerNpgsql dBManager = null;
            List<string> tablenames = new List<string>();
            List<string> table_names = new List<string>();
            List<string> column_names = new List<string>();
            List<string> exported_names = new List<string>();
            string data = string.Empty;
            string query = string.Empty;
            try
            {
                dBManager = new DBManagerNpgsql();        
                
                // Returns bare table names without their schema, so a name present in two schemas
                // appears twice, in name order.
                query = "select tablename from pg_tables where schemaname not in('pg_catalog', 'information_schema')order by tablename";

                using (var dt = dBManager.GetDataTable(query))
                {
                    foreach (DataRow row in dt.Rows)
                    {
                        tablenames.Add(row[0].ToString());
                    }
                }
            }
            catch (Exception)
            {
                // Rethrows so a failed listing ends the export; the finally block still closes the
                // connection.
                throw;
            }
            finally
            {
                if (dBManager != null)
                {
                    dBManager.Close();
                }
            }

            // Each pass handles one entry of tablenames, so a name listed twice is processed
            // twice.
            foreach(string tablename in tablenames)
            {
                try
                {
                    data = string.Empty;
                    table_names = new List<string>();
                    column_names = new List<string>();
                    dBManager = null;
                    dBManager = new DBManagerNpgsql();
                    // Filters on table_name only, so rows from every schema holding a table of
                    // that name come back.
                    query = "select table_schema,table_name,column_name from  information_schema.columns WHERE table_name = @table_name";
                    var paramDict = new Dictionary<string, object>();
                    paramDict.Add("table_name", tablename);
                    using (var dt = dBManager.GetDataTable(query, paramDict))
                    {
                        // a table name that stands in several schemas is listed once for each: take the next schema not yet exported
                        var exported_name = dt.Rows.Cast<DataRow>().Select(r => r[0].ToString() + "." + r[1].ToString()).Where(n => !exported_names.Contains(n)).Min();
                        exported_names.Add(exported_name);
                        // Keeps only the chosen schema's rows; table_names repeats the same
                        // qualified name once per column, and only its first entry is used below.
                        foreach (DataRow row in dt.Rows.Cast<DataRow>().Where(r => r[0].ToString() + "." + r[1].ToString() == exported_name))
                        {
                            table_names.Add(row[0].ToString() + "." + row[1].ToString());
                            column_names.Add(row[2].ToString());
                        }
                    }
                    if (dBManager != null)
                    {
                        dBManager.Close();
                    }

                        try
                        {
                            dBManager = null;
                            dBManager = new DBManagerNpgsql();
                            // Quoted identifiers keep mixed case and unusual characters intact in
                            // the SELECT.
                            query = "select * from " + QuoteName(table_names[0]) + " ";
                            // The file is named after the unquoted schema.table; false overwrites
                            // an existing file, and no header row is written.
                            var filepath = Path.Combine(dataFolder, table_names[0] + ".csv");
                            using (StreamWriter sw = new StreamWriter(filepath, false))
                            {
                                using (var dt = dBManager.GetDataTable(query))
                                {
                                    foreach (DataRow row in dt.Rows)
                                    {
                                        data = string.Empty;

                                        // For these six qualified names only a fixed number of
                                        // leading columns is written (7, 4 or 6); every other
                                        // table writes as many columns as information_schema
                                        // listed.
                                        switch (table_names[0])
                                        {
                                            case "pkg.distribute_rule":
                                                for (int j = 0; j < 7; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;
                                            case "add_pkg.distribute_rule":
                                                for (int j = 0; j < 4; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;

                                            case "add_pkg.distribute_status":
                                                for (int j = 0; j < 6; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;

                                            case "pkg.distribute_status":
                                                for (int j = 0; j < 6; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;

                                            case "add_pkg.package_resource":
                                                for (int j = 0; j < 6; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;

                                            case "pkg.package_resource":
                                                for (int j = 0; j < 6; j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;

                                            default:
                                                // column_names has one entry per column of the
                                                // chosen table, matching the width of select *.
                                                for (int j = 0; j < column_names.Count(); j++)
                                                {
                                                    data += CsvField(row[j]) + ",";
                                                }
                                                break;
                                        }

                                        // Drops the trailing comma left after the last field.
                                        data = data.Remove(data.Length - 1);
                                        sw.WriteLine(data);
                                    }
                                }
                                sw.Close();
                            }
                            if (dBManager != null)
                            {
                                dBManager.Close();
                            }
                            column_names = new List<string>();
                            table_names = new List<string>();
                         }
                        catch (Exception ex)
                        {
                            // Logs the message and then the query text, with no separators; the
                            // loop continues with the next table.
                            File.AppendAllText(Path.Combine(dataFolder, "debug.txt"), ex.Message);
                            File.AppendAllText(Path.Combine(dataFolder, "debug.txt"), query);
                        }
                }
                catch (Exception)
                {
                    // Errors outside the inner try, such as a failed column lookup, stop the whole
                    // export and reach Main.
                    throw;
                }
                finally
                {
                    // Closes whichever connection this pass opened last.
                    if (dBManager != null)
                    {
                        dBManager.Close();
                    }
                }
            }
        }

    }
}
