/*
 * Maps the database tables for LINQ to SQL. Service opens one context per call through
 * CreateDataContext and disposes it, so tracked rows last only for that call; StorePrograms
 * commits its inserts and deletes in one SubmitChanges.
 */
using System.Data;
using System.Data.Linq;
using Obtatia.Data;

namespace Obtatia
{
    /// <summary>
    /// The back end's database: one table per entity in Data/ (schema in Data/schema.sql).
    /// </summary>
    public class ObtatiaDB : DataContext
    {
        public ObtatiaDB(IDbConnection connection)
            : base(connection)
        {
        }

        public Table<PodcastStat> PodcastStat { get { return GetTable<PodcastStat>(); } }
        public Table<Preset> Preset { get { return GetTable<Preset>(); } }
        public Table<ProductDownload> ProductDownload { get { return GetTable<ProductDownload>(); } }
        /// <summary>
        /// Rows marked Is_deleted stay in the table, and the guide reads filter them out.
        /// </summary>
        public Table<Program> Program { get { return GetTable<Program>(); } }
        public Table<ProgramActive> ProgramActive { get { return GetTable<ProgramActive>(); } }
        public Table<ProgramRelated> ProgramRelated { get { return GetTable<ProgramRelated>(); } }
        public Table<Recording> Recording { get { return GetTable<Recording>(); } }
    }
}
