using System.Collections.Generic;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    /// Answers which recsets, fields and changed records take part in synchronization. Every check
    /// that has a DataUsageEnum parameter defaults to due_default when the caller leaves it out.
    /// </summary>
    public interface ISyncMapHandler : IRFHandler
    {
        /// <summary>
        /// The property BLRecSetsList gets BL RecSet names which are managed by this ISyncMapHandler.
        /// </summary>
        IList<string> BLRecSetsList { get;}

        /// <summary>
        /// This method returns a string list containing PCIFields.
        /// </summary>
        /// <returns></returns>
        List<string> GetPCIFieldList();

        /// <summary>
        /// This method return MapOfOneTypeOfRecset matching the given RecSetName
        /// </summary>
        /// <param name="RecSetName"></param>
        MapOfOneTypeOfRecset Search_MapOfOneRecSet(string RecSetName);

        /// <summary>
        /// This method return a list of BeMV recset which supports radio specific temples.
        /// </summary>
        /// <returns></returns>
        IList<MapOfOneTypeOfRecset> Search_MapOfRecSetList_ContainsRadioSpecific();

        /// <summary>
        /// This method returns a set of MapOfSyncItem matching the subset of parameters.
        /// </summary>
        /// <param name="RecSetName"></param>
        /// <param name="ChildItemName"></param>
        /// <param name="DataUsageOption"></param>
        IList<MapOfSyncItem> SearchMapItem(string RecSetName,
            string ChildItemName,
            DataUsageEnum DataUsageOption);

        /// <summary>
        /// This method returns a list of MapOfSyncItem which is determined by Radio Specific Temple.
        /// </summary>
        /// <param name="RecSetName"></param>
        /// <param name="DataUsageOption"></param>
        IList<MapOfSyncItem> FindMapOfSyncItemList(string RecSetName,
            DataUsageEnum DataUsageOption);

        /// <summary>
        /// When BL changes, a recset as whole needs to be checked whether it contains data
        /// that shall be synchronized.
        /// </summary>
        /// <param name="TopRecSetName"></param>
        /// <param name="dataUsageEnum"></param>
        bool IfRecSetContainsNeedSyncData(string TopRecSetName, DataUsageEnum dataUsageEnum = DataUsageEnum.due_default);

        /// <summary>
        /// When a recset has no BasicInformation fields that need to be synchronized, when records 
        /// in this recset changed, it still is possible that whole transaction of CP save needs 
        /// to be syncronized. The BE_RadioEnable template will be attached after add/delete records. 
        /// This method will check every changed record of a recset, find if any of them needs this 
        /// full transaction synchronization. 
        /// 
        /// 
        /// </summary>
        /// <param name="TopRecSetName"></param>
        /// <param name="dataUsageEnum"></param>
        bool IfRecordModificationImpactWholeConfigurationSync(string TopRecSetName, DataUsageEnum dataUsageEnum = DataUsageEnum.due_default);

        /// <summary>
        /// Check if a modified node needs to be changed.
        /// </summary>
        /// <param name="CurrentRecord"></param>
        /// <param name="CurrentChildNodeName"></param>
        /// <param name="dataUsageEnum"></param>
        bool IfModifiedNodeNeedSync(ref IRecord CurrentRecord, string CurrentChildNodeName, DataUsageEnum dataUsageEnum = DataUsageEnum.due_default);

        /// <summary>
        /// This method will be called after the modified nodes in a record have been determined synchronizing isn't needed, 
        /// some of unmodified children nodes still need synchronization. 
        /// 
        /// The reason for this call is: sometimes in CPS UI, user make conceptual modification which delete 
        /// original set of nodes, and add another set of node with same content. If we use PropertyChanged to determin whether
        /// synchronization is needed, we make wrong answer. In order to come over this problem, we need to check the actual 
        /// attch setting relationship between BL records and BE Records, to make sure this record's synchronization bit ON.
        /// 
        /// </summary>
        /// <param name="ValueChangedChild"></param>
        bool IfModifiedTopRecord_NeedSync(KeyValuePair<IRecord, List<INode>> ValueChangedChild);

        /// <summary>
        /// This method returns a list of MapOfSyncItem of embedded recset.
        /// </summary>
        /// <returns></returns>
        List<MapOfSyncItem> Search_EmbeddedRecSetItemsOfConfigNode();

        /// <summary>
        /// This method returns a enumeration of recset names which need convert from EM domain to BL domain when AuthorityInSyncMap=BL or
        /// from BL domain to EM domain when AuthorityInSyncMap=EM.
        /// </summary>
        /// <returns></returns>
        IList<MapOfOneTypeOfRecset> Search_RadioConvert_RecSets();

        /// <summary>
        /// This method returns a enumeration of fields names which need convert from EM domain to BL domain when AuthorityInSyncMap=BL or
        /// from BL domain to EM domain when AuthorityInSyncMap=EM.
        /// </summary>
        /// <returns></returns>
        IList<MapOfSyncItem> Search_RadioConvert_Items();
    }
}
