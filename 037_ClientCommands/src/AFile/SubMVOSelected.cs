using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands.AFile
{
    /// <summary>
    /// The MVO selection window's Select: the full default document of the chosen MVO becomes the
    /// current document. A sub command, so it is not on the menu.
    /// </summary>
    public class SubMVOSelected : ISubCommand, IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        /// <param name="arg">the selected MVOEntry</param>
        public void DoAction(object arg)
        {
            MVOEntry mvo = (MVOEntry)arg;
            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(CmdOpenPBA.CreateFullDocumentWithMVO(mvo.Productfamily, mvo));
        }
    }
}
