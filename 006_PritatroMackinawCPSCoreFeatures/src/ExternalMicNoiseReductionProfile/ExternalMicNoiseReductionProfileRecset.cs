using AcpBusinessLayer;
using SeldeTro;
using CommonResources;
using System;
using System.Windows;


namespace Pritatro.MackinawCPS.CoreFeatures.ExternalMicNoiseReductionProfile

{
    #region ExternalMicNoiseReductionProfile
    /// <summary>
    /// ExternalMicNoiseReductionProfileRecset recordset class.
    /// </summary>
    [Serializable]
    public class ExternalMicNoiseReductionProfileRecset : Recordset
    {
        /// <summary>
        /// Maximum number of instances that can be created based on model.
        /// </summary>
        public static int _MaxPool = int.MaxValue;

        /// <summary>
        /// Maximum number of instances that can be created based on model.
        /// </summary>
        public static int _Max = 5000;

        /// <summary>
        /// Minimum number of instances that must be created.
        /// </summary>
        public static int _Min = 1;

        /// <summary>
        /// Dynamic Maximum number of instances that can be created for this recordset.
        /// </summary>
        public int _DynMax;

        /// <summary>
        /// Initializes a new instance of the ExternalMicNoiseReductionProfileRecset recordset class.
        /// </summary>
        public ExternalMicNoiseReductionProfileRecset() : base(AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILE, AcgResources.ID_ACCNR)
        {
            // SetValues must run after the base constructor so the fields it assigns are not left
            // at the base values.
            SetValues();
        }

        /// <summary>
        /// Initializes a new instance of the ExternalMicNoiseReductionProfileRecset recordset class.
        /// </summary>
        /// <param name="info">Serialized object data.</param>
        /// <param name="context">Streaming context.</param>
        public ExternalMicNoiseReductionProfileRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
            : base(info, context)
        {
            // A null info is rejected only after the base constructor has already consumed it.
            if (info == null)
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }

            // Deserialized instances also reset _DynMax to -1, so a Max override set before
            // serialization is not restored here.
            SetValues();
        }

        /// <summary>
        /// Gets the Maximum number of instances of feature node in the recordset.
        /// </summary>
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

        /// <summary>
        /// Gets or sets the Maximum number of instances of feature node in the recordset.
        /// </summary>
        public override int Max
        {
            // A _DynMax of -1 means no override, so the static _Max of 5000 applies; any other
            // value, including 0, replaces it.
            get { return _DynMax == -1 ? _Max : _DynMax; }

            // Setting Max writes only this instance's _DynMax and never changes the shared static
            // _Max.
            set { _DynMax = value; }
        }

        /// <summary>
        /// Gets if the codeplug has differences in this section
        /// </summary>
        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }

        /// <summary>
        /// Gets or Sets  the Minimum number of instances of feature node in the recordset.
        /// </summary>
        public override int Min
        {
            get { return _Min; }
            // Min is backed by a static field, so setting it changes the minimum for every
            // instance of this recordset.
            set { _Min = value; }
        }

        /// <summary>
        /// Creates default feature node in the recordset.
        /// </summary>
        /// <returns>Returns the newly created feature node.</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new ExternalMicNoiseReductionProfile(this);
        }

        /// <summary>
        /// Set values to class members.
        /// </summary>
        internal void SetValues()
        {
            //Record MAX set to -1 means MAX is not overridden
            _DynMax = -1;
            // The table page loads this recordset by the same number 2087, so the two must change
            // together.
            Id = 2087;
            SingleInstance = false;
            // The text before the semicolon and the relative xaml path together locate the table
            // page for this recordset.
            UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Noise Reduction Configuration\\External Mic Noise Reduction Profile\\ExternalMicNoiseReductionProfileTbl.xaml";
            UIName = AcgResources.ID_ACCESSORYNOISEREDUCTIONPROFILE;
            KeySeed = AcgResources.ID_ACCNR;
            // This value sets where the recordset falls in the data transfer order relative to
            // other recordsets.
            DataTransferOrder = 20;
        }
    }
    #endregion
}
