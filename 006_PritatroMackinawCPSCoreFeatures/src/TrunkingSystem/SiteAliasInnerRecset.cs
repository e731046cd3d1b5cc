/*
 * Defines the recordset that holds Site Alias records, with static limits, a per-instance maximum
 * override and a record factory. Both constructors call SetValues, which resets the override and
 * sets the UI name and transfer order. CreateDefaultRecord creates each new record as a
 * SiteAliasInner node bound to this recordset.
 */
using System.Runtime.Serialization;
using System;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
    [Serializable]
    public class SiteAliasInnerRecset : Recordset 
    {
        /// <summary>
        /// _MaxPool equals int.MaxValue; these static limits are shared by every instance.
        /// </summary>
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// -1 means no override, so Max falls back to the static _Max of 5000; SetValues resets it
        /// to -1 in both constructors.
        /// </summary>
        public int _DynMax;
        public static int _DefaultRecordCount;

        public SiteAliasInnerRecset(): base(AcgResources.ID_SITEALIAS)

        {
            SetValues();
        }
        
        public SiteAliasInnerRecset(SerializationInfo info,StreamingContext context):base(info,context) 
        {
            if(info == null)
            {
                 throw new ArgumentNullException(AcgResources.ID_INFO);  
            }
            SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        /// <summary>
        /// Setting Max writes only this instance's override: for example, setting 200 makes Max
        /// return 200 until SetValues runs again, and assigning -1 brings back 5000.
        /// </summary>
        public override int Max
        {
            get
            {
                if (_DynMax == -1)
                {
                    return _Max;
                }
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
        /// Backed by a static field, so setting it on one recordset changes the default count for
        /// all of them; it starts at 0.
        /// </summary>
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

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new SiteAliasInner(this);
        }

        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_SITEALIAS;
            this.DataTransferOrder = 43;
        }
    }

    
}
