using BL.Core.Interface;

using Client.Commands;
using Client;
using Client.Controller;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;

namespace Client.Commands.DocTest
{
    /// <summary>
    /// Developer command that checks every reference field has a list of allowed set types and
    /// shows the fields that pass.
    /// </summary>
    public class CmdAvaibleReferSetCheck : IMenuCommand
    {
        #region IMenuCommand Members
        /// <summary>
        /// Check whether the command can be executed
        /// </summary>
        /// <returns>true if the command can be executed</returns>
        public bool CanAction()
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            if ((doc == null))
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Check the available refer set types of all reference fields
        /// </summary>
        /// <param name="arg">A dummy arguments</param>
        public void DoAction(object arg)
        {
            IBLDocument doc = PureUIControllerSingleTon.Instance.BLDocument;
            IList<string> sucCheckedNode = new List<string>();
            IList<string> missAvaiSetTypeNode = new List<string>();
            using (ReferFieldVisitor visitor = new ReferFieldVisitor(sucCheckedNode, missAvaiSetTypeNode))
            {
                // Walks the structure only, so every reference field is checked whatever its
                // value.
                doc.Root.AcceptStructureOnly(visitor);
            }

            if (missAvaiSetTypeNode.Count > 0)
            {
                // One missing list fails the whole check and nothing is shown.
                throw new Exception("availabe set lits is mised");
            }
            else
            {
                StringBuilder sb = new StringBuilder();
                foreach (var item in sucCheckedNode)
                {
                    sb.AppendLine(item);
                }
                ResultWindow win = new ResultWindow(sb.ToString());
                win.Owner = PureUIControllerSingleTon.Instance.MainWindow;
                win.DisplayString = sb.ToString();
                win.Show();
            }
        }
        #endregion
    }

    /// <summary>
    /// Sorts reference fields into those with allowed set types and those without; both lists
    /// belong to the caller and are filled in place.
    /// </summary>
    public class ReferFieldVisitor : SameOperationVisitor
    {
        /// <summary>
        /// used to record the reference field which have matched white lists
        /// </summary>
        public IList<string> checkedNodeList = null;
        /// <summary>
        /// used to record the reference field which miss avaiable set
        /// </summary>
        public IList<string> missAviReferSetList = null;

        public ReferFieldVisitor(IList<string> passCheckNodeList, IList<string> tmpMissReferSetList)
        {
            checkedNodeList = passCheckNodeList;
            missAviReferSetList = tmpMissReferSetList;
        }

        /// <summary>
        /// do the default operation of visiting.
        /// </summary>
        /// <param name="node">the visited node</param>
        protected override void SameOperation(INode node)
        {
            if (node is IRefField)
            {
                // The field's parent's parent is taken as the record set; another layout throws a
                // null reference.
                IRecSet recSet = node.Parent.Parent as IRecSet;
                IList<string> aviList = recSet.GetConstAvaiRefSetTypeLstOfRefField(node.Name);
                // Entries read "SetName-FieldName", for example "Channels-Contact".
                string nodeFullName = string.Format(CultureInfo.InvariantCulture, "{0}-{1}", recSet.Name, node.Name);
                if (aviList == null || aviList.Count == 0)
                {
                    missAviReferSetList.Add(nodeFullName);
                }
                else
                {
                    //output some nodes which are not only reference to a single set.
                    if (aviList.Count > 1)
                    {
                        foreach (var item in aviList)
                        {
                            nodeFullName += string.Format(CultureInfo.InvariantCulture, "   {0}  ", item);
                        }
                    }
                    checkedNodeList.Add(nodeFullName);
                }
            }
        }
    }
}
