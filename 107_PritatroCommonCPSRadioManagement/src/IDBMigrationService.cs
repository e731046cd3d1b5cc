/*
 * Declares the database migration contract: reading the migration record, migrating radios and
 * common resources for an optional region, listing migration templates, and scheduling a job.
 */
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public interface IDBMigrationService : IService
    {
        MigrationInfo GetDBMigrationRecord();

        void MigrateRadioAndCommonResource(RegionName? regionName, bool migrateHistoryPBAs = false);

        List<MigrationTemplateInfo> ListMigrationTemplateList();

        int ScheduleMigrationJob();

    }
}
