/*
 * Checks that CP_RPTACID becomes editable once CP_TXSIGSYSIT references an MDCSystems record and
 * the personality is analog conventional with CP_SELECT5CHAN set to False. Both branches first
 * make the controller's document the testing document. In CPS mode, paths start at /Configs[0] and
 * the UUID comes from the first MDCSystems record, or from a newly appended default record if the
 * set is empty. Otherwise, paths start at the root and a fresh random GUID is used.
 */
using System;
using System.Linq;
using Client.Controller;
using RadioFeatures.TestTool;
using BL.Core.Interface;
using BL.Core.Service;

namespace Client.Commands.DocTest
{
    public class CmdCurReferSetTest : IMenuCommand
    {
        #region IMenuCommand Members

        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }


            return true;
        }

        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            string strUUId;
            if (doc.DocMode == DocMode.CPS)
            {
                // This GUID is kept only if the MDCSystems set isn't found at that path.
                strUUId = Guid.NewGuid().ToString("D");

                TestUtility.ReplaceTestingDocument(PureUIControllerSingleTon.Instance.BLDocument, false);
                IRecSet recSetBoard = TestUtility.GetRecSetByPath(@"/Configs[0]/MDCSystems");
                if (recSetBoard != null)
                {
                    if (recSetBoard.Count() == 0)
                    {
                        // An empty set gets one default record so the reference has a real record
                        // to point at.
                        IRecord recBoard = TestUtility.AppendOneDefaultRecord(@"/Configs[0]/MDCSystems");
                        strUUId = recBoard.UUID;
                    }
                    else
                    {
                        strUUId = TestUtility.GetUuidFromRecord(recSetBoard[0]);
                    }
                }

                TestUtility.SetFieldValue(@"/Configs[0]/ConventionalPersonality[0]/CP_SELECT5CHAN", "StrValue", "False", false);
                TestUtility.SetFieldValue(@"/Configs[0]/ConventionalPersonality[0]/CP_PERSTYPE", "StrValue", "ANLGCONV", false);
                string path = @"/Configs[0]/ConventionalPersonality[0]/CP_TXSIGSYSIT";
                // The `as` cast yields null for a field that isn't an IRefField, and the next line
                // then throws NullReferenceException.
                IRefField refField = TestUtility.TestingDocument.Root.GetField(path) as IRefField;
                refField.CurReferSetType = "MDCSystems";
                refField.Value = strUUId;
                // Editable is expected to be true after the reference and personality type are
                // set.
                TestUtility.Assert(@"/Configs[0]/ConventionalPersonality[0]/CP_RPTACID", "Editable", true, null);



            }
            else
            {
                // A fresh random GUID that is not taken from any record in the document.
                strUUId = Guid.NewGuid().ToString("D");

                TestUtility.ReplaceTestingDocument(PureUIControllerSingleTon.Instance.BLDocument, false);

                TestUtility.SetFieldValue(@"/ConventionalPersonality[0]/CP_SELECT5CHAN", "StrValue", "False", false);
                TestUtility.SetFieldValue(@"/ConventionalPersonality[0]/CP_PERSTYPE", "StrValue", "ANLGCONV", false);
                string path = @"ConventionalPersonality[0]/CP_TXSIGSYSIT";
                IRefField refField = TestUtility.TestingDocument.Root.GetField(path) as IRefField;
                refField.CurReferSetType = "MDCSystems";
                refField.Value = strUUId;
                TestUtility.Assert(@"/ConventionalPersonality[0]/CP_RPTACID", "Editable", true, null);

            }
        }

        #endregion
    }
}
