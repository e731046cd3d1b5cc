/*
 * Re-runs invalid-node reporting for a Configuration or a Set passed as the first argument, using
 * the reporter singleton's Refresh overloads; CanExecute accepts only those two types.
 */
using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.Command
{
    internal class RefreshInvaildsCommand : CommandBase
    {
        #region ICommand Members
        public override bool CanExecute(params object[] paras)
        {
            if (paras[0] is Configuration || paras[0] is Set)
            {
                return true;
            }

            return false;
        }

        #endregion

        protected override object ExecuteCmd(params object[] paras)
        {
            if (paras[0] is Configuration)
            {
                InvalidNodesReportor.GetInstance().Refresh(paras[0] as Configuration);
            }
            else if (paras[0] is Set)
            {
                InvalidNodesReportor.GetInstance().Refresh(paras[0] as Set);
            }
            else
            {
                // Reached only when ExecuteCmd runs with an argument that CanExecute would reject;
                // it asserts in debug builds and returns null in every build.
                System.Diagnostics.Debug.Assert(false, "incorrect uimodel type");
            }

            return null;
        }

    }
}
