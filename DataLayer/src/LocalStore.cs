using System.IO;
using System.Linq;

namespace DataLayer
{
    /// <summary>
    /// Creates the store that the dbModel connection string names from the schema and seed
    /// shipped in this assembly, the first time it is opened; a store that has tables is kept.
    /// </summary>
    public static class LocalStore
    {
        /// <summary>
        /// Returns true when the store was created by this call.
        /// </summary>
        public static bool EnsureCreated()
        {
            using (var db = new dbModel())
            {
                if (db.Database.SqlQuery<long>("select count(*) from sqlite_master where type = 'table'").Single() > 0)
                {
                    return false;
                }
                db.Database.ExecuteSqlCommand(Read("schema.sql") + Read("seed.sql"));
                return true;
            }
        }

        private static string Read(string name)
        {
            using (var reader = new StreamReader(typeof(LocalStore).Assembly.GetManifestResourceStream(name)))
            {
                return reader.ReadToEnd();
            }
        }
    }
}
