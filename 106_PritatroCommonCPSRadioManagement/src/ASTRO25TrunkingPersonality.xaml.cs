/*
 * Code-behind for a WPF editor deriving from RMSetEditor, whose layout comes from the paired XAML
 * markup.
 */
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Markup;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary {
    /// <summary>
    /// Interaction logic for ASTRO25TrunkingPersonality.xaml
    /// </summary>
    public partial class ASTRO25TrunkingPersonality : RMSetEditor {
        public ASTRO25TrunkingPersonality() {
            // Loads the XAML and wires its named elements; without this call the editor would show
            // no content.
            this.InitializeComponent();
        }
    }
}
