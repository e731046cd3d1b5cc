namespace Pritatro.MackinawCPS.CoreFeatures.DVRSWide
{
using CommonResources;
	/// <summary>
	/// Defines the string to use for each LOV value.
	/// </summary>
	public static class LOVs
	{	
		#region Static Properties

        /// <summary>
        /// Localized Strings for DVRSWideGeneralVIPCtrlofDVRS_A41798 
        /// </summary>
        public static string[] DVRSWideGeneralVIPCtrlofDVRS_A41798LovStrs = new string[]
        {
            //ACTIVECLOSED,ACTIVEOPEN
            AcgResources.ID_ACTIVECLOSED, AcgResources.ID_ACTIVEOPEN
        };

        /// <summary>
        /// Localized Strings for DVRSWideGeneralInCarMonitor_A41799 
        /// </summary>
        public static string[] DVRSWideGeneralInCarMonitor_A41799LovStrs = new string[]
        {
            //HUBCONTROLLED,ICMBUTTONMENUCONTROLLED
            AcgResources.ID_HUBCONTROLLED, AcgResources.ID_ICMBUTTONMENUCONTROLLED
        };

        #endregion Static Properties
    }
}
