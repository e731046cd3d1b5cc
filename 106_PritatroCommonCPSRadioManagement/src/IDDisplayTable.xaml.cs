/*
 * Creating an instance just loads the XAML that declares its content.
 */
namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    using System.Windows;

    public partial class IDDisplayTable
    {
        public IDDisplayTable()
        {
            InitializeComponent();
        }
    }
}
