/*
 * Central dispatcher that maps each sync data type to its merge handler and routes records into a
 * shared data-source dictionary. The caller owns that dictionary and passes it to every call, so
 * handlers can read what earlier records produced. This makes the order of calls significant: a
 * parent system record has to be merged before its child records.
 */
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;
using System.Globalization;

namespace Pritatro.Common.RadioSyncAlgorithm.RecordToConfigurationHandler
{
    internal class RecordToConfigurationMergeUtil
    {
        #region Varibles

        /// <summary>
        /// Filled once by the static constructor and only read afterward; one handler instance is
        /// shared by every call.
        /// </summary>
        private static Dictionary<SyncDataTypes, IMergeHandler> handlers = null;
        #endregion
        #region "Ctor"
        /// <summary>
        /// Registers 13 types. Zone and PCRKey map to handlers that write nothing, so those records
        /// are accepted instead of being rejected.
        /// </summary>
        static RecordToConfigurationMergeUtil()
        {

            handlers = new Dictionary<SyncDataTypes, IMergeHandler>();

            handlers.Add(SyncDataTypes.CodeplugProperties, new CodeplugPropertiesHandler());

            handlers.Add(SyncDataTypes.RadioProperties, new RadioPropertiesHandler());

            handlers.Add(SyncDataTypes.APXRadioSystem, new APXRadioSystemHandler());

            handlers.Add(SyncDataTypes.APXDataProfile, new APXDataProfileHandler());

            handlers.Add(SyncDataTypes.LanguagePackDataDesc, new LanguagePackDataHandler());

            handlers.Add(SyncDataTypes.VoiceAnnouncemenDataDesc, new VoiceAnnouncementDataHandler());

            handlers.Add(SyncDataTypes.TextToSpeechDataDesc, new TextToSpeechDataHandler());

            handlers.Add(SyncDataTypes.AppDataDesc, new ApkApplicationDataHandler());

            handlers.Add(SyncDataTypes.PCRKey, new PCRKeyHandler());

            handlers.Add(SyncDataTypes.PCRRadioSystem, new PCRRadioSystemHandler());

            handlers.Add(SyncDataTypes.PCRSiteSelectionList, new PCRPCRSiteSelectionHandler());

            handlers.Add(SyncDataTypes.APXFullTrunk, new FNEMergeHandler());

            handlers.Add(SyncDataTypes.Zone, new ZoneMergeHandler());

        }

        #endregion

        #region "Functions"
        /// <summary>
        /// The handler is chosen by the record's own target type, not the parent's. For example, an
        /// APXFullTrunk record with a parent UUID goes to FNEMergeHandler, which writes into the
        /// parent APXRadioSystem.
        /// </summary>
        internal static void Merger(Dictionary<SyncDataTypes, object> dataSource, SyncRecordShell record, Guid? parentUuid= null)
        {
            IMergeHandler mergeHandler = null;
            if (handlers.TryGetValue(record.TargetEntityType, out mergeHandler))
            {
                mergeHandler.Merger(dataSource, record, parentUuid);
            }
            else
            {
                // Any type without a registered handler fails the whole merge call with
                // SyncDataTypeNotSupport.
                throw new CommonException(CommonErrorCode.SyncDataTypeNotSupport, String.Format(CultureInfo.InvariantCulture,"Sync Data type :{0} was not supported by current system! ", record.TargetEntityType.ToString()));
            }
        }
        #endregion
    }

}
