using System;
using System.Collections.Generic;
using SeldeTro;
using AcpBusinessLayer;
using CommonResources;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.Xml.Schema;

namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
{
	/// <summary>
	/// Auto generated class  
	/// All changes made to this file maybe overwritten when file is regenerated.
	/// Feature Section Trunking Shepherd List 
	/// </summary>
	public partial class TrunkingShepherdListInnerSection : FeatureSection
	{
		#region List Variables


		#endregion //List Variables

		#region Locals
		#endregion //Locals



		
	} // END class TrunkingShepherdListInnerSection
} // END namespace Pritatro.MackinawCPS.CoreFeatures.Shepherds
