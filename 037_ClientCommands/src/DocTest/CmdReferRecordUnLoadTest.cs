/*
 * Lists every reference field in the loaded document whose referenced record isn't loaded, giving
 * its full path and the UUID it holds. The list is shown in a non-modal ResultWindow owned by the
 * main window.
 */
#region

using System.Windows;
using System.Globalization;
using System.Text;
using System.Collections.Generic;
using BL.Core.Interface;
using BL.Core.Service;
using Client.Controller;

#endregion

namespace Client.Commands.DocTest
{
    public class CmdReferRecordUnLoadTest : IMenuCommand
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
            // The document must implement IBLDocumentInternal; otherwise the cast throws
            // InvalidCastException.
            IList<IRefField> result = ((IBLDocumentInternal)doc).GetUnloadedRecordsByReferField();

            StringBuilder strB = new StringBuilder();
            // An empty result gives an empty window rather than an error.
            foreach (IRefField item in result)
            {
                strB.AppendLine(string.Format(CultureInfo.InvariantCulture, " Full Path={0}, Unload Record UUID {1}", item.FullName, item.Value));
            }

            var win = new ResultWindow(strB.ToString() + strB.ToString());
            win.Owner = PureUIControllerSingleTon.Instance.MainWindow;
            win.Show();
        }

        #endregion
    }
}
