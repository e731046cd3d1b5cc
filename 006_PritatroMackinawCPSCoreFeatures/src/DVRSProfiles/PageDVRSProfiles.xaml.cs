using System.Windows;
using AcpBusinessLayer;
using AcpSecurityLib;

namespace Pritatro.MackinawCPS.CoreFeatures.DVRSProfiles
{
    using SeldeTro;
    using AcpUI;
    using AcpUILib;
    using System.Windows.Controls;

    using AcpUITTS;
    using AcpUI.Common;

    /// <summary>
    /// AllFeaturesDVRSProfilesDatPage
    /// </summary>
    public partial class PageDVRSProfiles : AcpPageFeature
    {
    }
}
