using System.Windows;
using System.Windows.Controls;

using AcpUI;
using Tuner2Lib;
using SeldeTro;
using SeldeTro.Configuration;
using SeldeTro.ConfigData;
using SeldeTro.ConfigData.ConfigurationSections;
using SeldeTro.ConfigData.Protocols;
using SeldeTro.Constants;
using SeldeTro.Dictionaries;
using SeldeTro.Enums;
using SeldeTro.Factory;
using SeldeTro.HelperClasses;
using SeldeTro.Logger;
using SeldeTro.Security;
using SeldeTro.Serialization;
using SeldeTro.Services;
using SeldeTro.Services.Interface;
using SeldeTro.VariantType;
using AcpUI.Configuration.ConfigurationSections;
using AcpUI.Configuration.UIConfig;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;




namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for SaveToXML.xaml
    /// </summary>
    public partial class SaveToXML : Page
    {
        /// <summary>
        /// Only loads the XAML, whose content is an empty Grid, so the page shows nothing until
        /// that markup gets content.
        /// </summary>
        public SaveToXML()
        {
            InitializeComponent();
        }
    }
}
