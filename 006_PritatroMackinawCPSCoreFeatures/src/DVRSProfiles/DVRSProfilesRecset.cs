/*
 * Holds the collection of DVRS profile records and sets the recordset's identity, table page and
 * key seed. It also bounds how many records the recordset may hold. Both constructors run
 * SetValues after the base constructor, and CreateDefaultRecord produces new DVRSProfiles nodes
 * owned by this recordset.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    using System;
    using System.Runtime.Serialization;
    using AcpBusinessLayer;
    using CommonResources;
    using SeldeTro;

    [Serializable]
    public class DVRSProfilesRecset : AcpBusinessLayer.Recordset
    {
        public static int _MaxPool = 2147483647;
        public static int _Max = 5000;
        public static int _Min = 1;
        /// <summary>
        /// The value -1 means no per-instance limit, and Max then falls back to the static _Max.
        /// </summary>
        public int _DynMax;

        public DVRSProfilesRecset() : base(CommonResources.AcgResources.ID_DVRSPROFILES, CommonResources.AcgResources.ID_PROFILE )
        {
            SetValues();
        }

        public DVRSProfilesRecset(SerializationInfo info, StreamingContext context) : base(info, context)
        {
            if (info == null)
            {
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }
            SetValues();
        }

        public override int MaxPool
        {
            get
            {
                return DVRSProfilesRecset._MaxPool;
            }
        }

        /// <summary>
        /// For example, after Max = 200 the getter returns 200, and after Max = -1, or on a freshly
        /// built instance, it returns 5000.
        /// </summary>
        public override int Max
        {
            get 
            {
                if (this._DynMax == -1)
                {
                    return DVRSProfilesRecset._Max;
                }
                else
                {
                    return this._DynMax;
                }
            }
            set 
            {
                this._DynMax = value;
            }
        }

        public bool HasDiffs
        {
            get
            {
              return this._HasDiffs;
            }
        }

        public override int Min
        {
            get
            {
                return DVRSProfilesRecset._Min;
            }
            // Writes the static field, so a new Min applies to every DVRSProfilesRecset instance,
            // not just this one.
            set
            {
                DVRSProfilesRecset._Min = value;
            }
        }

        /// <summary>Create new default record.</summary>
        public override AcpBusinessLayer.FeatureNode CreateDefaultRecord()
        {
            return new DVRSProfiles(this);
        }

        internal void SetValues()
        {
            // SetValues also runs after base(info, context), so a deserialized recordset always
            // starts with _DynMax at -1.
            this._DynMax = -1;
            // Id 4143 is what GetFeature(4143) looks up in DVRSProfiles and in the table page.
            this.Id = 4143;
            this.SingleInstance = false;
            this.UIPagePath = "AllFeatures;Component\\DVRS Configuration\\DVRS Profiles\\DVRSProfilesTbl.xaml";
            this.UIName = CommonResources.AcgResources.ID_DVRSPROFILES;
            this.KeySeed = CommonResources.AcgResources.ID_PROFILE ;
            this.DataTransferOrder = 52;
        }
    }
}
