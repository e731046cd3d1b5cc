/*
 * Defines the recordset for the Personnel Accountability table, with id 4176 and the XAML page
 * path used to show it. As in the list recordset, both constructors run SetValues, so new and
 * deserialized instances match and any Max override is reset to -1. Limits are a minimum of 1, a
 * maximum of 5000 unless overridden, and an unbounded pool; records are created as
 * PersonnelAccountability.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.Serialization;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows;
using AcpBusinessLayer;
using SeldeTro;
using Pritatro.MackinawCPS.CoreFeatures.ActionConsolidation;

namespace Pritatro.MackinawCPS.CoreFeatures.PersonnelAccountability
{
    [Serializable]
    public class PersonnelAccountabilityRecset : Recordset
    {
        /// <summary>
        /// A value of -1 means Max falls back to the static _Max; any other value replaces it for
        /// this instance only.
        /// </summary>
        public int _DynMax = -1;

        internal void SetValues()
        {
         
			
			_DynMax = -1;
            
			
			Id = 4176;
			SingleInstance = false;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Personnel Accountability\\PersonnelAccountabilityTbl.xaml";
			UIName = CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITY;
			KeySeed = CommonResources.AcgResources.ID_PERACCLIST;
			DataTransferOrder = 77;
			
        }


        public PersonnelAccountabilityRecset() : base
            (CommonResources.AcgResources.ID_PERSONNELACCOUNTABILITY,CommonResources.AcgResources.ID_PERACCLIST) 
        {
            
			SetValues();
        }

        public PersonnelAccountabilityRecset(
            System.Runtime.Serialization.SerializationInfo info, 
            System.Runtime.Serialization.StreamingContext context) : base(info, context)
        {
            // Rejects null info before SetValues runs; the base constructor has already received
            // it.
            if (info == null) throw new ArgumentNullException(CommonResources.AcgResources.ID_INFO);
            
			SetValues();
		}

		public static int _MaxPool = Int32.MaxValue;
        public override int MaxPool
        {
            get { return _MaxPool; }
        }

		public static int _Max = 5000;
        public override int Max
        {
            get { return _DynMax == -1 ? _Max : _DynMax;}
            set { _DynMax = value; }
        }

        public bool HasDiffs
        {
            get { return _HasDiffs; }
        }
        public static int _Min = 1;
        public override int Min
        {
            get { return _Min; }
            // Writes the static field, so setting Min on one instance changes it for every
            // PersonnelAccountabilityRecset.
            set { _Min = value; }
        }

        public override FeatureNode CreateDefaultRecord()
        {
            return new PersonnelAccountability(this);
        }
    }

    

}
