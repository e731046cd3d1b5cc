/*
 * Describes the recordset that holds emergency tone table records. Both constructors finish with
 * SetValues, so runtime settings are put in place whether the set is built new or deserialized.
 * Limits come mostly from static fields shared by every instance, and CreateDefaultRecord builds
 * each new record with this recordset as its parent.
 */
using System;
using System.Runtime.Serialization;
using System.Windows.Forms;
using SeldeTro;
using AcpBusinessLayer;
using AcpUI;
using CommonResources;

namespace  Pritatro.MackinawCPS.CoreFeatures.ConventionalEmergencyProfiles
{
    [Serializable()]
    public class EmergencyToneTableInnerRecset : Recordset
    {
        public EmergencyToneTableInnerRecset()
            : base(AcgResources.ID_EMERGENCYTONETABLE, AcgResources.ID_TONE)
        {
            SetValues();
        }


        #region Serialization
        /// <summary>
        /// the serialization constructor
        /// </summary>
        /// <param name="info">taken from .net doc</param>
        /// <param name="context">taken from .net doc</param>
        public EmergencyToneTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            if (info == null)
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
                     
            // Runs after deserialization as well, so _DynMax always ends up as -1 and any
            // per-instance maximum set before saving is not kept.
            SetValues();
        }
        #endregion

        /// <summary>
        /// Static, so changing it changes the pool limit for every recordset of this type.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;

        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        public int _DynMax;

        public static int _Max = 5000;
        public override int Max
        {
            get
            {
                // -1 is the value SetValues stores to mean no per-instance limit, so the shared
                // _Max applies. Example: after Max = 20 the getter returns 20; after Max = -1 it
                // returns 5000 again, unless _Max was changed.
                if (_DynMax == -1)
                {
                    return _Max;
                }
                else
                {
                    return _DynMax;
                }
            }
            set
            {
                _DynMax = value;
            }
        }

        public static int _Min = 1;
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Static, so the setter changes the default record count for every instance, not just this
        /// one.
        /// </summary>
        public static int _DefaultRecordCount;
        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        public bool HasDiffs
        {
            get
            {
                return _HasDiffs;
            }
        }

        /// <summary>
        /// The new record's constructor adds its own section, so the record returned here already
        /// has one section.
        /// </summary>
        public override FeatureNode CreateDefaultRecord()
        {
            return new EmergencyToneTableInner(this);
        }


        #region Runtime Data

        internal void SetValues()
        {
            _DynMax = -1;
            this.SingleInstance = false;
            this.UIName = AcgResources.ID_EMERGENCYTONETABLE;
            this.KeySeed = AcgResources.ID_TONE;
    
            // Recordset Drag Drop Order
            this.DataTransferOrder = 29;
        }
        #endregion
    }
}
