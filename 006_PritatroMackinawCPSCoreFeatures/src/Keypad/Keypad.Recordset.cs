/** \file Keypad.Recordset.cs
This file implements the Keypad Recordset object.
*/
using System;
using System.Runtime.Serialization;
using AcpBusinessLayer;
using SeldeTro;
using CommonResources;


namespace Pritatro.MackinawCPS.CoreFeatures.Keypad
{
    /// Defines the configuration settings related to a Keypad configuration
	[Serializable]
	public class KeypadRecset : Recordset
	{
        /// <summary>
        /// The record at an index, as its feature
        /// </summary>
        public new Pritatro.MackinawCPS.CoreFeatures.Keypad.Keypad this[int index]
        {
            get { return (Pritatro.MackinawCPS.CoreFeatures.Keypad.Keypad)base[index]; }
        }

		/// The Constructor
		public KeypadRecset()
            : base("Keypad")
		{
			// Both constructors call SetValues, so a record set built directly and one rebuilt
			// from serialized data carry the same identity, page path and transfer order.
			SetValues();
		}

		/// Constructor used to create an instance of the store from the data stored in the info.
		public KeypadRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
				throw new System.ArgumentNullException(AcgResources.ID_INFO);

			// SetValues runs again after deserialization, so these values always come from code,
			// not from the stored data.
			SetValues();
		}

		/**
		* Used when a user wants the default configuration - factory default
		* @returns instance of the Keypad object
		*/
        public override FeatureNode CreateDefaultRecord()
		{
			// The new Keypad record is bound to this record set.
			FeatureNode defRecord = new Keypad(this);
			return defRecord;
		}

		internal void SetValues()
		{
			Id = 4109;
			// Only one keypad record exists in this set.
			SingleInstance = true;
			UIPagePath = "AllFeatures;Component\\Radio Ergonomics Configuration\\Controls\\Keypad\\Keypad.xaml";
			UIName = AcgResources.ID_KEYPAD;
            DataTransferOrder = 00000056;
		}
	}
}
