using System;
using System.IO;
using MITARA;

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
