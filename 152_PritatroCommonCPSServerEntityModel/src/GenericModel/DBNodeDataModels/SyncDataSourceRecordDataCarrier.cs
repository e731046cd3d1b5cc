namespace Pritatro.CommonCPS.Server.EntityModel.GenericModel.DBNodeDataModels
{
    /// <summary>
    /// The synced data of a top record in a document's save data: what happened to the record and
    /// whether its synced values and options go to the server.
    /// </summary>
    public class SyncDataSourceRecordDataCarrier : SyncDataSourceOfRecord
    {
        public RecordModifier recordModifier;

        public bool IsNeedSyncBLLData { get; set; }

        public bool IsNeedSyncHOptionData { get; set; }
    }
}
