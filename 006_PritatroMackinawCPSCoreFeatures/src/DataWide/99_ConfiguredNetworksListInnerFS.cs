/*
 * Defines one record type in a list of configured networks and the recordset that holds those
 * records. The recordset builds each new record through CreateDefaultRecord, and each record
 * attaches its single section when it is constructed. Record limits come from shared static
 * fields, and Max can be overridden per instance. When a record is added or removed in normal
 * mode, the recordset walks every sibling record and recomputes the validity of its SSID field.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
     #region Section(s)
        #region ConfiguredNetworksListInner
    [Serializable()]
    public class ConfiguredNetworksListInner : FeatureNode
    {
        #region Constructors

        /// <summary>
        /// Sets the feature and UI names, then creates the only section with this node as its
        /// parent and registers it with the node.
        /// </summary>
        public ConfiguredNetworksListInner(
            Recordset parent
        ) : base(parent)
        {
            this.FeatureName = "Configured Networks List";
			this.UIName = AcgResources.ID_CONFIGUREDNETWORKSLIST;

			// Sections
			ConfiguredNetworksListInnerSection configurednetworkslistinnersection = new ConfiguredNetworksListInnerSection(this);
            this.AddFeatureSection(configurednetworkslistinnersection);
        }

		#endregion

		#region Serialization Constructor

        /// <summary>
        /// Only FeatureName is set on this path; unlike the public constructor, it assigns no
        /// UIName and adds no section.
        /// </summary>
        protected ConfiguredNetworksListInner(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            this.FeatureName = "Configured Networks List";
        }

		#endregion

		#region FeatureSection Members
		
		public ConfiguredNetworksListInnerSection ConfiguredNetworksListInnerSection
		{
			 get
			 {
			 	// Fetches the section by its numeric id through the node's indexer; the explicit
			 	// cast throws InvalidCastException if that id holds a non-null section of another
			 	// type.
			 	return (ConfiguredNetworksListInnerSection)this[10794];
			 }
		}

		#endregion
}
    #endregion
     #endregion
     
     #region Recset(s)
        #region ConfiguredNetworksListInnerRecset
    [Serializable()]
    public class ConfiguredNetworksListInnerRecset : Recordset
    {
        #region Constructor(s)
        public ConfiguredNetworksListInnerRecset(
		)
            : base(AcgResources.ID_CONFIGUREDNETWORKSLIST)
        {
			SetValues();
        }

        public ConfiguredNetworksListInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
			SetValues(); 
        }
        #endregion

        #region Constants
        /// <summary>
        /// These fields are public, static and not readonly, so every instance shares them, and a
        /// write to any one of them changes the limits of all recordsets of this type.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;

        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// Per-instance override for Max, where -1 means no override; SetValues resets it to -1 in
        /// both constructors.
        /// </summary>
        public int _DynMax;
        #endregion

        #region RecordsetDefinition
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        public override int Max
        {
            get
            {
                // Example: with _DynMax at -1 this returns 5000; after Max = 200 it returns 200,
                // and setting Max = -1 brings back 5000.
                if (_DynMax == -1)
                    return _Max;
                else
                    return _DynMax;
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
                return _Min;
            }
        }

        /// <summary>
        /// The backing field is static, so setting DefaultRecordCount through any one recordset
        /// changes it for all of them.
        /// </summary>
        public static int _DefaultRecordCount;

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            set
            {
                _DefaultRecordCount = value;
            }
        }

        #endregion

        #region FastPropertySets
        public bool HasDiffs
        {
             get
             {
            	return this._HasDiffs;
             }
        }

        #endregion

        #region Methods

        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is a new node parented to this recordset, and the node's
            // constructor has already attached its section.
            return new ConfiguredNetworksListInner(this);
        }
        #endregion

        internal void SetValues()
        {
            #region Constant Assignment
            // SetValues also runs in the deserialization constructor, so _DynMax starts at -1
            // there too, and Max reads 5000 until it is set again.
            _DynMax = -1;
			#endregion
			#region Recordset Properties
            this.SingleInstance = false;
			this.UIName = AcgResources.ID_CONFIGUREDNETWORKSLIST;
			this.DataTransferOrder = 13;
			#endregion
        }

        #region Post Methods
        protected override void OnFinishedAddRecord(IAcpFeatureNode record)
        {
            // The base notification runs first, then the SSID validity refresh.
            base.OnFinishedAddRecord();
            PostOnFinishedAddRecord(record);
        }

        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
        {
            base.OnFinishedRemoveRecord();
            PostOnFinishedRemoveRecord(record);
        }

        private void PostOnFinishedAddRecord(IAcpFeatureNode record)
        {
            RefreshWiFiListWhenRecordChanged(record);
        }

        private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
        {
			RefreshWiFiListWhenRecordChanged(record);
        }

		private void RefreshWiFiListWhenRecordChanged(IAcpFeatureNode record)
		{
            // Returns early during unpacking, while constraints are suspended, or in any mode
            // other than Normal, so validity is not recomputed in those states.
            if (AppInfoManager.UnpackOperation || ConstraintManager.Suspended || AppInfoManager.AppMode != ApplicationMode.Normal)
            {
                return;
            }

            // Walks every record in the changed record's parent recordset, not just the changed
            // one; record.Parent must be a ConfiguredNetworksListInnerRecset, because the as-cast
            // yields null for any other type.
            foreach (FeatureNode fn in record.Parent as ConfiguredNetworksListInnerRecset)
            {
                // The null check skips any entry that is not a ConfiguredNetworksListInner.
                ConfiguredNetworksListInner cnli = fn as ConfiguredNetworksListInner;
                if (cnli != null)
                {
                    cnli.ConfiguredNetworksListInnerSection.DataWideWiFiNetworkSSID_42519.CalculateValidity();
                }
            }
        }
        #endregion
    }
    #endregion
    #endregion
}
