namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality {
    using System.Diagnostics.CodeAnalysis;
    using System.Security.Cryptography;
    using System.Windows;
    using System.Windows.Controls;
    using AcpBusinessLayer;
    using SeldeTro;
    using AcpUI;
    using CommonResources;
    using CoreFeatures.RadioWide;
    using CoreFeatures.ZoneChannelAssignment;
    
    // Class PageConventionalPersonality
    public partial class PageConventionalPersonality : AcpPageFeature
    {
    }
}
