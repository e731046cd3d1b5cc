using System;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.OperationsForTest;
using Client.Controller;
using RadioFeatures.TestTool.UIControls;

namespace Client.Commands
{
    /// <summary>
    /// The find panel's search: the fields of the current document that the text given finds
    /// (Operations.FindFields), handed to the panel's callback. A sub command, so it is not on the menu.
    /// </summary>
    public class ActionFindBLFields : ISubCommand, IMenuCommand
    {
        public Action<object> ActionCallBackHandler { get; set; }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }

        /// <param name="arg">the text to find</param>
        public void DoAction(object arg)
        {
            ActionCallBackHandler(BLOperationsForTest_Factory.SingleInstance.FindFields(PureUIControllerSingleTon.Instance.BLDocument, Convert.ToString(arg)) ?? new List<INode>());
        }
    }
}
