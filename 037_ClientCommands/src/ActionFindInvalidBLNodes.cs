using System;
using Client.Controller;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands
{
    /// <summary>
    /// The find panel's search for the invalid nodes of the current document, handed to the
    /// panel's callback. A sub command, so it is not on the menu.
    /// </summary>
    public class ActionFindInvalidBLNodes : ISubCommand, IMenuCommand
    {
        public Action<object> ActionCallBackHandler { get; set; }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }

        public void DoAction(object arg)
        {
            ActionCallBackHandler(PureUIControllerSingleTon.Instance.BLDocument.GetInvalidNodeList());
        }
    }
}
