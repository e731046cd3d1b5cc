/*
 * Configures the embedded O2 recordset of the General section, whose records are O2Inner nodes.
 * Bounds are a minimum of 1 and a pool of int.MaxValue. The maximum is 5000 unless a per-instance
 * dynamic value has been set. Both constructors end in SetValues, which resets that dynamic value
 * to -1.
 */
using System;
using System.Runtime.Serialization;
using SeldeTro;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.ControlHeadO2
{ 
    [Serializable()]
	public class O2InnerRecset: Recordset
	{ 
		public static int _MaxPool = int.MaxValue;
		
		public static int _Max = 5000;
		
		public static int _Min = 1;
		
		/// <summary>
		/// -1 means no override. Setting Max stores the value here, so Max = 8 makes the getter
		/// return 8, and Max = -1 returns it to 5000.
		/// </summary>
		public int _DynMax;
		
		/// <summary>
		/// Static, so DefaultRecordCount set on one recordset applies to all of them; it starts at
		/// 0.
		/// </summary>
		public static int _DefaultRecordCount;
		
		public O2InnerRecset() : base(CommonResources.AcgResources.ID_O2)
		{
			SetValues();
		}

        public O2InnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
        {
            if (info == null) throw new System.ArgumentNullException(CommonResources.AcgResources.ID_INFO);
			SetValues();
		}
		
		#region Overrides
public override int MaxPool
		{ 
			get 
			{ 				
					return _MaxPool; 
			}
		}
		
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
        #endregion
  
public  bool HasDiffs
         {
             get { return _HasDiffs; }
         }
  
public override FeatureNode CreateDefaultRecord()
		{
			FeatureNode newFeatureNode = new O2Inner(this);
			return newFeatureNode;
		}
        #region ACG Statements

  
        /// <summary>
/// Sets the default values for those configured in the ACG:
/// ID_O2, O2, 
/// Dynamic MAX, -1,  * FE-CPS
/// Single Instance, No,  * FE-CPS
/// UI Name, ID_O2,  * FE-CPS
/// Data Transfer Order, 60,  * FE-CPS
/// </summary>
internal void SetValues()
		{
 _DynMax= -1; //-1
SingleInstance = false; //No
UIName = CommonResources.AcgResources.ID_O2; //O2
DataTransferOrder = 60; //60
}

		#endregion
	}
}
