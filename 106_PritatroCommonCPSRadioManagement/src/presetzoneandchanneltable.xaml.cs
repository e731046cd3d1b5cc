/*
 * Defines the preset zone and channel table editor as a RMSetEditor whose whole visual content
 * comes from its XAML markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for PresetZoneandChannelTable.xaml
    /// </summary>
    public partial class PresetZoneandChannelTable : RMSetEditor
    {
        public PresetZoneandChannelTable()
        {
            // Parses and attaches the XAML content; skipping it leaves the editor empty.
            this.InitializeComponent();
        }
    }
}
