namespace BL.RadioDataHandler.Interface
{

    using System.Diagnostics;
    using System.Globalization;
    using System.Threading;

    using BL.Core.Interface;

    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

    /// <summary>
    /// This class is an example to handle record synchronization, you can implements your own class to handle.
    /// </summary>
    public abstract class Base_RecordSyncHandler : IRecordSyncHandler
    {
        /// <summary>
        /// Set by the public constructor; the parameterless constructor leaves it null, and
        /// GenerateSyncDataFromBLRecord then fails when it reads IsEntryForSyncData.
        /// </summary>
        protected MapOfOneTypeOfRecset MapOfOneRecSetSyncItem;

        protected Base_RecordSyncHandler()
        {

        }
        public Base_RecordSyncHandler(MapOfOneTypeOfRecset thisMapOfRecSet)
        {
            MapOfOneRecSetSyncItem = thisMapOfRecSet;
        }

        public virtual SyncData_Record GenerateSyncDataFromBLRecord(IRecord TopRecord, DataUsageEnum DataUsageOption, 
            ICE_Creater _CE_Creater, ISyncMapHandler _SyncMapHandler)
        {
            // The culture is switched to invariant for the whole conversion, so that numbers and
            // dates are formatted alike on every machine. The finally block restores the old
            // culture even when a converter throws.
            var oldCulture = Thread.CurrentThread.CurrentCulture;

            try
            {
                Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;

                var resultSyncData = new SyncData_Record();

                resultSyncData.BLRecordUuid = TopRecord.UUID;
                resultSyncData.BLRecSetName = TopRecord.RecSet.Name;
                resultSyncData.IsEntryForSyncData = MapOfOneRecSetSyncItem.IsEntryForSyncData;

                var mapItems = _SyncMapHandler.FindMapOfSyncItemList(TopRecord.RecSet.Name, DataUsageOption);

                // The target entity type is taken from the first map item only; later items are
                // assumed to share it. If there are no map items, the type stays unset.
                SyncDataTypes? targetType = null;
                foreach (var mapItem in mapItems)
                {
                    if (targetType == null)
                    {
                        targetType = mapItem.EmType;
                        resultSyncData.TargetEntityType = (SyncDataTypes)targetType;
                    }

                    var subNodeList = SyncDataUtility.GetChildren(TopRecord, mapItem);
                    var emValueConverter = _CE_Creater.CreateFieldValueConverter(mapItem);

                    object entityPropertyValue = emValueConverter.ConvertFromBL2EM(subNodeList);

                    // Null results are left out of the record, so a property whose converter
                    // returns null, such as a one-way reverse or an unchanged value, is absent
                    // rather than null.
                    if (entityPropertyValue != null)
                    {
                        var itemOfSyncDataRecord = new SyncData_FieldItem(mapItem.PropertyInfoName, entityPropertyValue);

                        //For Javascript Object Not Initialized Bug 1439359
                        //----The result will be used by Javascript, and the parsed value will 
                        //----be send to codeplug. But if we do not initialized the object member,
                        //----The value sending to codeplug will be invalid from radio specific part.
                        //----(DataManager.js) function RemoveUndefinedItems() was not called for 
                        //----every radio specific object member.
                        if (mapItem.DataUsage == DataUsageEnum.RadioSpecificData)
                        {
                            itemOfSyncDataRecord.NotAboutConfiguration = true; 
                        }

                        // Items are grouped by the map item's entity type, which may differ from
                        // the target type of the record.
                        resultSyncData.AddFieldItem(mapItem.EmType, itemOfSyncDataRecord);
                    }
                    else
                    {
                        Debug.WriteLine(string.Format(CultureInfo.InvariantCulture,
                            "[SyncData] ConvertFromBL2EM Item: {0}. Result is null.", mapItem.PropertyInfoName));
                    }
                }

                return resultSyncData;
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = oldCulture;
            }
        }
    }
}
