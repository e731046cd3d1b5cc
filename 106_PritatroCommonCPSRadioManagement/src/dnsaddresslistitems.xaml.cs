/*
 * Code-behind of a WPF editor deriving from RMSetEditor; it only initializes its markup on
 * construction.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    /// <summary>
    /// Interaction logic for DNSAddressListItems.xaml
    /// </summary>
    public partial class DNSAddressListItems : RMSetEditor
    {
        public DNSAddressListItems()
        {
            InitializeComponent();
        }
    }
}
