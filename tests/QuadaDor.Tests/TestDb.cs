using System;
using System.IO;
using MITARA;

// One database file at a time: DbHelperSQL.DbFile is static, so test classes must not run side by side.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace QuadaDor.Tests
{
    /// <summary>A new database file from schema.sql for each test class that asks for one.</summary>
    public class TestDb : IDisposable
    {
        public TestDb()
        {
            Culture.Apply();
            DbHelperSQL.DbFile = Path.Combine(Path.GetTempPath(), "quadador-" + Guid.NewGuid().ToString("N") + ".db");
            DbHelperSQL.EnsureDatabase();
        }

        public void Dispose()
        {
            File.Delete(DbHelperSQL.DbFile);
        }
    }
}
