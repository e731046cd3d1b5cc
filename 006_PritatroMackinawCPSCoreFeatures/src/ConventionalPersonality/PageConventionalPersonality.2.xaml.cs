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
    using CoreFeatures.ConventionalChannelSelectionList;
    using CoreFeatures.ConventionalChannelFunctionSelect;
    using CoreFeatures.ConventionalChannelFunctionDigital;
    using CoreFeatures.ConventionalChannelFunctionAnalog;
    using CoreFeatures.ConventionalChannelSystem;
    
    // Class PageConventionalPersonality
    public partial class PageConventionalPersonality : AcpPageFeature
    {
    }
}
