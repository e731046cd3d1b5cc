/*
 * Code-behind for a WPF RMSetEditor view whose layout comes from markup.
 */
using Pritatro.CommonCPS.RadioManagement.Controls;
using System.Windows.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for EncryptionKeyList.xaml
    /// </summary>
    public partial class EncryptionKeyList : RMSetEditor
    {
        public EncryptionKeyList()
        {
            // Named elements stay unset until this call returns.
            InitializeComponent();
        }
    }
}
