using DBDATA;
using Xunit;

// The export reads every table of the database, so no two tests may change tables at once.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    static class TestDb
    {
        public static void Sql(string query)
        {
            var manager = new DBManagerNpgsql();
            try
            {
                manager.ExecuteNonQuery(query);
            }
            finally
            {
                manager.Close();
            }
        }
    }
}
