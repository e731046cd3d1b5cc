using System;
using System.Runtime.Serialization;
using CommonResources;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{
    #region REC_[Secure Wide]
	
		/// <summary>
		/// Recset for Secure Wide.
		/// </summary>
		[Serializable]
		public class SecureWideRecset : Recordset
		{
		public SecureWideRecset() : base("Secure Wide")
		{
		SetValues();
		}

		public SecureWideRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
		: base(info, context)
		{
		if(info== null)
		{
		throw new System.ArgumentNullException(AcgResources.ID_INFO);
		}
		// A deserialized recordset needs the same fixed metadata and a recomputed OTAR operation
		// as a new one.
		SetValues();
		}
		
		public override FeatureNode CreateDefaultRecord()
		{
		return new SecureWide(this);
		}
		

		internal void SetValues() { 
		
		  Id = 2021;
		  SingleInstance = true;
		  UIPagePath = "AllFeatures;" + "Component\\Secure Configuration\\Secure Wide\\SecureWide.xaml";
		  UIName = AcgResources.ID_SECUREWIDE;
		  DataTransferOrder=5; 
		  
		  	 PostSetValues();
		}//end of SetValues
		
		private void PostSetValues()
		{ 
			SetOtarOperation();
		}//end of PostSetValues
		
		// Sets the General OTAR Operation value
		private void SetOtarOperation()
		{
		  // Single-instance recordset: the derived mode is read from and written to record 0 only.
		  // A new recordset has no record yet: its record starts with the default mode.
		  if (Count == 0)
		  {
		    return;
		  }
		  SecureWide secureWide=this[0] as SecureWide;		  
		  
		  bool astroKVEIsSet = secureWide.ASTROOTAR.SecWideASTROOTARASTROOTAREnable_A7496.Value;
          bool MdcKVEIsSet = secureWide.MDCOTAR.SecWideMDCOTARMDCOTAREnable_A8488.Value;
          bool generalOTAREnable = secureWide.General.SecWideGeneralOTAREnable_A7966.Value;
          
		  AcpField<int> generalOTAROperation = secureWide.General.SecWideGeneralOTAROperation_43700;
		  if (generalOTAREnable && generalOTAROperation != null)
            {
                if (astroKVEIsSet && MdcKVEIsSet)
                {
                    // Both ASTRO and MDC OTAR are on: 3. ASTRO alone gives 2, and 0 is kept for
                    // OTAR switched off.
                    generalOTAROperation.Value = 3;
                }

                else if (astroKVEIsSet)
                {
                    generalOTAROperation.Value = 2;
                }
                else
                {
                    // Only MDC OTAR is on here, or neither flag is set; both cases give 1 while
                    // OTAR is enabled.
                    generalOTAROperation.Value = 1;
                }
            }
            else if(generalOTAROperation != null)
            {
                generalOTAROperation.Value = 0;
            }
		}

		}//end of Class SecureWideRecset
		

	#endregion
}
