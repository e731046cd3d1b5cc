using System.Diagnostics;
using System.Globalization;

using BL.Core.Interface;
using BL.OperationsForTest;

using Client.Controller;

using RadioFeatures.TestTool;

namespace Client.Commands.AFile
{
    /// <summary>
    /// Command used to create a document from a mock radio
    /// </summary>
    public class CmdNewMockRadio : IMenuCommand
    {
        #region Methods

        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            return true;
        }

        /// <summary>
        /// Load a mock radio of the selected product line into a new document
        /// </summary>
        /// <param name="arg">a dummy argument</param>
        public void DoAction(object arg)
        {
            SelectProductLine dlg = new SelectProductLine();
            dlg.ShowDialog();
            // Only Cancel stops here; any other result goes on with the selected product family.
            if (dlg.Result == System.Windows.Forms.DialogResult.Cancel)
            {
                return;
            }

            var radioCodeplug = MockData.GetMockEMRadioCodeplug(dlg.CurProductFamily, null);
            // A default configuration is created first and the mock codeplug is then loaded into
            // it.
            IBLDocument doc = BLOperationsForTest_Factory.SingleInstance.CreateDefaultConfiguration(dlg.CurProductFamily, null);
            BLOperationsForTest_Factory.SingleInstance.LoadRadioIntoDocument(doc, radioCodeplug);
            // These checks only write debug output; a missing node does not stop the reload.
            CheckBLNodeExist(doc, "/Configs[0]");
            CheckBLNodeExist(doc, "/Configs[0]/VirtualRadioOptions[0]");
            CheckBLNodeExist(doc, "/Configs[0]/VirtualRadioModel[0]");
            CheckBLNodeExist(doc, "/Radios[0]");
            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);
        }

        /// <summary>
        /// Write a debug message when the node is missing
        /// </summary>
        /// <param name="doc">the document</param>
        /// <param name="NodePath">the path of the node</param>
        private void CheckBLNodeExist(IBLDocument doc, string NodePath)
        {
            // Paths use node names with zero-based indexes, for example "/Configs[0]".
            INode node = doc.Root.GetNode(NodePath);
            if (null == node)
            {
                Debug.WriteLine(string.Format(CultureInfo.InvariantCulture, "BLNode '{0}' Shall not be null", NodePath));
            }
        }

        #endregion Methods
    }
}
