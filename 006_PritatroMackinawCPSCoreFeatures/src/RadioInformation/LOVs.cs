using System;
using System.Collections.Generic;
using SeldeTro;



namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
	/// <summary >
	/// Import version [15] header information
	/// Product Spec: [1.1]
	/// </summary >
	/// <history >
	/// Created by UIGenerator on 16-04-2013.
	/// </history >
	public static class LOVs
	{


		/// <summary >
		/// [A36710LovStrs] List of String LOV entries for RadInfoGeneralRegionalGovernance_A36710
		/// </summary >
		public static string[] RadInfoGeneralRegionalGovernance_A36710LovStrs = { CommonResources.AcgResources.ID_FCCCOMPLIANT,
			CommonResources.AcgResources.ID_ACMA, 
			CommonResources.AcgResources.ID_RTTECOMPLIANT };
		/// <summary >
		/// [indexA36710LovStrs] List of indexes for Radio Information module original label data file for RadInfoGeneralRegionalGovernance_A36710
		/// </summary >
		public static int[] indexRadInfoGeneralRegionalGovernance_A36710LovStrs = { 0,1,64 };
		/// <summary >
		/// [idA36710LovStrs] List of id for Radio Information module original label data file for RadInfoGeneralRegionalGovernance_A36710
		/// </summary >
		public static string[] idRadInfoGeneralRegionalGovernance_A36710LovStrs = {"ID_FCCCOMPLIANT" ,"ID_ACMA" ,"ID_RTTECOMPLIANT"};

		/// <summary >
		/// [A8482LovStrs] List of String LOV entries for RadInfoLabtoolMCHFamilyDifferntiator_A8482
		/// </summary >
		public static string[] RadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs = { CommonResources.AcgResources.ID_MANTARAY,
			CommonResources.AcgResources.ID_ODYSSEY, 
			CommonResources.AcgResources.ID_ENHANCEDODYSSEY };
		/// <summary >
		/// [indexA8482LovStrs] List of indexes for Radio Information module original label data file for RadInfoLabtoolMCHFamilyDifferntiator_A8482
		/// </summary >
		public static int[] indexRadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs = { 2,3,5 };
		/// <summary >
		/// [idA8482LovStrs] List of id for Radio Information module original label data file for RadInfoLabtoolMCHFamilyDifferntiator_A8482
		/// </summary >
		public static string[] idRadInfoLabtoolMCHFamilyDifferntiator_A8482LovStrs = {"ID_MANTARAY" ,"ID_ODYSSEY" ,"ID_ENHANCEDODYSSEY"};

		/// <summary >
		/// [A23987LovStrs] List of String LOV entries for RadInfoLabtoolPrimaryBands_A23987
		/// </summary >
		public static string[] RadInfoLabtoolPrimaryBands_A23987LovStrs = { CommonResources.AcgResources.ID_NONE,
			CommonResources.AcgResources.ID_QA005697800MHZ, 
			CommonResources.AcgResources.ID_QA00570VHF, 
			CommonResources.AcgResources.ID_QA00571UHFRANGE1, 
			CommonResources.AcgResources.ID_QA00572UHFRANGE2, 
			CommonResources.AcgResources.ID_GA00307VHFHP, 
			CommonResources.AcgResources.ID_GA00342UHFR1HP, 
			CommonResources.AcgResources.ID_QA03056900MHZ_1,
			CommonResources.AcgResources.ID_QA048328900MHZ };
		/// <summary >
		/// [indexA23987LovStrs] List of indexes for Radio Information module original label data file for RadInfoLabtoolPrimaryBands_A23987
		/// </summary >
		public static int[] indexRadInfoLabtoolPrimaryBands_A23987LovStrs = { 0,1,2,4,8,3,5,6,7 };
		/// <summary >
		/// [idA23987LovStrs] List of id for Radio Information module original label data file for RadInfoLabtoolPrimaryBands_A23987
		/// </summary >
		public static string[] idRadInfoLabtoolPrimaryBands_A23987LovStrs = {"ID_NONE" ,"ID_QA005697800MHZ" ,"ID_QA00570VHF" ,"ID_QA00571UHFRANGE1" ,"ID_QA00572UHFRANGE2" ,"ID_GA00307VHFHP" ,"ID_GA00342UHFR1HP" ,"ID_QA03056900MHZ_1","ID_QA048328900MHZ"};

		/// <summary >
		/// [A23988LovStrs] List of String LOV entries for RadInfoLabtoolSecondaryBands_A23988
		/// </summary >
		public static string[] RadInfoLabtoolSecondaryBands_A23988LovStrs = { CommonResources.AcgResources.ID_NONE,
			CommonResources.AcgResources.ID_QA005737800MHZ, 
			CommonResources.AcgResources.ID_QA00574VHF, 
			CommonResources.AcgResources.ID_QA00575UHFRANGE1, 
			CommonResources.AcgResources.ID_QA00576UHFRANGE2, 
			CommonResources.AcgResources.ID_GA00309VHFHP, 
			CommonResources.AcgResources.ID_GA00344UHFR1HP };
		/// <summary >
		/// [indexA23988LovStrs] List of indexes for Radio Information module original label data file for RadInfoLabtoolSecondaryBands_A23988
		/// </summary >
		public static int[] indexRadInfoLabtoolSecondaryBands_A23988LovStrs = { 0,1,2,4,8,3,5 };
		/// <summary >
		/// [idA23988LovStrs] List of id for Radio Information module original label data file for RadInfoLabtoolSecondaryBands_A23988
		/// </summary >
		public static string[] idRadInfoLabtoolSecondaryBands_A23988LovStrs = {"ID_NONE" ,"ID_QA005737800MHZ" ,"ID_QA00574VHF" ,"ID_QA00575UHFRANGE1" ,"ID_QA00576UHFRANGE2" ,"ID_GA00309VHFHP" ,"ID_GA00344UHFR1HP"};


		/// <summary >
		/// [A42596LovStrs] List of String LOV entries for RadInfoLabtoolQA00569_7800MHZ_A42596
		/// </summary >
		public static string[] RadInfoLabtoolQA00569_7800MHZ_A42596LovStrs = { CommonResources.AcgResources.ID_NONE,
			CommonResources.AcgResources.ID_P_700MHZ, 
			CommonResources.AcgResources.ID_P_800MHZ, 
			CommonResources.AcgResources.ID_P_7800MHZ };
		/// <summary >
		/// [A44827LovStrs] List of String LOV entries for RadInfoLabtoolGA04892_8900MHZ_A44827
		/// </summary >
		public static string[] RadInfoLabtoolGA04892_8900MHZ_A44827LovStrs = { CommonResources.AcgResources.ID_NONE,
			CommonResources.AcgResources.ID_P_800MHZ, 
			CommonResources.AcgResources.ID_P_900MHZ, 
			CommonResources.AcgResources.ID_P_8900MHZ };
	}

	/// <summary>
	/// Each array holds one alternate title string for the field named in its member name.
	/// </summary>
	public static class LegacyTitles
	{
		#region LegacyTitles
		public static string[] RadInfoLabtoolQ445FiregroundSupport_A8796LegacyTitles = { CommonResources.AcgResources.ID_Q445PERSONNELACCOUNTABILITYSUPPORT };
		public static string[] RadInfoLabtoolQ53NonFEDFPPAndZoneClone_A8799LegacyTitles = { CommonResources.AcgResources.ID_Q53NONFEDFPP };
		public static string[] RadInfoLabtoolQA00570VHF_A37151LegacyTitles = { CommonResources.AcgResources.ID_QA00570VHF_1 };
		public static string[] RadInfoLabtoolQA00571UHFRange1_A42594LegacyTitles = { CommonResources.AcgResources.ID_QA00571UHFRANGE1_1 };
		public static string[] RadInfoLabtoolQA00572UHFRange2_A42595LegacyTitles = { CommonResources.AcgResources.ID_QA00572UHFRANGE2_1 };
		public static string[] RadInfoLabtoolQA00569_7800MHZ_A42596LegacyTitles = { CommonResources.AcgResources.ID_QA005697800MHZ_1 };
		/// <summary>
		/// The member-name prefix GA04892 does not match the QA04832 resource here. Both belong to
		/// the 8900MHZ option list above.
		/// </summary>
		public static string[] RadInfoLabtoolGA04892_8900MHZ_A44827LegacyTitles = { CommonResources.AcgResources.ID_QA04832_GA04892_8900MHZ };
		#endregion LegacyTitles
	}
}
