using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using Common;
using CommonResources;

namespace Pritatro.MackinawCPS.CoreFeatures.ASTROTalkgroupList
{
    /// <summary>
    /// Recordset container for organizing all the Talkgroup Table features
    /// </summary>
    [Serializable]
    public class TalkgroupTableInnerRecset : Recordset
    {
        #region Public Fields
        /// <summary>
        /// Dynamically-controls the Max record instances
        /// </summary>
        public int _DynMax;

        /// <summary>
        /// Default record instances
        /// </summary>
        public static int _DefaultRecordCount;
        #endregion Public Fields

        #region NonPublic Fields
        /// <summary>
        /// Maximum record instances
        /// </summary>
        public static int _MaxPool = int.MaxValue; // 2147483647
        /// <summary>
        /// Maximum record instances
        /// </summary>
        public static int _Max = 5000;
        /// <summary>
        /// Minimum record instances
        /// </summary>
        public static int _Min = 1;
        #endregion NonPublic Fields

        #region Constructors and Initializers

        /// <summary>
        /// Constructor that initializes Recordset value for features
        /// </summary>
        public TalkgroupTableInnerRecset()
            : base(CommonResources.AcgResources.ID_TALKGROUPTABLE,
                    CommonResources.AcgResources.ID_TALKGROUP)
        {
            SetValues();
        }
        /// <summary>
        /// Constructor that initializes Recordset value for features with SerializationInfo
        /// </summary>
        /// <param name="info"></param>
        /// <param name="context"></param>
        public TalkgroupTableInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // The base constructor has already run with info before this check.
            if (info == null)
                throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            // Runs after base deserialization, so the dynamic cap is reset to -1 and a reloaded
            // list always reverts to the static maximum.
            SetValues();
        }

        #endregion Constructors and Initializers

        #region Properties
        /// <summary>
        /// Awbrids recommended maximum value
        /// </summary>
        public override int MaxPool
        { get { return _MaxPool; } }

        /// <summary>
        /// Allows for dynamic modification of the overall Max value
        /// </summary>
        public override int Max
        { get { return (_DynMax == -1 ? _Max : _DynMax); }
            // Any assigned value replaces the default cap, with no range check; setting -1 returns
            // Max to the static 5000.
            set { this._DynMax = value; }
        }
        /// <summary>
        /// Populates count control with pre-set minimum value
        /// </summary>
        public override int Min
        {
            get { return _Min; }
        }

        /// <summary>
        /// Pre-Populates count control with a default value
        /// </summary>
        public override int DefaultRecordCount
        {
            // Static, so setting the default count on one recordset changes it for every instance.
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }

        /// <summary>
        /// Readonly indicator that one or more objects in this
        /// Recordset container have been changed.
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Creates an empty, unbound
        /// feature of type TalkgroupTableInner.
        /// <para>Clients can bind the returned feature to a Recordset
        /// using the Add or AddAt methods</para>
        /// </summary>
        /// <returns>Empty feature of type TalkgroupTableInner.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            // The new record holds a reference to this recordset but is not in it until the caller
            // adds it.
            return new TalkgroupTableInner(this);
        }

        #endregion Methods

        #region Helpers

        internal void SetValues()
        {
            // -1 means "no override": Max then reports _Max, for example 5000, instead of _DynMax.
            this._DynMax  = -1;

            base.SingleInstance = false;
            base.UIName = CommonResources.AcgResources.ID_TALKGROUPTABLE;
            base.KeySeed =CommonResources.AcgResources.ID_TALKGROUP;
            // Fixed position of this recordset in the data transfer sequence; changing it alters
            // when the talkgroups are transferred relative to other recordsets.
            base.DataTransferOrder = 31;
        }

        #endregion Helpers
    }//clazz
}//ns
