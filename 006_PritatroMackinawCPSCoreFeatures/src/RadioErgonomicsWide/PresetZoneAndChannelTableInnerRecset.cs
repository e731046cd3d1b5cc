/*
 * Holds the list of preset zone and channel rows and sets its size limits. The list must have at
 * least 1 row and at most 5000, unless a per-instance maximum is set, and it starts with no
 * default rows. CreateDefaultRecord builds each new row and then labels its mode-select field by
 * the current record count, skipping that step during undo/redo or in Organizer mode. SetValues
 * gives both constructors the same starting state.
 */
#region Using Directives
using System;
using System.Runtime.Serialization;

using Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide;

using AcpBusinessLayer;
using SeldeTro;
using AcpSecurityLib;
using CommonResources;
using AcpUILib;
#endregion

namespace Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide
{
    [Serializable]
    public  class PresetZoneAndChannelTableInnerRecset : Recordset
    {
        #region Static and Member Data
        /// <summary>
        /// These limits are static, so changing _Max, _Min, _MaxPool or _DefaultRecordCount affects
        /// every instance; only _DynMax belongs to a single instance.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        public static int _DefaultRecordCount = 0;
        #endregion

        #region Constructor
        public PresetZoneAndChannelTableInnerRecset() : base(AcgResources.ID_PRESETZONEANDCHANNELTABLE)
        {
            SetValues();
        }
        #endregion

        #region Custom Constructor
        public PresetZoneAndChannelTableInnerRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            // SetValues runs after the base restores state, so _DynMax ends as -1 and Max falls
            // back to _Max, whatever was saved.
            SetValues();

        }
        #endregion
        #region Public Properties
        public override int MaxPool
        {
            get
            {
                return PresetZoneAndChannelTableInnerRecset._MaxPool;
            }
        }
        public override int Max
        {
            get
           {
                // -1 means there is no per-instance override. For example, after SetValues Max is
                // 5000; after Max = 200 it is 200; setting Max back to -1 returns 5000 again.
                if (this._DynMax == -1)
                    return PresetZoneAndChannelTableInnerRecset._Max; 
                else
                    return this._DynMax;
                }         
            set
            {
                _DynMax = value;             
            }
        }

        public override int Min
        {
            get
            {
                return PresetZoneAndChannelTableInnerRecset._Min;
            }

        }
        public override int DefaultRecordCount
        {
            get
            {
                return PresetZoneAndChannelTableInnerRecset._DefaultRecordCount;
            }
            set
            {
                // This writes the static field, so it changes the default count for all instances.
                PresetZoneAndChannelTableInnerRecset._DefaultRecordCount = value;
            }
        }
        #endregion
        #region Public Methods

        public Boolean HasDiffs
        {
            get { return _HasDiffs; }
        }
        #endregion
        #region Concrete Factory
        public override FeatureNode CreateDefaultRecord()
        {
            // Constructing the row also creates and initializes its inner section, so the
            // mode-select field already exists when PostCreateDefaultRecord fills it.
            FeatureNode newFeatureNode = new PresetZoneAndChannelTableInner(this);

            PostCreateDefaultRecord(newFeatureNode);

            return newFeatureNode;
        }

        #endregion
        #region Initialization
        internal  void SetValues()
        {
           
            _DynMax = -1;
            SingleInstance = false;
            this.UIName = AcgResources.ID_PRESETZONEANDCHANNELTABLE;
            this.DataTransferOrder = 3;
        }

        private void PostCreateDefaultRecord(FeatureNode featureNode)
        {
            // No label is set for a null node, during undo/redo, or in Organizer mode; the row
            // then keeps the ID_MS01 default from its section's Init.
            if (featureNode == null || AppInfoManager.UndoRedoInProgress || AppInfoManager.AppMode == ApplicationMode.Organizer)
            {
                return ;
            }

            // A node of any other type yields a null section through the ?. chain and is left
            // unchanged.
            PresetZoneAndChannelTableInnerSection featureSection = (featureNode as PresetZoneAndChannelTableInner)?.PresetZoneAndChannelTableInnerSection;

            if (featureSection != null)
            {
                // Picks the label from Count as it stands when this runs. Count 0 gives ID_MS01,
                // Count 4 gives ID_MS05, and Count 12 gives ID_MS13. A Count of 13 or more keeps
                // the current value, which is ID_MS01 from Init.
                featureSection.PresetModeSelect.Value = Count switch
                {
                    0 => AcgResources.ID_MS01,
                    1 => AcgResources.ID_MS02,
                    2 => AcgResources.ID_MS03,
                    3 => AcgResources.ID_MS04,
                    4 => AcgResources.ID_MS05,
                    5 => AcgResources.ID_MS06,
                    6 => AcgResources.ID_MS07,
                    7 => AcgResources.ID_MS08,
                    8 => AcgResources.ID_MS09,
                    9 => AcgResources.ID_MS10,
                    10 => AcgResources.ID_MS11,
                    11 => AcgResources.ID_MS12,
                    12 => AcgResources.ID_MS13,
                    _ => featureSection.PresetModeSelect.Value,
                };
            }
        }
        #endregion 
    }
}
