using System;
using SeldeTro;
using AcpBusinessLayer;
using System.Windows.Controls;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.Switches
{
    [Serializable()]
    public class ConventionalSwitchTableInnerRecset : Recordset
    {
        /// <summary>
        /// Id of the section holding this table
        /// </summary>
        public enum FeatureNodeConstants
        {
            SwitchConventionalSwitchTableInnerRecset = 10085,
        }

        #region Data Members
        /// <summary>
        /// A value of -1 means no dynamic limit is set; Max then falls back to the static _Max.
        /// </summary>
        public int _DynMax;
        #endregion

        #region Properties/Indexers
        /// <summary>
        /// These limits are static and shared by every instance, so setting DefaultRecordCount on
        /// one recordset changes it for all of them.
        /// </summary>
        public static int _MaxPool = Int32.MaxValue;
        public static int _DefaultRecordCount;
        public static int _Max = 5000;
        public static int _Min = 1;
        #endregion

        #region Constructors/Destructors

        /// <summary>
        /// Constructor, used when feature is created from the Business Layer.
        /// </summary>
        public ConventionalSwitchTableInnerRecset() : base(CommonResources.AcgResources.ID_CONVENTIONALSWITCHTABLE, CommonResources.AcgResources.ID_CNVSWITCH)
        {
            SetValues();
        }

        /// <summary>
        /// Constructor, required for serialization.
        /// </summary>
        /// <param name="info">Serialized Data.</param>
        /// <param name="context">Serialization Stream.</param>
        public ConventionalSwitchTableInnerRecset(System.Runtime.Serialization.SerializationInfo info,
            System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with this argument before the check here takes
            // place.
            if (info == null)
            {
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            }

            // SetValues resets _DynMax to -1 after deserialization, so a dynamic maximum set
            // earlier is not kept.
            SetValues();
        }

        public override int MaxPool { get { return _MaxPool; } }
        public override int Max
        {
            get
            { 
                // For example, after Max is set to 200 the getter returns 200, and once _DynMax is
                // -1 again it returns 5000.
                if (_DynMax == -1)
                     return _Max;
                return _DynMax;
            }
        set
        {
            // The setter stores any value without checking it against Min or MaxPool, and storing
            // -1 restores the static maximum.
            this._DynMax = value;
        }
        }
        public override int Min { get { return _Min; } }

        public override int DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        /// <summary>
        /// 'get'-only Property that returns the hidden value in the Recordset that indicates whether
        /// or not this particular recordset/feature has any Differences with respect to its active profile.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Implements the abstract creator method, that creates a new instance of the Recordset
        /// object.
        /// </summary>
        /// <returns>The Feature object created.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // Each default record is created with this recordset as its parent and brings its own
            // inner section with it.
            return (new ConventionalSwitchTableInner(this));
        }

      /// <summary>
        /// Sets the hard-coded values that describe the inner recordset.
        /// </summary>
        internal void SetValues()
        {
          // Both constructors call this method, so every instance starts with no dynamic maximum.
          _DynMax = -1;
          // Setting this to false lets the recordset hold many switch records, bounded by Min and
          // Max.
          SingleInstance = false;                                    //Boolean
          UIName = CommonResources.AcgResources.ID_CONVENTIONALSWITCHTABLE;
          KeySeed = CommonResources.AcgResources.ID_CNVSWITCH;                                             // name as string
          DataTransferOrder = 24;                              //Int32
        }
        #endregion
    }

}
