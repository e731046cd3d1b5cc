/*
 * Lists the URI name of every string field in every configuration set. It does this first for the
 * customer PAC type and then for the customer radio type, with a "PCR" line between them, and
 * shows the text in a result window. For each set name it loads a separate business model, takes
 * that set's top-level record set and walks its structure with a visitor that appends to one
 * shared log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Text;

using BL.Core.Interface;
using BL.OperationsForTest;
using Client.Controller;
using Pritatro.CommonCPS.Server.EntityModel; 
using Microsoft.Win32;
using BL.Operations;

namespace Client.Commands.CExport
{
    public class CmdExportStringFields: IMenuCommand
    {
        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            Constructor_AllTopSetLoad();
        }
        public void Constructor_AllTopSetLoad()
        {
            StringBuilder log = new StringBuilder();
          
            this.LoadAllSet(PACType.CUSTOMER_PAC, log);
            log.AppendLine();
            log.AppendLine("PCR");
            log.AppendLine();
            log.AppendLine();
            this.LoadAllSet(PACType.CUSTOMER_RADIO, log);
          
            ResultWindow resultWindow = new ResultWindow(log.ToString());
            resultWindow.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            resultWindow.DisplayString = log.ToString();
            resultWindow.Show();
        }
        private void LoadAllSet(PACType pacType, StringBuilder log)
        {
            IList<string> setList = BLOperationsForTest_Factory.SingleInstance.RetreiveSetsList(pacType);
            // Three extra set names are appended to the list returned by the factory, so they are
            // loaded along with the sets it reports.
            setList.Add("Radios");
            setList.Add("VirtualRadioModel");
            setList.Add("VirtualRadioOptions");
         
            foreach (string setName in setList)
            {
                try
                {
                    var document = BLOperationsForTest_Factory.SingleInstance.GetBusinessModelOfConfigurationSet(pacType, setName);
                    var rootSet = document.Root.GetRecSetOfTopLevel(setName);
                    rootSet.AcceptStructureOnly(new StringLocVisitor(log));
                }
                catch (System.Exception ex)
                {
                    // A set that fails to load or walk is only logged to debug output. The loop
                    // goes on, and any lines already appended for that set stay in the log.
                    Debug.WriteLine(ex.ToString()+ ex.StackTrace.ToString());
                }
            }
            // The shared log is printed in full after each pass, so the PAC section appears on the
            // console twice.
            Console.WriteLine(log.ToString());
        }
        public class StringLocVisitor : Visitor
        {
            private StringBuilder _log;
            public StringLocVisitor(StringBuilder log)
            {
                _log = log;
            }
            public override void VisitField(IField field)
            {
                // Only fields that implement IStrField are listed.
                if (!(field is IStrField))
                    return;
                _log.AppendLine(field.URIName());
            }
        }
    }
}
