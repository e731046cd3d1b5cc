/*
 * Holds the list of status alias records for one Status Alias section, creating each new record as
 * a StatusAliasInner. Its limits come from static fields shared by every instance, except a
 * per-instance dynamic maximum. Adding or removing a record asks each One Touch record's index
 * field to recalculate its validity.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.TrunkingSystem
{
	using System;
	using CommonResources;
	using System.Diagnostics.Contracts;
	using System.Runtime.Serialization;
	using AcpBusinessLayer;
	using SeldeTro;

	//This is class that will hold each record of information
    [Serializable]
    public class StatusAliasInnerRecset : Recordset
	{
        public static Int32 _MaxPool = Int32.MaxValue;
        /// <summary>
        /// Per-instance override for Max, where -1 means no override; SetValues resets it to -1 in
        /// both constructors.
        /// </summary>
        public Int32 _DynMax;
        public static Int32 _DefaultRecordCount;
		public static Int32 _Max = 5000;
		public static Int32 _Min = 1;

	  	#region constructors
        public StatusAliasInnerRecset() :base(AcgResources.ID_STATUSALIAS)
		{  
			SetValues();
		}

		public StatusAliasInnerRecset( SerializationInfo info, StreamingContext context )
			: base( info, context )
		{
			if ( null == info )
            {
                throw new ArgumentNullException(AcgResources.ID_INFO);
            }
			SetValues();
		}

        #endregion constructors
        
 		#region properties
        public override Int32 MaxPool 
		{
            get{ return _MaxPool; }
        }

        /// <summary>
        /// After SetValues, Max returns the static 5000; assigning Max = 200 makes it return 200,
        /// and assigning -1 brings back 5000.
        /// </summary>
        public override Int32 Max 
		{
            get
            {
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

        public override Int32 Min   
		{
            get{ return _Min; }
        }

        /// <summary>
        /// The setter writes a static field, so a change applies to every instance of this
        /// recordset.
        /// </summary>
        public override Int32 DefaultRecordCount
        {
            get { return _DefaultRecordCount; }
            set { _DefaultRecordCount = value; }
        }	
		
		public Boolean HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
 		
        #endregion // properties
        
		public override FeatureNode CreateDefaultRecord()
		{
			return new StatusAliasInner(this);
		}
    
		#region Initialization And Setup
		internal void SetValues()
		{
            _DynMax = -1;
			SingleInstance = false;
            UIName = AcgResources.ID_STATUSALIAS;
            DataTransferOrder = 43;

		}
		#endregion Initialization And Setup

		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			base.OnFinishedAddRecord();
			TriggerAffectedConstraint();
		}

		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			base.OnFinishedRemoveRecord();
			TriggerAffectedConstraint();
		}


        /// <summary>
        /// Does nothing until the recordset is attached to a section. It then walks from that
        /// section's parent to the One Touch feature (node 10165) and recalculates the validity of
        /// the index field in section 10166 of each of its records.
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            // Trigger affected constraint
            if (ParentSection != null)
            {
                foreach (FeatureNode node in ParentSection.Parent[10165].EmbeddedRecset as OneTouchInnerRecset)
                {
                    (((OneTouchInner)node)[10166] as OneTouchInnerSection).TrkSysOneTouchIndex_A8618.CalculateValidity();
                }
            }
        }
   }
}
