using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// Builds the sync data for one kind of changed top record; it is obtained through
    /// ICE_Creater.CreateRecordSyncHandler for a single MapOfOneTypeOfRecset.
    /// </summary>
    public interface IRecordSyncHandler
    {
        /// <summary>
        /// 本方法能根据传递进来的BLRecord的类型，来生成可以存储到具体表格的类型.
        /// </summary>
        /// <param name="TopRecord">
        /// 已经变更的BullsEye记录
        /// </param>
        /// <param name="DataUsageOption">
        /// 决定是否包含生产数据.
        /// </param>
        /// <param name="_CE_Creater">
        /// CE的Creater.
        /// </param>
        /// <param name="_SyncMapHandler">
        /// SyncMap，加速BL到EM域的转换速度.
        /// </param>
        SyncData_Record GenerateSyncDataFromBLRecord(IRecord TopRecord, DataUsageEnum DataUsageOption, ICE_Creater _CE_Creater, ISyncMapHandler _SyncMapHandler);
    }
}
