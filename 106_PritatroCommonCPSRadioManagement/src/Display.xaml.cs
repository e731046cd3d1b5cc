/*
 * Code-behind for another RMSetEditor view; its constructor only loads the controls declared in
 * its markup.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for Display.xaml
    /// </summary>
    public partial class Display : RMSetEditor
    {
        public Display()
        {
            // Must run before any named XAML element is used.
            InitializeComponent();
        }
    }
}
