/*
 * Shows the names of the selected test cases, joined with "||", in a ResultWindow owned by the
 * main window.
 */
using System;
using System.Collections.Generic;
using RadioFeatures.TestTool.UIControls;
using System.Text;
using System.Windows;
using Client.Controller;

namespace Client.Commands.ConstraintTest
{
    class ExportCaseListCmd: ISubCommand, IMenuCommand
    {

        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            // arg must be an IList<TestResultUiItem>; any other value leaves selectedCases null.
            IList<TestResultUiItem> selectedCases = arg as IList<TestResultUiItem>;
            StringBuilder resultBuilder = new StringBuilder();
            foreach (TestResultUiItem item in selectedCases)
            {
                resultBuilder.Append(item.CaseName);
                resultBuilder.Append("||");
            }

            // TrimEnd drops the trailing separator: cases A and B build A||B|| and show A||B.
            ResultWindow window = new ResultWindow(resultBuilder.ToString().TrimEnd('|'));
            window.Owner = Client.Controller.PureUIControllerSingleTon.Instance.MainWindow;
            window.Show();
        }
    }
}
