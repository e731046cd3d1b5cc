using System.Collections.Generic;
using BL.Core.Interface;
using BL.RFHooks;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace BL.RadioDataHandler.Interface
{
    /// <summary>
    ///  Special Logic For Sync Data
    /// </summary>
    public abstract class BasePACSpecialLogic:
        IPACSpecialLogic
    {
        public abstract void UpdateVersionAndTimingFieldsOfRadio_WhileNewDefault(IBLDocument Doc_C_R_MVO);

        /// <summary>
        /// Derived classes supply the empty entity model objects for a product family, used as the
        /// starting point before values are filled in.
        /// </summary>
        public abstract Configuration EmptyEMConfiguration(ProductFamily productFamily);

        public abstract KeyValuePair<Radio, Codeplug> EmptyEMRadio();
        public abstract void SetCFSProperty(KeyValuePair<Radio, Codeplug> emRadio, OptionsCollection options);

        public abstract MVOEntry RetrievePureMVOFromRadio(KeyValuePair<Radio, Codeplug> emRadio);

        public abstract MVOEntry RetrievePureMVOForFlashport(KeyValuePair<Radio, Codeplug> emRadio,
            OptionsCollection optionsCollection, string codeplugVersion);

        /// <summary>
        /// The Client Must override this function for DataManager's Nd4S creating.
        /// </summary>
        /// <param name="emRadio"></param>
        /// <returns>
        /// - contains these key:
        ///     - VersionNumber: the version of codeplug.
        ///     - CodeplugName: the name of codeplug.
        ///     - ModelNumber: Model number set of the radio. 
        ///     - VersionString: the version string of Radio.
        ///     - PersonalityAlpha: code of product.
        /// </returns>
        public abstract MultipleFieldsXML GetPCIFields(KeyValuePair<Radio, Codeplug> emRadio);

        #region RFHander Members

        public string Name
        {
            get { return "SyncSpecialLogic"; }
        }


        #endregion

        public SyncData_Record GenerateSyncDataFromBLRecord(
            IRecord TopRecord,
            DataUsageEnum DataUsageOption,
            ICE_Creater _CE_Creater,
            ISyncMapHandler _SyncMapHandler)
        {
            // The map lookup is keyed by the record set name of the top record, so records of an
            // unmapped set produce no sync data at all.
            var mapOfItem = _SyncMapHandler.Search_MapOfOneRecSet(TopRecord.RecSet.Name);
            if (mapOfItem == null)
            {
                // A null result means this record set takes no part in synchronization; callers
                // must expect null rather than an empty record.
                return null;
            }

            // The concrete handler type is named by the mapping definition and created by
            // reflection, so the work is delegated to whatever handler that map names.
            var recHandler = _CE_Creater.CreateRecordSyncHandler(mapOfItem);
            var result = recHandler.GenerateSyncDataFromBLRecord(TopRecord, DataUsageOption, _CE_Creater, _SyncMapHandler);
            return result;
        }
    }
 
}
