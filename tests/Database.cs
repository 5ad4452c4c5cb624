using System;
using System.IO;
using Helper;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// Builds the test database afresh from the schema file that ships with Sqls.
    /// </summary>
    public class Database
    {
        public Database()
        {
            DBHelper.ExecuteNonQuery("DROP TABLE IF EXISTS Admin, Clerck, Insurance, Patient, Price, Service, Shift, Test");
            DBHelper.ExecuteNonQuery(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Clinick.sql")));
        }
    }

    [CollectionDefinition("Database")]
    public class DatabaseCollection : ICollectionFixture<Database> { }
}
