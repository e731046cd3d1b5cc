/*
 * UnifiedCallList is a partial RMSetEditor whose constructor only builds its markup-generated
 * content.
 */
using System.Windows;
using System.Windows.Controls;
using Pritatro.CommonCPS.RadioManagement.Controls;

namespace Pritatro.CommonCPS.RadioManagement.SetLibrary
{
    public partial class UnifiedCallList : RMSetEditor
    {
        public UnifiedCallList()
        {
            // Requires the generated partial half that defines InitializeComponent.
            this.InitializeComponent();
        }
    }
}
