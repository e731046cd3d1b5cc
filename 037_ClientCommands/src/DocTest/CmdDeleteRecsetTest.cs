/*
 * Removes the selected multiple record set from its parent's structure and records, after first
 * running a radio-generation routine from the test factory. CanAction enables it only when a
 * document is loaded and the selected node is a record set of type Multiple or MultipleSubset.
 * DoAction puts the parent's document into construct mode for the removal. A finally block returns
 * the document to edit mode even if the removal throws. The UI is then reloaded from that
 * document.
 */
#region

using System;
using BL.Core.Interface;
using BL.Core.Service;
using BL.Operations;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

#endregion

#pragma warning disable 1591

namespace Client.Commands.DocTest
{
    public class CmdDeleteRecsetTest : IMenuCommand
    {
        #region IMenuCommand Members

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;


            if (doc == null)
            {
                return false;
            }


            // The selection must be a record set whose type allows many records; single sets and
            // an empty selection leave the command disabled.
            var node = PureUIControllerSingleTon.Instance.CurSelectedRecSet;

            if (node != null)
            {

                if (node is IRecSet)
                {
                    var recSet = node;
                    if (recSet.RecSetType == SetType.Multiple ||
                        recSet.RecSetType == SetType.MultipleSubset)
                    {
                        return true;
                    }

                }

            }



            return false;
        }

        public void DoAction(object arg)
        {
            // Runs before the delete; any exception it throws stops the command before anything is
            // removed.
            TestOperation_GenerateDefaultEMRadioByAnotherRadio();

            var child = PureUIControllerSingleTon.Instance.CurSelectedRecSet;

            // A parent that isn't an INodeSet makes parentNode null, and both the try and the
            // finally would then throw NullReferenceException.
            var parentNode = child.Parent as INodeSet;
            try
            {
                // The removal happens in construct mode; the finally switches the same document
                // back to edit mode whatever the outcome.
                OperationFactory.Instance.BeginConstructDocument(parentNode.Document);

                parentNode.RecSet.RemoveNodeFromStructureAndRecords(child.Name);

            }
            finally
            {
                ((IEditor)BLOperationsForTest_Factory.SingleInstance).BeginEditDocument(parentNode.Document);
            }

            // Reloading makes the UI reflect the structure without the removed set.
            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(parentNode.Document);


        }

        #region

        /// <summary>
        /// Loads a blank Professional7PlusRadio model, generates a default radio and codeplug from
        /// mock MVO arguments, sets ForeignIP and a new ConfigurationUuid, then generates a new
        /// radio from that pair. If the key or value isn't of the cast type, the assignments throw
        /// NullReferenceException.
        /// </summary>
        public void TestOperation_GenerateDefaultEMRadioByAnotherRadio()
        {
            var productFamily = ProductFamily.Professional7PlusRadio;
            var factory = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance;
            ((IConstructorTest)factory).GetBlankBusinessModel(ProductFamily.Professional7PlusRadio);

            var operation = BL.Operations.RadioData_Operations.SingleInstance;

            var selArgs = RadioFeatures.TestTool.MockData.MockASelectMVOArgument(productFamily);
            var kvp = factory.GenerateDefaultEMRadioByMVO(selArgs, ProductFamily.Professional7PlusRadio);
            (kvp.Key as APXRadio).ForeignIP = "ForeignIP";
            (kvp.Value as APXCodeplug).ConfigurationUuid = Guid.NewGuid();

            var oldkvp = operation.GenerateNewEMRadioByAnotherRadio(kvp);

            var xradio = oldkvp.Key as APXRadio;
            var xplug = oldkvp.Value as APXCodeplug;

            
        }

        #endregion

        #endregion
    }
}
