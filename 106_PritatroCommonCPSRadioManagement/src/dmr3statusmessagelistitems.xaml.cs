/*
 * RMSetEditor-based editor whose code-behind consists of a constructor and no other members.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Ink;
using Pritatro.CommonCPS.RadioManagement.Controls;


namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DMR3StatusMessageListItems
    /// </summary>
    public partial class DMR3StatusMessageListItems : RMSetEditor
    {
        public DMR3StatusMessageListItems()
        {
            // Creates the markup-declared elements and assigns any named ones to generated fields.
            InitializeComponent();
        }
    }
}
