/*
 * Lists every field of each CPS top-level set that has a weak-type tiered-out constraint. For each
 * such field it logs the path, runtime type, first prepend key and flag values, then shows the
 * whole log in a window.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows;
using BL.Core.Interface;
using Client.Commands.BEdit;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Client.Commands.BEdit {
    internal class WeakTypeTieredOut : IMenuCommand {
        public void DoAction(object arg) {
            IList<string> allTopLevelSetNames = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.RetreiveSetsList(PACType.CPS);

            StringBuilder logSB = new StringBuilder();
            foreach (string topLevelSetName in allTopLevelSetNames)
            {
                System.Console.WriteLine("---- Top set ---" + topLevelSetName);
                IBLDocument doc = BL.OperationsForTest.BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(PACType.CPS, topLevelSetName);
                // One StringBuilder is shared by the visitors of all sets, so the log builds up
                // across sets.
                doc.Root.AcceptStructureOnly(new WeakTypeVisitor(logSB));

            }

            // The log text is passed as the window's constructor argument.
            ResultWindow resultWindow = new ResultWindow(logSB.ToString())
            {
                Owner = PureUIControllerSingleTon.Instance.MainWindow,
            };
            resultWindow.Show();
        }


        public bool CanAction() {
            return true;
        }

        public class WeakTypeVisitor : Visitor {
            private StringBuilder log = null;

            public WeakTypeVisitor(StringBuilder sb) {
                log = sb;
            }

            public override void VisitField(IField field) {
                // Fields with no weak-type tiered-out constraint are skipped.
                if (field.ConWeakTypeTieredOut != null) {
                    log.AppendLine(field.FullRelPath);
                    log.AppendLine("    " + field.GetType().ToString());

                    if (field is IRefField) {
                        IRefField rf = field as IRefField;
                        // A reference field with no prepend keys throws outside
                        // AnalogConventional. Nothing catches the exception, so the whole command
                        // stops and no window is shown.
                        if (rf.PrependKeys == null || rf.PrependKeys.Count == 0) {
                            if (field.ResideProductFamily != ProductFamily.AnalogConventional)
                            {
                                throw new Exception(" data error");
                            }
                            
                        }
                        else
                        {
                            // Append adds no line break, so the next logged text continues on this
                            // line.
                            log.Append("  PrependKeys:" + rf.PrependKeys[0]);
                        }

                    }
                    if (field.IsNonCPSField) {
                        log.AppendLine("    IsNonCPSField=true");
                    }

                    if (field.IsDefaultSensitiveIfTieredOut) {
                        log.AppendLine("    IsDefaultSensitiveIfTiredOut=true");
                    }

                    log.AppendLine("   " + field.ResideProductFamily.ToString());
                }
            }

        }

    }

}
