/*
 * Opens the home set preview for HomeSetUiService.UIObject. The command is enabled while the
 * preview panel shows anything other than the home set preview. The selected home sets passed in
 * are only asserted in debug builds and are not otherwise used.
 */
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System;
using Pritatro.CommonCPS.RadioManagement.ActivityBuilderLib;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    class TELTERAPreparePreviewHomeSetCommand : CommandBase
    {
        public override bool CanExecute(params object[] paras)
        {
            Debug.Assert(paras.Length == 1);
            ICollection selectedHomeSets = paras[0] as ICollection;
            Debug.Assert(selectedHomeSets != null);
            try
            {
                // If reading PreviewType throws, the command stays enabled.
                return (HomeSetUiService.PreviewType != PreviewPanelType.HomeSetPreview);
            }
            catch (Exception)
            {
                return true;
            }
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras == null || paras.Count() <= 0)
            {
                throw new ArgumentNullException();
            }

            Interaction.TELTERAHomeSetPreview(HomeSetUiService.UIObject);
            return true;
        }
    }
}
