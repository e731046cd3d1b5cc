#region

using BL.Core.Interface;
using BL.Core.Service;
using Client.Controller;

#endregion

#pragma warning disable 1591

namespace Client.Commands.DocTest
{
    /// <summary>
    /// Menu command that sets the application-wide constraint level on the shared document factory;
    /// it is always enabled.
    /// </summary>
    public class CmdDisableConstraint : IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {

            // The level passed is Off, so after this runs the factory applies no constraints to
            // every document it handles.
            DocumentFactorySingleTon.Factory.SetConstraintLevelForApplicaton(ConstraintLevel.Off);
        }
    }
}
