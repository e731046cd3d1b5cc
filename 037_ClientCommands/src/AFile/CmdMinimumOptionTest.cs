/*
 * Menu command that reports which options the current document's changes need. It reads the
 * document's change log, reloads the UI, asks MVOProvider for the minimum options per changed
 * record under the current PAC type, and lists each enabled option. For PACType.ASTRO it also
 * collects those option IDs and asks MVOProvider for messages about mismatched options, listed as
 * disabled features. The text is shown in a modeless ResultWindow owned by the main window.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Client.Controller;
using BL.OperationsForTest;
using BL.Core.Interface;
using BL.Operations;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

namespace Client.Commands.AFile
{
    public class CmdMinimumOptionTest : IMenuCommand
    {
        #region IMenuCommand Members

        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            // The change log is taken before the UI reload and is the input to the option
            // evaluation below.
            DocChangedLog curDocLog = doc.GetDocChangedLog();

            PureUIControllerSingleTon.Instance.ReloadUIPerInputDoc(doc);

            List<IRecord> newOrChangedRec = new List<IRecord>();
            newOrChangedRec.AddRange(curDocLog.AddRecods);
            newOrChangedRec.AddRange(curDocLog.ValueChangeRecords);

            PACType curPacType = PureUIControllerSingleTon.Instance.CurPACType;
            Dictionary<IRecord, OptionsCollection> allSetOptionCol =
                MVOProvider.SingleInstance.EvalutationMinimumOptionPerRecord(curPacType, curDocLog);

            StringBuilder sbResult = new StringBuilder();
            sbResult.Append("[Used Features:]");

            List<ASTRO_OptionIDs> usedFeatures = new List<ASTRO_OptionIDs>();
            foreach (var record in allSetOptionCol)
            {
                foreach (var option in record.Value.OptionsList)
                {
                    // Each enabled option adds a line; the ID is read through the definition type
                    // matching the PAC type, and for any other PAC type the line stays empty.
                    if (option.OptionStatus == OptionStatusEnum.Enable)
                    {
                        sbResult.Append(Environment.NewLine);
                        if (PureUIControllerSingleTon.Instance.CurPACType == PACType.ASTRO
                            || PureUIControllerSingleTon.Instance.CurPACType == PACType.TestASTRO)
                        {
                            sbResult.Append("   " + (option.OptionID as ASTRO_OptionIDDefinition).OptionID.ToString());
                            // Only these IDs feed the disabled-feature lookup below.
                            usedFeatures.Add((option.OptionID as ASTRO_OptionIDDefinition).OptionID);
                        }
                        else if (PureUIControllerSingleTon.Instance.CurPACType == PACType.PCR)
                        {
                            sbResult.Append("   " + (option.OptionID as PCR_OptionIDDefinition).OptionID.ToString());
                        }
                    }
                }
            }

            // TestASTRO options are listed as used features but skipped here, so only ASTRO
            // reports disabled features.
            if (PureUIControllerSingleTon.Instance.CurPACType == PACType.ASTRO)
            {
                List<string> disabledFeatures = BL.Operations.MVOProvider.SingleInstance.GetMessageForMismatchedOptions(doc, usedFeatures);
                sbResult.Append(Environment.NewLine);
                sbResult.Append("[Disabled Features:]");
                foreach (var s in disabledFeatures)
                {
                    sbResult.Append(Environment.NewLine);
                    sbResult.Append("   " + s);
                }
            }

            // Example result: "[Used Features:]", then one indented option ID per line, then
            // "[Disabled Features:]" and one indented message per line.
            ResultWindow resultWindow = new ResultWindow(sbResult.ToString())
            {
                Title = "Minimum option test",
                Owner = PureUIControllerSingleTon.Instance.MainWindow,
                DisplayString = sbResult.ToString()
            };

            resultWindow.Show();
        }

        public bool CanAction()
        {
            return PureUIControllerSingleTon.Instance.BLDocument != null;
        }

        #endregion
    }
}
