using System;
using System.Collections.Generic;
using Pritatro.Common.CustomException;
using Pritatro.Common.RadioSyncAlgorithm;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DBNodeDataModels;
using Xunit;

namespace Tests
{
    public class RadioSyncAlgorithmTests
    {
        private static SyncDataSourceOfRecord Record(Guid uuid, SyncDataTypes type, params SyncData_FieldItem[] items)
        {
            SyncDataSourceOfRecord record = new SyncDataSourceOfRecord { Uuid = uuid };
            record.BLLSyncData.Add(type, new List<SyncData_FieldItem>(items));
            return record;
        }

        private static Configuration Configuration(params SyncDataSourceOfRecord[] records)
        {
            Configuration config = new Configuration { ConfigurationExt = new ConfigurationExtention { SyncRecords = new Dictionary<Guid, SyncDataSourceOfRecord>() } };
            foreach (SyncDataSourceOfRecord record in records)
            {
                config.ConfigurationExt.SyncRecords.Add(record.Uuid, record);
            }
            return config;
        }

        [Fact]
        public void SyncedRecordsAreMergedIntoTheConfigurationWithTheRecordsTheyReferTo()
        {
            Guid system = Guid.NewGuid();
            Guid tier3 = Guid.NewGuid();
            SyncDataSourceOfRecord top = Record(system, SyncDataTypes.PCRRadioSystem,
                new SyncData_FieldItem("RefTrueRecordUUID_DMR3Site", "site-2"), new SyncData_FieldItem("DMR3SystemAlias", "old"));
            top.BLLSyncData.Add(SyncDataTypes.CodeplugProperties, new List<SyncData_FieldItem> { new SyncData_FieldItem("CodeplugAlias", "Fire") });
            top.SyncDataReferChildUuids = new List<Guid> { tier3 };
            SyncDataSourceOfRecord child = Record(tier3, SyncDataTypes.PCRRadioSystem,
                new SyncData_FieldItem("DMR3SystemAlias", "Tier3"), new SyncData_FieldItem("NetworkId", 7),
                new SyncData_FieldItem("PCRDMR3Sites", new List<PCRDMR3Site>
                {
                    new PCRDMR3Site { DMR3SiteUUID = "site-1", DMR3SiteName = "North", DMR3SiteID = 1 },
                    new PCRDMR3Site { DMR3SiteUUID = "site-2", DMR3SiteName = "South", DMR3SiteID = 2 }
                }));
            child.IsSkipForBLLSyncData = true;
            Configuration config = Configuration(child, top);

            RecordToConfigurationProcessForImport.FillSyncDatasourceOfConfiguration(config);

            Dictionary<SyncDataTypes, object> dataSource = config.ConfigurationExt.SyncDataSource;
            Assert.Equal("Fire", ((Dictionary<string, object>)dataSource[SyncDataTypes.CodeplugProperties])["CodeplugAlias"]);
            Dictionary<Guid, PCRRadioSystem> systems = (Dictionary<Guid, PCRRadioSystem>)dataSource[SyncDataTypes.PCRRadioSystem];
            PCRRadioSystem merged = Assert.Single(systems).Value;
            Assert.Same(systems[system], merged);
            Assert.Equal("Tier3", merged.DMR3SystemAlias);
            Assert.Equal(7, merged.NetworkId);
            Assert.Equal("South", merged.SiteAlias);
            Assert.Equal(2, merged.SiteId);
        }

        [Fact]
        public void ARecordOfATypeWithoutMergeHandlerIsRefused()
        {
            Configuration config = Configuration(Record(Guid.NewGuid(), SyncDataTypes.Radio, new SyncData_FieldItem("SerialNumber", "1")));
            CommonException error = Assert.Throws<CommonException>(() => RecordToConfigurationProcessForImport.FillSyncDatasourceOfConfiguration(config));
            Assert.Equal(CommonErrorCode.SyncDataTypeNotSupport, error.ErrorCode);
        }
    }
}
