/*
 * Runs a spell check on the document held by the UI controller. The result is kept in a public
 * field so the result window can read it. On success it shows a message. On failure with result
 * items it shows those items in a modal window owned by the main window. The UI is reloaded from
 * the document in every case.
 */
using System;
using System.Windows;
using BL.Operations.Interfaces;
using Client.Controller;
using BL.Compile.Interface;
using BL.Core.Interface;
using BL.OperationsForTest;
using Pritatro.CommonCPS.Server.EntityModel;
using RadioFeatures.TestCaseHelper;
namespace Client.Commands.AFile
{
    public class CmdSpellCheck : IMenuCommand
    {
        public SpellCheckResult spellCheckResult;
        public void DoAction(object arg)
        {
            var bl = PureUIControllerSingleTon.Instance.BLDocument;
            var compileOperation = BLOperationsForTest_Factory.SingleInstance as ICompileOperation;
            spellCheckResult =  compileOperation.SpellCheck(bl, null);

            if (spellCheckResult.Passed)
            {
                MessageBox.Show("spellCheckResult.Passed == true");
            }
            else
            {
                // A failed check with null ResultItems shows nothing and goes straight to the
                // reload.
                if (spellCheckResult.ResultItems != null)
                {
                    ShowCompareResult();  

                }
            }
            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(bl);
        }

        public bool CanAction()
        {
            // Enabled only when a document, its current configuration and its radio set all exist.
            var bl = PureUIControllerSingleTon.Instance.BLDocument;
            if (bl == null)
            {
                return false;
            }

            INode rootNode = bl.CurConfiguration;
            if (rootNode == null || bl.RadioSet == null)
            {
                return false;
            }
            return true;
        }

        private void ShowCompareResult()
        {

            // Any exception from building or showing the view is caught and discarded, so DoAction
            // still reaches the UI reload.
            try
            {
                Window spellCheckResultView = new SpellCheckResultView(spellCheckResult.ResultItems)
                    {
                        Owner = PureUIControllerSingleTon.Instance.MainWindow
                    };
                spellCheckResultView.ShowDialog();
            }
            catch (Exception)
            {
            }
        }
    }
}
