/*
 * Code-behind for a WPF page whose constructor only loads the page's XAML markup; the page adds no
 * behaviour of its own here.
 */
using System.Windows;
using System.Windows.Controls;

using AcpUI;
using Tuner2Lib;
using System.Windows.Controls.Primitives;
using System.Windows.Media.Effects;




namespace MackinawTuner.HomeBase
{
    /// <summary>
    /// Interaction logic for SaveToXML.xaml
    /// </summary>
    public partial class SaveToXML : Page
    {
        public SaveToXML()
        {
            InitializeComponent();
        }
    }
}
