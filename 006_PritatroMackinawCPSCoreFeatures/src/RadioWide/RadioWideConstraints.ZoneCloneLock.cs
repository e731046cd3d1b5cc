/*
 * Constraint and value-setter functions for radio-wide configuration fields. Each one reads values
 * from the given section, its parent, or features fetched by number from FeatureManager, and
 * either returns whether a field is enabled, valid or applicable, or queues undoable changes on a
 * ContainerTask. The largest is the zone clone setter. When zone clone is switched on, it reserves
 * a talkgroup list filled to 240 talkgroups, a conventional system and an MPL configuration
 * record; when it is switched off, it removes them. Several other constraints read the same
 * per-zone cloning bits, and the radio lock functions share one secure-operation condition.
 */
using System;
using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
    using Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList;
    using Pritatro.MackinawCPS.CoreFeatures.ConventionalSystem;
    using Pritatro.MackinawCPS.CoreFeatures.DataWide;
    using Pritatro.MackinawCPS.CoreFeatures.MPLConfiguration;
    using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
    using Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment;

    /// <summary>
    /// Place all RadioWide feature constraints in here
    /// </summary>
    public static partial class RadioWideConstraints
    {

        // VP Partner Inactivity is valid only for VP mode "Connections, Intermittent"
        internal static bool ConVirtualPartnerInactivityTimeEnable(IAcpFeatureSection self)
        {
            // Any other Virtual Partner mode value makes the inactivity time field unavailable.
            return (((Features)self).RadCfgVirtualPartnerMode.Value == 2);
        }

        /// <summary>
        /// Constraint for CloudServicesDisabled bit
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConNotCloudServicesDisabled(IAcpFeatureSection self)
        {
            // When Cloud Services Disabled bit is set, the radio SHALL disable all non-essential radio features that rely on internet-based services. 
            // You have to uncheck or disable.
            return !(((Features)self).RadWideFeaturesCloudServicesDisabled.Value);           
        }


        /// <summary>
        /// Value setter for the radio-wide zone clone enable bit. It runs one of two branches. If
        /// the bit is set, the labtool allows it and no zone has cloning enabled yet, it queues
        /// tasks that create and lock the reserved records. If the bit is clear and no zone has
        /// cloning enabled, it queues tasks that undo that work. If any zone already has cloning
        /// enabled, neither branch runs. After either branch, the MPL section below adds or removes
        /// the clone MPL record. Every change except the flag reset and the static MPL limits goes
        /// through the task, so it can be undone.
        /// </summary>
        public static void ConZoneCloneEnableValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            // The number of talkgroups the reserved list must hold. The same value is the free
            // space required across all talkgroup lists.
            const int DEFAULT_TALKGROUP_LIST_POOL = 240;
            //checking to enable or dnd operation or restoring branch
            if (AppInfoManager.SkipValueSetter)
            {
                // No record is touched and no task is queued when value setters are being skipped.
                return;
            }

            // This field is read for the branch choice and is also written directly when enabling
            // has to be refused.
            Features features = (Features)self;
            AcpField<Boolean> radWideFeaturesZoneCloneEnable = features.RadWideFeaturesZoneCloneEnable_43130;

            // The talkgroup lists, conventional systems and zones are the recsets whose records
            // are added, moved, reordered or re-limited below.
            ASTROTalkgroupListRecset arrASTROTalkGroupList = FeatureManager.GetFeature(2062) as ASTROTalkgroupListRecset;
            ConventionalSystemRecset arrConventionalSystem = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
            // Either labtool bit is enough to allow the enable branch.
            RadioInformation radioInfo = FeatureManager.GetFeature(2049)[0] as RadioInformation;

            //Labtool dependency check done here
            Boolean isFEDFPP = radioInfo.Labtool.RadInfoLabtoolQ52FEDFPPAndZoneClone_A8798.Value || radioInfo.Labtool.RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799.Value;

            // The first zone's permissions are changed on enable and cleared on disable.
            ZoneChannelAssignmentRecset arrZoneChannelAssignment = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            ZoneChannelAssignment firstZone = arrZoneChannelAssignment[0] as ZoneChannelAssignment;
            // Set when any zone already has zone cloning enabled; an empty zone recset leaves it
            // false.
            bool alreadyEnabled = false;
            for (int z = 0; z < arrZoneChannelAssignment.Count; z++)
            {
                if (((ZoneChannelAssignment)arrZoneChannelAssignment[z]).Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    alreadyEnabled = true;
                    break;
                }
            }

            // Enable branch. Each refusal inside it clears the flag, reports a status message and
            // returns before any record is created.
            if (radWideFeaturesZoneCloneEnable.Value && isFEDFPP && !alreadyEnabled)
            {
                //counting Astro Talk Groups 
                int astroTalkGroupTotalCount = 0;
                // This total covers every talkgroup in every list. It is compared with the pool
                // size of the first list below.
                foreach (ASTROTalkgroupList astroTalkgroupList in arrASTROTalkGroupList)
                {
                    TalkgroupTableInnerRecset singleASTroTalkGroupList = astroTalkgroupList.TalkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset;
                    astroTalkGroupTotalCount = astroTalkGroupTotalCount + singleASTroTalkGroupList.Count;
                }

                // Queued before the capacity checks. Each refusal path then drops the last task in
                // the container, which at that point is still this permission change, because
                // nothing else has been added in between.
                task.AddTask(new ChangePermissionsTask(firstZone, (Permissions)14));

                if (arrASTROTalkGroupList != null && arrASTROTalkGroupList.Count > 0)
                {
                    // A talkgroup list recset already at its maximum leaves no room for the
                    // reserved list.
                    if (arrASTROTalkGroupList.Max == arrASTROTalkGroupList.Count)
                    {
                        //Error message and return( that Astro Talk Group List reached the maximum) 
                        AppInfoManager.StatusMsgReport.RegisterMessage((StatusMsgType)1, AppResources.Zone_Clone_Enable_Astro_Talk_Group);
                        // The flag is written directly, not through a task, so refusing leaves
                        // zone clone off.
                        radWideFeaturesZoneCloneEnable.Value = false;
                        for (int z = 0; z < arrZoneChannelAssignment.Count; z++)
                        {
                            var zone = ((ZoneChannelAssignment)arrZoneChannelAssignment[z]).Zone;                            
                        }
                        //Remove the change permission
                        task.Tasks.Remove(task.Tasks[task.Tasks.Count - 1]);
                        return;
                    }

                    // The free talkgroup space is MaxPool of the first list minus the total over
                    // all lists. For example, with MaxPool 1000, a total of 800 leaves 200, which
                    // is below 240 and is refused; a total of 760 leaves exactly 240, which is
                    // accepted.
                    TalkgroupTableInnerRecset firstAstroTalkGroupList = ((ASTROTalkgroupList)arrASTROTalkGroupList[0]).TalkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset;

                    //The zone clone pool needs 240 free talk groups in the talk group list
                    if ((firstAstroTalkGroupList.MaxPool - astroTalkGroupTotalCount) < DEFAULT_TALKGROUP_LIST_POOL)
                    {
                        //Error message and return( that Astro Talk Group List reached the maximum) 
                        AppInfoManager.StatusMsgReport.RegisterMessage((StatusMsgType)1, AppResources.Zone_Clone_Enable_Astro_Talk_Group);
                        radWideFeaturesZoneCloneEnable.Value = false;
                        for (int z = 0; z < arrZoneChannelAssignment.Count; z++)
                        {
                            var zone = ((ZoneChannelAssignment)arrZoneChannelAssignment[z]).Zone;                            
                        }
                        //Remove the change permission
                        task.Tasks.Remove(task.Tasks[task.Tasks.Count - 1]);

                        return;
                    }
                }

                // A conventional system recset at its maximum also refuses enabling. An empty or
                // missing recset skips this check.
                if (arrConventionalSystem != null && arrConventionalSystem.Count > 0)
                {
                    if (arrConventionalSystem.Max == arrConventionalSystem.Count)
                    {
                        //Error message and return( that Conventional System reached the maximum) 
                        AppInfoManager.StatusMsgReport.RegisterMessage((StatusMsgType)1, AppResources.Zone_Clone_Enable_Con_Sys_Full);
                        radWideFeaturesZoneCloneEnable.Value = false;
                        for (int z = 0; z < arrZoneChannelAssignment.Count; z++)
                        {
                            var zone = ((ZoneChannelAssignment)arrZoneChannelAssignment[z]).Zone;                            
                        }
                        //Remove the change permission
                        task.Tasks.Remove(task.Tasks[task.Tasks.Count - 1]);
                        return;
                    }
                }

                // The new list is keyed with the reserved name. Its key field is made read-only
                // only while the add task is queued, and is editable again afterwards.
                FeatureNode AstroTalkGroupList_node = arrASTROTalkGroupList.CreateDefaultRecord();
                ASTROTalkgroupList _AstroTalkGroupList = AstroTalkGroupList_node as ASTROTalkgroupList;
                _AstroTalkGroupList.General.AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665Value = AppResources.Zone_Reserved;

                //Adding default values atTalkgoup List
                AstroTalkGroupList_node.KeyField.Editable = false;
                task.AddTask(new AddRecordTask(AstroTalkGroupList_node));
                AstroTalkGroupList_node.KeyField.Editable = true;
                // The new record is appended last, then moved from index Count-1 to index 0. The
                // disable branch relies on this, because it deletes index 0.
                arrASTROTalkGroupList.MoveRecord(arrASTROTalkGroupList.Count - 1, 0, task);//Always added at the top
                // If, after the add and the move, the key no longer begins with the reserved text,
                // it is set to that text followed by an asterisk.
                if (!_AstroTalkGroupList.General.AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665Value.StartsWith(AppResources.Zone_Reserved))
                {
                    _AstroTalkGroupList.General.AstTlkgrpLstGeneralKeyofASTROTalkgroupList_A12665Value = AppResources.Zone_Reserved + "*"; // Mark it as reserved Astro Talk Group List
                }
                // Permissions 79 are applied to the reserved list; the same value is used for the
                // reserved conventional system below.
                task.AddTask(new ChangePermissionsTask(AstroTalkGroupList_node, (Permissions)79));

                // Index 0 is now the reserved list, so this is its embedded talkgroup table.
                TalkgroupTableInnerRecset _TalkgroupTableInnerRecset = ((ASTROTalkgroupList)arrASTROTalkGroupList[0]).TalkgroupList.EmbeddedRecset as TalkgroupTableInnerRecset;
                task.AddTask(new ChangePermissionsTask(_TalkgroupTableInnerRecset, (Permissions)768));

                // The first talkgroup gets locked permissions only in normal editing. During
                // drag-and-drop or import-copy it is replaced further down instead.
                IAcpFeatureNode firstTalkgroup = _TalkgroupTableInnerRecset[0];
                if (!(AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation))
                {
                    task.AddTask(new ChangePermissionsTask(firstTalkgroup, (Permissions)15));
                }

                // Pads the reserved list with default talkgroups up to 240. The loop ends only
                // because each queued add raises Count. For example, a table with 1 talkgroup gets
                // 239 more.
                while (_TalkgroupTableInnerRecset.Count < DEFAULT_TALKGROUP_LIST_POOL)
                {
                    FeatureNode TalkgroupTableInnerRecset_node = _TalkgroupTableInnerRecset.CreateDefaultRecord();
                    task.AddTask(new ChangePermissionsTask(TalkgroupTableInnerRecset_node, (Permissions)15));
                    TalkgroupTableInnerRecset_node.KeyField.Editable = false;
                    task.AddTask(new AddRecordTask(TalkgroupTableInnerRecset_node));
                    TalkgroupTableInnerRecset_node.KeyField.Editable = true;
                }

                //When in DND or importing, dont append Busy key in record so that It can be overwritten
                if (AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation)
                {
                    // During drag-and-drop or import-copy, the first talkgroup is deleted and a
                    // fresh default record is appended with the same permissions. The table stays
                    // at 240 records.
                    task.AddTask(new DeleteRecordTask((_TalkgroupTableInnerRecset)[0]));
                    var temp_TalkgroupTableInnerRecset_node = _TalkgroupTableInnerRecset.CreateDefaultRecord();
                    task.AddTask(new ChangePermissionsTask(temp_TalkgroupTableInnerRecset_node, (Permissions)15));
                    temp_TalkgroupTableInnerRecset_node.KeyField.Editable = false;
                    task.AddTask(new AddRecordTask(temp_TalkgroupTableInnerRecset_node));
                    temp_TalkgroupTableInnerRecset_node.KeyField.Editable = true;
                }

                /************************************************/

                FeatureNode ConSys_node = arrConventionalSystem.CreateDefaultRecord();
                // The reserved conventional system gets the reserved key and system type 0, is
                // appended, and is then moved to index 0 like the talkgroup list.
                ConventionalSystem _ConventionalSystem = ConSys_node as ConventionalSystem;

                _ConventionalSystem.General.CnvSysGeneralKeyofConventionalSystem_A20482.Value = AppResources.Zone_Reserved;
                _ConventionalSystem.General.CnvSysGeneralSystemType_A13262.Value = 0;
                task.AddTask(new AddRecordTask(ConSys_node));
                arrConventionalSystem.MoveRecord(arrConventionalSystem.Count - 1, 0, task);//Always added at the top
                // After the reserved record is created, both recsets get a minimum of 2: the
                // reserved record plus at least one ordinary record.
                task.AddTask(new ChangePermissionsTask(ConSys_node, (Permissions)79));

                // A special case where only should have two records as Zone CreationConfig bit have set
                task.AddTask(new ChangeMinTask(arrASTROTalkGroupList, 2));
                task.AddTask(new ChangeMinTask(arrConventionalSystem, 2));

                // Same key check and asterisk marking as for the reserved talkgroup list.
                if (!_ConventionalSystem.General.CnvSysGeneralKeyofConventionalSystem_A20482.Value.StartsWith(AppResources.Zone_Reserved))
                {
                    _ConventionalSystem.General.CnvSysGeneralKeyofConventionalSystem_A20482.Value = AppResources.Zone_Reserved + "*"; // Mark it as reserved Conventional System
                }
                task.AddTask(new ChangePermissionsTask(ConSys_node, (Permissions)79));
            }
            else if (!alreadyEnabled && !(radWideFeaturesZoneCloneEnable.Value)) // We need this check to avoid error at Editor open while cheking a Editor
            {
                //Change permission 
                task.AddTask(new ChangePermissionsTask((firstZone), Permissions.None));

                //Change Min from 2 to 1
                task.AddTask(new ChangeMinTask(arrASTROTalkGroupList, 1));
                task.AddTask(new ChangeMinTask(arrConventionalSystem, 1));

                // Disable branch. The minimums go back to 1. When only one talkgroup list exists,
                // a default one is added first, so that deleting index 0 still leaves one record.
                if (arrASTROTalkGroupList.Count == 1)
                {
                    FeatureNode talkGroupList_node = arrASTROTalkGroupList.CreateDefaultRecord();
                    task.AddTask(new AddRecordTask(talkGroupList_node));
                }

                //Remove the reserved talk group list
                task.AddTask(new ChangePermissionsTask(((ASTROTalkgroupList)arrASTROTalkGroupList[0]), Permissions.None));
                // Deletes whatever record sits at index 0, which is where the enable branch placed
                // the reserved list. Its permissions are cleared first.
                task.AddTask(new DeleteRecordTask((ASTROTalkgroupList)arrASTROTalkGroupList[0]));

                // Same keep-one-record step for conventional systems before the reserved one at
                // index 0 is deleted.
                if (arrConventionalSystem.Count == 1)
                {
                    FeatureNode ConSys_node = arrConventionalSystem.CreateDefaultRecord();
                    task.AddTask(new AddRecordTask(ConSys_node));
                }

                //Remove the reserved Conventional System
                task.AddTask(new ChangePermissionsTask(((ConventionalSystem)arrConventionalSystem[0]), Permissions.None));
                task.AddTask(new DeleteRecordTask((ConventionalSystem)arrConventionalSystem[0]));
            }

            #region MPL Configuration

            for (int z = 0; z < arrZoneChannelAssignment.Count; z++)
            {
                var zone = ((ZoneChannelAssignment)arrZoneChannelAssignment[z]).Zone;                
            }

            // This MPL handling runs after either branch, and also when neither ran, unless the
            // method returned early. An empty or missing MPL recset is left alone.
            MPLConfigurationRecset arrMPL = FeatureManager.GetFeature(2078) as MPLConfigurationRecset;
            if ((arrMPL != null) && arrMPL.Count > 0)
            {
                if (radWideFeaturesZoneCloneEnable.Value)
                {
                    // With the flag set, a record named as the clone MPL configuration is
                    // appended. Its key field is read-only during the add only for drag-and-drop
                    // or import-copy.
                    FeatureNode mpl = arrMPL.CreateDefaultRecord();
                    mpl.FeatureName = AcgResources.MPL_Clone_Configuration;
                    task.AddTask(new ChangePermissionsTask(mpl, (Permissions)15));
                    if (AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation)
                    {
                        mpl.KeyField.Editable = false;
                    }
                    task.AddTask(new AddRecordTask(mpl));
                    // The static limits are set directly after the add, not through a task. Every
                    // MPLConfigurationRecset sees the new minimum and maximum of 2.
                    MPLConfigurationRecset._Min = 2; // To make sure that undo/redo operation from editor will work properly
                    MPLConfigurationRecset._Max = 2;
                    if (AppInfoManager.DndOperation || AppInfoManager.ImportCopyOperation)
                    {
                        mpl.KeyField.Editable = true;
                    }
                }
                else if (arrMPL != null && arrMPL.Count > 1)
                {
                    // With the flag clear, only a second record carrying the clone MPL name is
                    // removed. Any other record at index 1 stays.
                    MPLConfiguration mpl = (MPLConfiguration)arrMPL[1];
                    if (mpl.FeatureName == AcgResources.MPL_Clone_Configuration)
                    {
                        task.AddTask(new ChangePermissionsTask(mpl, Permissions.None));
                        // The minimum drops to 1 before the delete and the maximum after it. With
                        // 2 records, the count never goes below the minimum or above the maximum
                        // at any step.
                        MPLConfigurationRecset._Min = 1; // To make sure that undo/redo operation from editor will work properly
                        task.AddTask(new DeleteRecordTask(mpl));
                        MPLConfigurationRecset._Max = 1;
                    }
                }
            }

            #endregion
        }

        //Not include 60H92 60X92 Radio Refresh and vertex
        public static bool ConAPX1000RefreshandVertexNotEditable(IAcpFeatureSection self)
        {
            //radio info for model number
            RadioInformation radioInfo = FeatureManager.GetFeature(2049)[0] as RadioInformation;
            // Takes the first three characters of the radio's model number, so the model number
            // must have at least three characters or Substring throws.
            string modelNumber = radioInfo.General.RadInfoGeneralModelNumber_A8539.Value.Substring(0, 3);
            // A prefix of "H92" or "H93" makes the field not editable; any other prefix keeps it
            // editable.
            if (modelNumber.Equals("H92") || modelNumber.Equals("H93"))
                return false;
            return true;
        }
        //ZCA specific constraint - Checks whether all zone for which fpp is enabled
        public static bool ConZCAFPPDisabledOnAllZones(IAcpFeatureSection self)
        {
            // When the radio-wide FPP bit is off, or the section is missing, the result is true
            // without looking at the zones.
            RadioWide radiowide = FeatureManager.GetFeature(2045)[0] as RadioWide;
            // With the radio-wide FPP bit on, the first zone found with its own FPP bit set makes
            // the result false. For example, three zones with the bit only on the second give
            // false.
            if (radiowide != null && radiowide.Features.ZnChanCfgFPPProtectionFPPEnable_A8142.Value)
            {
                ZoneChannelAssignmentRecset zones = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
                foreach (FeatureNode zone in zones)
                {
                    if (((ZoneChannelAssignment)zone).FPPProtection.ZnChanCfgFPPProtectionFPPEnable_A19562.Value)
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        // If Zone Clone enable is true then return false else true
        public static bool ConZoneCloneEnableApplicable(IAcpFeatureSection self)
        {
            // Applicable only while no zone has zone cloning enabled; an empty zone recset gives
            // true.
            ZoneChannelAssignmentRecset arrZoneChannelAssignment = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            foreach (FeatureNode zoneFeature in arrZoneChannelAssignment)
            {
                ZoneChannelAssignment zone = (ZoneChannelAssignment)zoneFeature;
                if (zone.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                    return false;
            }
            return true;
        }

        public static bool ConZoneCloneEnableValid(IAcpFeatureSection self)
        {
            // A cleared radio-wide zone clone bit is always valid.
            if (((Features)self).RadWideFeaturesZoneCloneEnable_43130.Value == false)
            {
                return true;
            }
            bool setZoneClone = false;
            // A set radio-wide bit is valid only if at least one zone also has cloning enabled.
            // This is the opposite of the applicability check above.
            ZoneChannelAssignmentRecset arrZoneChannelAssignment = FeatureManager.GetFeature(2051) as ZoneChannelAssignmentRecset;
            foreach (FeatureNode zoneFeature in arrZoneChannelAssignment)
            {
                ZoneChannelAssignment zone = (ZoneChannelAssignment)zoneFeature;
                if (zone.Zone.ZnChanCfgZoneZoneCloningEnable_43119.Value == true)
                {
                    setZoneClone = true;
                    break;
                }
            }
            return setZoneClone;

        }

        /// <summary>
        /// Constraint for Dynamic ID bit in conventional system.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        public static bool ConDynamicIDIsEnableInAnyConvSystem(IAcpFeatureSection self)
        {
            // True as soon as one conventional system has Dynamic ID both set and applicable; a
            // set but non-applicable bit does not count.
            ConventionalSystemRecset arrConventionalSystem = FeatureManager.GetFeature(2053) as ConventionalSystemRecset;
            foreach (ConventionalSystem convSystem in arrConventionalSystem)
            {
                // Reads the sub-section stored under key 10119 of each conventional system.
                if (((CoreFeatures.ConventionalSystem.Features)convSystem[10119]).CnvSysFeaturesDynamicIDEnable_A40100.Value && ((CoreFeatures.ConventionalSystem.Features)convSystem[10119]).CnvSysFeaturesDynamicIDEnable_A40100.Applicable)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Constraint for And Set Radio Lock Password Length Based On PCI Validity
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conSetRadioLockPasswordLengthBasedOnPCIValidity(IAcpFeatureSection self)
        {
            // The labtool section is taken from the first record of feature 2045 under key 10093.
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            var labtool = FeatureManager.GetFeature(2045)[0][10093] as Labtool;
            int radioLockPasswordLength = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsMaximumPasswordLength_A8477.Value;
            bool isLabtoolPCI13Supported = labtool.TEN_DIGIT_RL_PSWD_capable_43711.Value;
            // Lengths up to 8 are always valid. Longer ones, such as 10, are valid only when the
            // labtool capability bit is set.
            if (radioLockPasswordLength > 8 && isLabtoolPCI13Supported == false) return false;
            return true;
        }

        /// <summary>
        /// Constraint for And Enable RadioLock Attempts Allowed
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conEnableRadioLockAttemptsAllowed(IAcpFeatureSection self)
        {
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            // The attempts field follows the radio lock bit directly.
            return radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLock_A8836Value;
        }

        /// <summary>
        /// Constraint for And Enable RadioLock RadioInhibitOnDeadlock
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conEnableRadioLockRadioInhibitOnDeadlock(IAcpFeatureSection self)
        {
            // Needs radio lock on and a secure operation value of 1 or 3; any other value, or
            // radio lock off, disables the field.
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            bool radioLock = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLock_A8836Value;
            var secureOperations = radioWideUserInfoAndPassword.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            //Valid Secure Operations: Disabled(1) and Labtool(3)
            if ((secureOperations.Value == 1 || secureOperations.Value == 3) && radioLock) return true;
            return false;
        }

        /// <summary>
        /// Constraint for And Set Radio Lock Value 
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void conEnableRadioLockValueSetter(IAcpFeatureSection self, ContainerTask task)
        {
            // Value setter paired with the two force-change-password constraints below. They test
            // the same condition: secure operation 1 and radio lock on.
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            bool radioLock = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLock_A8836Value;
            var secureOperations = radioWideUserInfoAndPassword.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            var radioLockForceChangePassword = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583;
            // When the condition holds, force-change-password is queued to true. Otherwise no task
            // is added and the stored value is unchanged.
            if (secureOperations.Value == 1 && radioLock)
            {
                // Goes through the task so it can be undone with the triggering edit.
                task.AddTask(new ModifyDataTask<bool>(radioLockForceChangePassword, true));
            }
        }

        /// <summary>
        /// Constraint for And Enable RadioLock ForceChangePassword
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conEnableRadioLockForceChangePassword(IAcpFeatureSection self)
        {
            // Enables the radio lock force-change-password field under the same condition that
            // makes the setter above force it true.
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            bool radioLock = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLock_A8836Value;
            var secureOperations = radioWideUserInfoAndPassword.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            if (secureOperations.Value == 1 && radioLock) return true;
            return false;
        }

        /// <summary>
        /// Constraint for And Enable ForceChangePassword
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool conEnableForceChangePassword(IAcpFeatureSection self)
        {
            // Same rule as the previous constraint, for the general force-change-password field.
            var radioWideUserInfoAndPassword = self as UserInformationAndPasswords;
            bool radioLock = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLock_A8836Value;
            var secureOperations = radioWideUserInfoAndPassword.RefSecureWide.General.SecWideGeneralSecureOperation_A9067;
            var radioLockForceChangePassword = radioWideUserInfoAndPassword.RadWideUserInformationandPasswordsRadioLockForceChangePassword_A3583;
            if (secureOperations.Value == 1 && radioLock) return true;
            return false;
        }

        /// <summary>
        /// Constraint for Audio_Playback_Record_Buffer_Size.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="task"></param>
        internal static void ConShowWarningForRecordings(IAcpFeatureSection self, ContainerTask task)
        {
            // Keeps the recordings warning in the status report in step with the buffer size; the
            // warning is never registered twice.
            Features features = (Features)self;
            AcpCustomRangeField audioRecordBufferSize = features.RadWideFeaturesRecordPlaybackAudioBufferSize_A43125;
            // Sizes below 10 always remove the warning.
            if (audioRecordBufferSize.Value >= 10)
            {
                // The upper bound is 60 when IsFreonRadio is true and 30 otherwise. For example,
                // 45 shows the warning on the first kind and removes it on the second.
                if ((ConstraintHelper.UtilityMack.IsFreonRadio && audioRecordBufferSize.Value <= 60) || (!ConstraintHelper.UtilityMack.IsFreonRadio && audioRecordBufferSize.Value <= 30))
                {
                    // ContainsField is checked first, so repeated edits do not register the
                    // message again.
                    if (!AppInfoManager.StatusMsgReport.ContainsField(AppResources.Audio_Playback_Recordings_Warning))
                    {
                        AppInfoManager.StatusMsgReport.RegisterMessage((StatusMsgType)1, AppResources.Audio_Playback_Recordings_Warning);
                    }
                }
                else
                {
                    if (AppInfoManager.StatusMsgReport.ContainsField(AppResources.Audio_Playback_Recordings_Warning))
                    {
                        AppInfoManager.StatusMsgReport.UnregisterMessage(AppResources.Audio_Playback_Recordings_Warning);
                    }
                }
            }
            else if (AppInfoManager.StatusMsgReport.ContainsField(AppResources.Audio_Playback_Recordings_Warning))
            {
                AppInfoManager.StatusMsgReport.UnregisterMessage(AppResources.Audio_Playback_Recordings_Warning);
            }
        }
        /// <summary>
        /// Constraint for Bluetooth Feature
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSelectBluetoothMicForAuxPTTAudioSourceApplicable(IAcpFeatureSection self)
        {
            // The null-conditional chain gives false when the section is not DigitalAudioOptions,
            // its parent is not RadioWide, or Bluetooth is absent.
            DigitalAudioOptions digitalAudioFeatures = self as DigitalAudioOptions;
            var radioWideFeature = digitalAudioFeatures?.Parent as RadioWide;
            var bluetooth = radioWideFeature?.Bluetooth;
            // Applicable only while Bluetooth is enabled.
            return ((bluetooth != null) && (bluetooth.RadWideBluetoothBluetoothEnable_A37028.Value));
        }

        /// <summary>
        /// Constraint for NFPACompliant bit.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsApplicableNfpaCompliant(IAcpFeatureSection self)
        {
            // The parent cast throws if the section's parent is not RadioWide.
            var radioWideFeatureSection = (RadioWide)(self.Parent);
            var alertToneBool = radioWideFeatureSection.AlertTones.RadProfAlertTonesAlertTones_A7428.Value;
            var nfpaCompliantBool = radioWideFeatureSection.Features.RadWideFeaturesNFPACompliant.Value;
            bool isNfpaRadio = ConstraintHelper.UtilityMack.IsNFPARadio;
            // Never applicable on an NFPA radio. Otherwise it is not applicable when both the
            // compliant bit and alert tones are set. For example, compliant on with tones off
            // stays applicable.
            return !isNfpaRadio && !(nfpaCompliantBool && alertToneBool);
        }

        /// <summary>
        /// Constraint for NFPACompliant and RSM bit.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConIsValidRSMBluetoothNfpaCompliant(IAcpFeatureSection self)
        {
            // The Bluetooth RSM LED bit only matters on NFPA radios.
            var radioWideFeatureSection = (RadioWide)(self.Parent);
            var blueToothRSMLED = radioWideFeatureSection.Bluetooth.RadWideBluetoothBluetoothRSMLED_A37039.Value;
            bool isNfpaRadio = ConstraintHelper.UtilityMack.IsNFPARadio;
            // Non-NFPA radios are always valid; on NFPA radios the result equals the RSM LED bit.
            if (!isNfpaRadio)
                return true;
            return (isNfpaRadio && blueToothRSMLED);
        }

        /// <summary>
        /// Constraint for BroadbandOption based on LTE And Wifi Enable bit.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForVirtualPartnerMode(IAcpFeatureSection self, int index)
        {
            // Only option value 2 depends on broadband hardware. It needs either the LTE hardware
            // bit or the WiFi enable bit.
            if (index == 2)//Virtual Partner
            {
                var dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;
                return ((bool)dataWideFeature.LTE.DataWideLTEHWEnable || dataWideFeature.WIFI.DataWideWIFIEnable_42506Value);
            }
            return true;
        }

        /// <summary>
        /// Constraint for BroadbandOption based on LTE And Wifi Enable bit.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConSmartMessagingValidBasedOnLTEAndWifiEnableBitForSmartMessagingMode(IAcpFeatureSection self, int index)
        {
            //Invalid Modes: Smart Group Auto (1), Smart Group Server (2)
            if (index == 1 || index == 2)
            {
                // For option values 1 and 2, the result is false only when the data-wide section
                // exists and both LTE hardware and WiFi are off; other values are always valid.
                var dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;
                // Smart Group Mode
                if (!(bool)dataWideFeature?.LTE?.DataWideLTEHWEnable && dataWideFeature != null && dataWideFeature.WIFI?.DataWideWIFIEnable_42506Value == false)
                    return false;
            }
            return true;
        }

        /// <summary>
        /// Constraint for ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForSmartLocateReporting.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForSmartLocateReporting(IAcpFeatureSection self, int index)
        {
            // Values 1 and 2 use the same LTE-or-WiFi test; every other value is valid.
            var dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;

            // SmartLocate Reporting
            switch (index)
            {
                // Automatic reporting is allowed with either LTE hardware or WiFi enabled.
                case 1://Automatic
                    return ((bool)dataWideFeature.LTE.DataWideLTEHWEnable || dataWideFeature.WIFI.DataWideWIFIEnable_42506Value);
                case 2://Event Driven
                    return ((bool)dataWideFeature.LTE.DataWideLTEHWEnable || dataWideFeature.WIFI.DataWideWIFIEnable_42506Value);
                default:
                  return true;
            }
        }

        /// <summary>
        /// Constraint for ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForMappingMode.
        /// </summary>
        /// <param name="self"></param>
        /// <param name="index">Mapping Mode</param>
        /// <returns></returns>
        internal static bool ConBroadbandOptionValidBasedOnLTEAndWifiEnableBitForMappingMode(IAcpFeatureSection self, int index)
        {
            //Invalid Modes: Server Assisted (1)
            if (index == 1)
            {
                // Only mapping mode 1 needs LTE hardware or WiFi; other modes are always valid.
                var dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;
                return ((bool)dataWideFeature.LTE.DataWideLTEHWEnable || dataWideFeature.WIFI.DataWideWIFIEnable_42506Value);
            }
            return true;
        }

        /// <summary>
        /// Constraint for ConLTEAndWifiEnableBitForServerAssistedLocationAndLocationEnableIsEnabledAndNotCloudServicesDisabled.
        /// </summary>
        /// <param name="self"></param>
        /// <returns></returns>
        internal static bool ConLTEAndWifiEnableBitForServerAssistedLocationAndLocationEnableIsEnabledAndNotCloudServicesDisabled(IAcpFeatureSection self)
        {
            // Requires three things together: location enabled, LTE hardware or WiFi on, and cloud
            // services not disabled.
            var dataWideFeature = FeatureManager.GetFeature(2028)[0] as DataWide;
            var location = (Location)self;
            bool cloudServicesDisabled = ((RadioWide)(self.Parent)).Features.RadWideFeaturesCloudServicesDisabled.Value;

            // When location is off, the result is false whatever the broadband bits hold.
            if (location.RadWideLocationLocationEnable_A8448.Value)
            {
                if ((bool)dataWideFeature.LTE.DataWideLTEHWEnable || dataWideFeature.WIFI.DataWideWIFIEnable_42506Value)
                {
                    return (!cloudServicesDisabled); //When Cloud Services Disabled bit is set, the radio SHALL make no attempt to use any of the above services even if Location Enable is enabled.
                }
            }
            // Also reached when location is on but neither LTE hardware nor WiFi is enabled.
            return false;
        }
    }
}
