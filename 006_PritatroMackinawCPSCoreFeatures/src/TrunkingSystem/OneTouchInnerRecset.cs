using System;
using System.Linq;
using System.Runtime.Serialization;
using System.Security.Permissions;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using AcpBusinessLayer;
using CommonResources;
using SeldeTro;
using ConfusabilityBridge;
using Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem;

namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	/// <summary>
	/// Recordset that contains a collection of One Touch objects.  Occurences of this recordset will occur in the Tree of One Touch objects.
	/// </summary>
	[Serializable]
	public class OneTouchInnerRecset : Recordset
	{

		/// <summary>
		/// -1 means no dynamic maximum, so Max falls back to the static limit of 5000.
		/// </summary>
		public int _DynMax;//Attribute supports DDM,Separates the initial maximum from the current maximum.
        /// <summary>
        /// Static, so setting DefaultRecordCount on any instance changes it for all One Touch
        /// recordsets.
        /// </summary>
        public static int _DefaultRecordCount;

		/// <summary>
		/// Constructor for OneTouch Recordset.
		/// </summary>
		public OneTouchInnerRecset()
            : base(CommonResources.AcgResources.ID_TRUNKINGONETOUCH)
		{
            SetValues();
		}

        /// <summary>
        /// Serialization support on struct within record
        /// </summary>
        /// <param name="info">Serialization Info</param>
        /// <param name="context">StreamingContex</param>
        public OneTouchInnerRecset(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // Guards only the constructor body; the base constructor has already been given info.
            if (info == null)
                throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);

            // Runs after restoring, so _DynMax is reset to -1 and any dynamic maximum is not kept
            // across deserialization.
            SetValues();
        }

        #region Attributes

        #region MaxPool

        /// <summary>
        /// Used to access ProhibitCount to generate col names on the fly that are needed to support DDM Validations
        /// </summary>
        public override int MaxPool
        {
            get
            {
                return _MaxPool;
            }
        }

        #endregion

        #region Max

        /// <summary>
        /// Setting Max stores a per-instance dynamic limit; e.g. after Max = 100 the getter returns
        /// 100 until _DynMax is set back to -1.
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
                {
                    return _DynMax;
                }
            }
            set
            {
                _DynMax = value;
            }

        }

        #endregion


        #region Min


        public override int Min
        {
            get
            {
                return _Min;
            }
        }

        #endregion

        #region DefaultRecordCount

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

        public bool HasDiffs
        {
            get { return this._HasDiffs; }
        }

        #endregion



        /// <summary>
        /// Creates an instance of an OneTouchInner Record.  This record has an embedded
        /// OneTouchInnerSection Section [Section Id 10166]
        /// </summary>
        /// <returns>FeatureNode of Type OneTouchInner</returns>
        public override FeatureNode CreateDefaultRecord()
        {
            return new OneTouchInner(this);
        }

        /// <summary>
        /// Shared by both constructors so new and restored recordsets get the same settings.
        /// </summary>
        internal void SetValues()
        {
            _DynMax = -1;

            // Allows many One Touch entries, bounded by Min and Max.
            SingleInstance = false;
            UIName = CommonResources.AcgResources.ID_TRUNKINGONETOUCH; //Name that would appear in list of instances.
            DataTransferOrder = 43; //Order the recordset will be transfered across the bus, only designtime
                                    //attribute for comparison

        }

        #region Private static members
        /// <summary>
        /// These static fields are public and shared by every instance, so a change affects all One
        /// Touch recordsets.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        /// <summary>
        /// Default upper bound used while no dynamic maximum is set.
        /// </summary>
        public static int _Max = 5000;
        public static int _Min = 1;

        #endregion

    }

}
