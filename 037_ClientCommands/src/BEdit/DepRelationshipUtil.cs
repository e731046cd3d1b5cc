/*
 * Builds a text report, in XML-like tags, of the dependency relationships a business document
 * records between its nodes, optionally limited to nodes whose full name contains that of a given
 * set. DoAction fetches the dependency map from the document. For each node, CheckDepends sorts
 * its dependencies into four lists: internal, same-parent, indirect by reference field and
 * external. GenCheckNodeHeader, GenCheckDep and GenerateOneLineofDepNode then write an opening
 * tag, one section per non-empty list and a closing tag. Problems found along the way go into the
 * shared errorSB buffer, which DoAction clears first and places before the report in its result.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Pritatro.CommonCPS.Server.EntityModel;
using Client.Controller;
using BL.Core.Interface;
using System.Diagnostics;
using BL.Utility;

namespace Client.Commands.BEdit
{
    public class DepRelationshipUtil
    {
        /// <summary>
        /// DoAction and CheckDepends both fill this during one report; it lives on the instance, so
        /// each DoAction call starts by clearing it.
        /// </summary>
        private StringBuilder errorSB = new StringBuilder();

        /// <summary>
        /// Returns the error lines followed by the report. With a null fromSet, checkName stays
        /// empty and every node in the map is reported; laterOnly is passed on to
        /// GetDependencyRelationship.
        /// </summary>
        public string DoAction(IBLDocument doc, INode fromSet, bool laterOnly = false)
        {
            errorSB.Clear();
            StringBuilder sb = new StringBuilder();
            string headStr;

            string checkName = string.Empty;
            {
                if (fromSet != null)
                {
                    checkName = fromSet.FullName;
                }
            }

            var dependencies = (doc as IBLDocumentInternal).GetDependencyRelationship(laterOnly);
            foreach (var node in dependencies.Keys)
            {
                if (string.IsNullOrEmpty(checkName) == false)
                {
                    // The filter is a substring test: with checkName "Sys.Rec", both "Sys.Rec.F1"
                    // and "Sys.Record.F1" are kept.
                    if (node.FullName.Contains(checkName)== false)
                    {
                        continue;
                    }
                }


                // A node that is none of the three tested types keeps the tag "Node" and gets an
                // error line, but it is still reported.
                string typeOfNodeStr = "Node";
                if (node is IField)
                {
                    typeOfNodeStr = "Field";
                }
                else if (node is IRecSet)
                {
                    typeOfNodeStr = "RecSet";
                }
                else if (node is IRecord)
                {
                    typeOfNodeStr = "Record";
                }
                else
                {
                    errorSB.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "Error new node type {0}", node.FullName));
                }

                List<INode> internalDeps = new List<INode>();
                List<INode> externalDeps = new List<INode>();
                List<INode> sameParentDeps = new List<INode>();
                List<INode> referFieldDeps = new List<INode>();

                CheckDepends(node, dependencies[node], internalDeps, sameParentDeps, referFieldDeps, externalDeps);
                // The four lists together should hold one entry per dependency, or an error line
                // is recorded. They can differ: a non-field dependency listed twice is kept once,
                // and a field can land in both the reference-field and external lists.
                if (internalDeps.Count + sameParentDeps.Count + referFieldDeps.Count + externalDeps.Count != dependencies[node].Count)
                {
                    errorSB.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "Error Depends Node {0}", node.FullName));
                }

                headStr = GenCheckNodeHeader(sb, node, typeOfNodeStr);

                if (internalDeps.Count > 0)
                    GenCheckDep(sb, "internal", internalDeps);
                if (sameParentDeps.Count > 0)
                    GenCheckDep(sb, "latternInternal", sameParentDeps);
                if (referFieldDeps.Count > 0)
                    GenCheckDep(sb, "indirectByReferField", referFieldDeps);
                if (externalDeps.Count > 0)
                    GenCheckDep(sb, "external", externalDeps);

                // The closing tag reuses typeOfNodeStr, so it matches the header
                // GenCheckNodeHeader wrote.
                sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, "</{0}>", typeOfNodeStr));
                sb.AppendLine();
            }


            return errorSB.ToString() + sb.ToString();
        }

        /// <summary>
        /// Writes one indented section named by header, with a line per dependency between its
        /// tags; each line comes from GenerateOneLineofDepNode, which is handed the previous line
        /// and returns it as is for a node of none of its three types.
        /// </summary>
        private void GenCheckDep(StringBuilder sb, string header, IList<INode> depList)
        {
            string outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "   <{0}>", header);

            sb.Append(outputString);
            sb.AppendLine();
            foreach (var dep in depList)
            {
                outputString = GenerateOneLineofDepNode(outputString, dep);

                sb.Append(outputString);
                sb.AppendLine();
            }
            outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                "   </{0}>", header);

            sb.Append(outputString);
            sb.AppendLine();

        }


        /// <summary>
        /// Writes a node's opening tag, such as &lt;Field UIName="..." name="Sys.Rec.F1" &gt;, and
        /// returns the same text.
        /// </summary>
        private static string GenCheckNodeHeader(StringBuilder sb, INode node, string header)
        {
            string outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                  "<{0} UIName=\"{1}\" name=\"{2}\" >", header, node.UIName, node.FullName);
            sb.Append(outputString);
            sb.AppendLine();
            return outputString;
        }

        /// <summary>
        /// Fields also show their value from GetFieldValue, and record sets show MaxNum; the type
        /// tests run in this order, so the first matching interface decides the tag.
        /// </summary>
        private static string GenerateOneLineofDepNode(string outputString, INode dep)
        {
            if (dep is IField)
            {
                var fieldDep = dep as IField;
                outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "      <Field UIName=\"{0}\" name=\"{1}\"  Value=\"{2}\" />",
                    fieldDep.UIName, fieldDep.FullName, fieldDep.GetFieldValue());
            }
            else if (dep is IRecSet)
            {
                outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "      <RecSet name=\"{0}\" max=\"{1}\"  />",
                    dep.FullName, (dep as IRecSet).MaxNum);
            }
            else if (dep is IRecord)
            {
                outputString = string.Format(System.Globalization.CultureInfo.InvariantCulture,
                    "      <Record name=\"{0}\"  />",
                    dep.FullName);
            }
            return outputString;
        }

        private bool IsInternalImpact(INode node, INode depNode)
        {
            if (node.Parent == depNode.Parent)
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sorts each entry of depList into the caller's lists, testing in order. A non-field goes
        /// to externalDep once. A field with the very same Parent object as checkNode goes to
        /// internalDep. A field whose parent's full name contains, or is contained in, checkNode's
        /// parent's name goes to sameParentDep. Otherwise depList is scanned again. A field that no
        /// rule places gets an error line.
        /// </summary>
        private void CheckDepends(INode checkNode, IList<INode> depList, IList<INode> internalDep, IList<INode> sameParentDep, IList<INode> referFieldDep, IList<INode> externalDep)
        {
            foreach (var depNode in depList)
            {
                // A self-dependency is only noted in the debug output; the entry is then
                // classified like any other.
                if (checkNode == depNode)
                {
                    System.Diagnostics.Debug.WriteLine("Depends on self");
                }

                if (depNode is IField == false)
                {
                    if (externalDep.Contains(depNode) == false)
                    {
                        externalDep.Add(depNode);
                    }
                    continue;
                }

                if (checkNode.Parent == depNode.Parent)
                {
                    internalDep.Add(depNode);
                    continue;
                }

                if (IsSameParent(checkNode, depNode))
                {
                    sameParentDep.Add(depNode);
                    continue;
                }

                var nameOfDepNode = depNode.FullName;
                bool hasProcess = false;
                // Looks for what makes this field reachable: a reference field in the list whose
                // SelRecord is the field's parent, or a non-field entry whose full name is part of
                // the field's name, e.g. "Sys.Set" for "Sys.Set.Rec.F1". Non-field entries passed
                // on the way are added to externalDep.
                foreach (var checkDepNode in depList)
                {
                    if (checkDepNode is IRefField)
                    {
                        var refField = (checkDepNode as IRefField);
                        if (depNode.Parent == refField.SelRecord)
                        {
                            referFieldDep.Add(depNode);
                            hasProcess = true;
                            break;
                        }
                    }

                    // Fields, reference fields included, go no further; only non-field entries are
                    // compared by name.
                    if (checkDepNode is IField) continue;

                    if (nameOfDepNode.Contains(checkDepNode.FullName))
                    {
                        if (externalDep.Contains(depNode) == false)
                        {
                            externalDep.Add(depNode);
                        }
                        hasProcess = true;
                        break;
                    }

                    if (externalDep.Contains(checkDepNode) == false)
                    {
                        externalDep.Add(checkDepNode);
                    }
                }

                // Fallbacks when the scan placed nothing: checkNode itself is a reference field
                // selecting the field's parent, or checkNode's parent is already external. Both
                // can apply.
                if (!hasProcess)
                {
                    if (checkNode is IRefField)
                    {
                        if (depNode.Parent == (checkNode as IRefField).SelRecord)
                        {
                            referFieldDep.Add(depNode);
                            hasProcess = true;
                        }
                    }

                    if (externalDep.Contains(checkNode.Parent))
                    {
                        externalDep.Add(depNode);
                        hasProcess = true;
                    }
                }
                if (!hasProcess)
                {
                    errorSB.AppendLine(string.Format(System.Globalization.CultureInfo.InvariantCulture,
                        "Depends nodes error - {0}", depNode.FullName));
                }

            }
        }

        /// <summary>
        /// True when either parent's full name contains the other, e.g. "Sys.Rec1" and
        /// "Sys.Rec1.Sub"; equal names match too.
        /// </summary>
        private static bool IsSameParent(INode srcNode, INode destNode)
        {
            var srcParent = srcNode.Parent.FullName;
            var destParent = destNode.Parent.FullName;
            if (srcParent.Contains(destParent) || destParent.Contains(srcParent))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Method that will determine if the command can be executed.
        /// </summary>
        /// <returns>Return true if the command can be executed</returns>
        public bool CanAction()
        {
            // Checks only that the controller holds a document; DoAction receives its document as
            // an argument.
            var doc = PureUIControllerSingleTon.Instance.BLDocument;
            if (doc == null)
            {
                return false;
            }
            return true;
        }

    }

}
