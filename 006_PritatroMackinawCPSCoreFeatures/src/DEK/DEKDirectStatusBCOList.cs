/*
 * Defines one record type and its recordset for the Direct Status BCO list. Both recordset
 * constructors call SetValues to fix its metadata and reset the dynamic limit. CreateDefaultRecord
 * makes each new record. Each record builds a single inner section when constructed and reads it
 * back by id.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
    using global::CommonResources;
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    
    [Serializable()]
    public class DirectStatusBCOListInner : FeatureNode
    {
        
        /// <summary>
        /// Looks up the child stored under id 10237 and casts it explicitly, so an entry of another
        /// type throws InvalidCastException.
        /// </summary>
        public DirectStatusBCOListInnerSection DirectStatusBCOListInnerSection
        {
            get
            {
                return ((DirectStatusBCOListInnerSection)(this[10237]));
            }
        }
        
        /// <summary>
        /// Builds the single inner section with this node as its parent and registers it, which the
        /// property above then reads back.
        /// </summary>
        public DirectStatusBCOListInner(Recordset parent) : 
                base(parent)
        {
            this.FeatureName = "Direct Status BCO List";
            this.UIName = AcgResources.ID_DIRECTSTATUSBCOLIST;
            DirectStatusBCOListInnerSection section = new DirectStatusBCOListInnerSection(this);
            this.AddFeatureSection(section);
        }
        
        /// <summary>
        /// Unlike the public constructor, this one adds no section and leaves UIName unset; only
        /// FeatureName is reassigned after the base constructor runs.
        /// </summary>
        protected DirectStatusBCOListInner(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            this.FeatureName = "Direct Status BCO List";
        }
    }
    
    [Serializable()]
    public class DirectStatusBCOListInnerRecset : Recordset
    {
        
        /// <summary>
        /// Per-instance limit; -1 means unset and makes Max fall back to the shared _Max.
        /// </summary>
        public int _DynMax;
        
        /// <summary>
        /// Static, so a value set through DefaultRecordCount on any instance applies to every
        /// instance of this recordset type.
        /// </summary>
        public static int _DefaultRecordCount;
        
        public static int _MaxPool = 2147483647;
        
        public static int _Max = 5000;
        
        public static int _Min = 1;
        
        public DirectStatusBCOListInnerRecset() : 
                base(AcgResources.ID_DIRECTSTATUSBCOLIST)
        {
            this.SetValues();
        }
        
        public DirectStatusBCOListInnerRecset(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            if ((null == info))
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
            this.SetValues();
        }
        
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }
        
        /// <summary>
        /// Example: after SetValues, Max returns 5000; setting it to 200 returns 200; setting it
        /// back to -1 restores 5000. The setter checks nothing against Min or MaxPool.
        /// </summary>
        public override int Max
        {
            get
            {
                if ((this._DynMax == -1))
                {
                    return _Max;
                }
                return this._DynMax;
            }
            set
            {
                this._DynMax = value;
            }
        }
        
        public override int Min
        {
            get
            {
                return _Min;
            }
        }
        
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
            get
            {
                return this._HasDiffs;
            }
        }
        
        public override FeatureNode CreateDefaultRecord()
        {
            return new DirectStatusBCOListInner(this);
        }
        
        /// <summary>
        /// Called from both constructors, so a deserialized recordset also has its dynamic limit
        /// reset to -1.
        /// </summary>
        internal void SetValues()
        {
            this._DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_DIRECTSTATUSBCOLIST;
            this.DataTransferOrder = 14;
        }
    }
}
