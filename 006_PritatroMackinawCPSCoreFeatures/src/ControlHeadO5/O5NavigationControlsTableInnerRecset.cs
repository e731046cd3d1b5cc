/*
 * Holds the rows of the navigation controls table and the range rules for how many there may be.
 * Min is fixed at 1 and MaxPool at int.MaxValue, while Max is 5000 unless an override is set on
 * the instance. SetValues runs in both constructors, clears that override and sets the recordset's
 * flags. CreateDefaultRecord supplies each new row as an O5NavigationControlsTableInner tied to
 * this recordset.
 */
namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO5
{
	using global::Common;
	using global::CommonResources;
	using System;
	using System.Xml.Serialization;
	using System.Runtime.Serialization;
	using System.Runtime.Serialization.Formatters.Binary;
	using System.Windows;
	using System.Security.Permissions;
	using AcpBusinessLayer;
	
    [Serializable]
    public class O5NavigationControlsTableInnerRecset : global::AcpBusinessLayer.Recordset
    {
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;
		/// <summary>
		/// A value of -1 means no override, and any other value replaces _Max for this instance
		/// only.
		/// </summary>
		public int _DynMax;
		/// <summary>
		/// Because this field is static, setting DefaultRecordCount on one instance changes it for
		/// every instance, and it starts at 0.
		/// </summary>
		public static int _DefaultRecordCount;
		public O5NavigationControlsTableInnerRecset() : 
                base(AcgResources.ID_NAVIGATIONCONTROLS)
        {
            this.SetValues();
        }
		
        public O5NavigationControlsTableInnerRecset(SerializationInfo info, StreamingContext context) : 
                base(info, context)
        {
            if ((info == null))
            {
                throw new System.ArgumentNullException(AcgResources.ID_INFO);
            }
            // This runs after the base constructor, so a deserialized instance comes back with
            // _DynMax at -1 and Max reading _Max.
            this.SetValues();
        }
		
		/// <summary> 
		///    Maxpool is an immutable property that will return the MAX range constraint 
		/// </summary> 
		public override int MaxPool 
		{ 
			get 
			{ 
				return _MaxPool; 
			} 
		} 
		
		/// <summary> 
		///    Max is used for getting/setting the MAX range constraint imposed on the recordset instance 
		/// </summary> 
		public override int Max 
		{ 
			get 
			{ 
				// For example, after Max = 20 the getter returns 20, and after Max = -1 it returns
				// _Max again.
				if (this._DynMax == -1) 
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
				this._DynMax = value; 
			} 
		} 
		
		/// <summary> 
		///    Min is an immutable property that will return the MIN range constraint 
		/// </summary> 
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
			return new O5NavigationControlsTableInner(this);
		}
		
		internal void SetValues()
		{
			this._DynMax = -1;
			this.SingleInstance = false;
			this.UIName = AcgResources.ID_NAVIGATIONCONTROLS;
			this.DataTransferOrder = 16;
		}
    }
}
