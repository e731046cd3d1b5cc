using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections.ObjectModel;
using System.Diagnostics;
using System.Windows;

using Pritatro.CommonCPS.RadioManagement.UIModels;

using BL.Core.Interface;
using BL.Constructor.Interface;
using Pritatro.CommonCPS.Server.EntityModel;


namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /**********************************************************************
     * This class is the trkPerTG RefField(42163).
     * The selected records should not be contained in the available list.
     * For example, T1, T2, and T3 are selected. And then on T3, it's available
     * list should be T1, T2, T4 etc.
     * 
     * Demo: 
     *      TrkPerTalkgroup(42163)
     **********************************************************************/
    internal class TrkPerTalkgroupRefField : NormalRefField
    {
        #region Ctor

        public TrkPerTalkgroupRefField(IRefField refField)
            : base(refField)
        {
        }

        #endregion

        #region Public Functions

        /// <summary>
        /// Create a list collecting all available
        /// </summary>
        public override ObservableCollection<Set> GetAvailableSet(Guid? parentSetGuid = default(Guid?))
        {
            Debug.Assert(TelePortMode || parentSetGuid.HasValue == false, "Within a configuration, shall never provide the Parent Set UUID");
            IRefField blField = RefField;

            ObservableCollection<Set> selectSetList = new ObservableCollection<Set>();

            // Gathered once before the loop, so each candidate is checked against a fixed list.
            List<IRecord> selectedRecords = GetAllSelectedRecords(blField);

            foreach (IRecord blSetRecord in blField.AllUISelectableRecords)
            {
                // Contains compares by reference, the same way the SelRecord check does.
                if (blSetRecord == blField.SelRecord || selectedRecords.Contains(blSetRecord))
                {
                    continue;
                }

                // Build set info (in UI model) to parent set
                Set parentSet = null;
                Set set = BuildAvailableSetInfor(blSetRecord, out parentSet);
                IRecord blRecord = null;
                if (set.BLRecord == null)
                {
                    //Build preload fields at default
                    if (set.ID == parentSet.ID)
                    {
                        ConfigModelBuilder.InitConfigPreloadFieldsBuilder(set, blSetRecord, TelePortMode, true);
                    }
                    else // This typically means for different sets or telebrowse map record and valuffield record
                    {
                        ConfigModelBuilder.InitTelePortPreloadFieldsBuilder(set, parentSet.ID.Value, parentSet.SetType, null, null);
                    }
                }
                else
                {
                    // BLRecord is taken off the set before building, as in the base class.
                    blRecord = set.BLRecord;
                    set.BLRecord = null;
                    ConfigModelBuilder.InitConfigPreloadFieldsBuilder(set, blRecord, TelePortMode, true);
                }

                selectSetList.Add(set);
            }

            return selectSetList;
        }

        #endregion

        #region Private Functions

        /// <summary>
        /// Walks every record in the grandparent record set and collects the TrkPerTalkgroup_42163
        /// selection of each one.
        /// </summary>
        private List<IRecord> GetAllSelectedRecords(IRefField blField)
        {
            IRecSet recSet = blField.Parent.Parent as IRecSet;
            List<IRecord> selectedTGs = new List<IRecord>();
            foreach (IRecord item in recSet)
            {
                IRefField field = item.GetField("TrkPerTalkgroup_42163") as IRefField;
                // Rows with no selection add null, which is harmless because candidate records are
                // never null.
                selectedTGs.Add(field.SelRecord);
            }
            return selectedTGs;
        }
        #endregion
    }
}
