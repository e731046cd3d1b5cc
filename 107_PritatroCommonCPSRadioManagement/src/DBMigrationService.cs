/*
 * Passes database migration requests straight to the server accessor received through MEF: reading
 * the migration record, migrating radios and common resources, listing migration templates and
 * scheduling a migration job. No method adds logic or state of its own.
 */
using System.Collections.Generic;
using System.ComponentModel.Composition;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    [Export(typeof(IDBMigrationService)), PartCreationPolicy(CreationPolicy.NonShared)]
    internal class DBMigrationService : ServiceBase, IDBMigrationService
    {
        [ImportingConstructor]
        public DBMigrationService(IServerAccessor serverAccessor)
            : base(serverAccessor)
        {
        }

        public MigrationInfo GetDBMigrationRecord()
        {
            return ServerAccessor.GetMigrationInfo();
        }

        /// <summary>
        /// A null regionName is passed on unchanged; history PBAs are migrated only when the caller
        /// asks for it.
        /// </summary>
        public void MigrateRadioAndCommonResource(RegionName? regionName, bool migrateHistoryPBAs = false)
        {
            ServerAccessor.MigrateRadioAndCommonResource(regionName, migrateHistoryPBAs);
        }

        public List<MigrationTemplateInfo> ListMigrationTemplateList()
        {
            return ServerAccessor.ListMigrationTemplateList();
        }

        /// <summary>
        /// Returns the server's int result as is.
        /// </summary>
        public int ScheduleMigrationJob()
        {
            return ServerAccessor.ScheduleMigrationJob();
        }
    }
}
