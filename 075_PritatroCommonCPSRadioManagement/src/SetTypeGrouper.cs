/*
 * Arranges set categories into a navigation tree, grouped as the SetGroup.xml radio-feature
 * metadata describes for the current PAC type. The static constructor loads the XML once.
 * GetGroupDefinition picks the element named after CurPacType, and BuildGroup walks it
 * recursively, moving each matched category out of a working list into group nodes.
 * GroupSetCategory then appends the categories the XML did not name and, when a root category is
 * among them, wraps everything under it.
 */
using System.Xml.Linq;
using System.IO;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using CommonASK;
using Pritatro.Common.CustomException;
using CommonUtility;
using Pritatro.Common.LogUtility;
using System;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    internal static class SetTypeGrouper
    {
        static readonly XDocument XDoc;
        static SetTypeGrouper()
        {
            using (Stream st = ConfigEditorUtility.GetRadioFeatureMetaData("SetGroup.xml"))
            {
                // When the metadata stream is missing, XDoc stays null and every category ends up
                // in the ungrouped part of the tree.
                if (st != null)
                {
                    XDoc = XDocument.Load(st);
                }
            }
        }

        public static ObservableCollection<TreeViewNode> GroupSetCategory(IList<SetCategory> setCategoryList)
        {
            // The list is copied so BuildGroup can remove matched categories without changing the
            // caller's list.
            List<SetCategory> undefinedList = new List<SetCategory>(setCategoryList);
            //Build predefined category group
            XElement pacRoot = GetGroupDefinition();
            List<TreeViewNode> list = BuildGroup(pacRoot, undefinedList);


            //Build No-defined category group
            SetCategory rootSetCategory = null;//root is typically START
            // Example: categories START (root), A, B and C, with XML <Group
            // ResId="X"><SetType>A</SetType></Group><SetType>C</SetType>, yield START over [group
            // X {A}, C, B]. Named categories come first in XML order, and the leftovers follow in
            // input order.
            for (int i = 0; i < undefinedList.Count; i++)
            {
                if (undefinedList[i].IsRoot)
                    rootSetCategory = undefinedList[i];//typically root is START
                else
                {
                    TreeViewNode node = TreeViewNode.MakeSetCategoryNode(undefinedList[i]);
                    list.Add(node);
                }
            }

            //Make a root category, open to caller
            if (rootSetCategory == null)
            {
                return new ObservableCollection<TreeViewNode>(list);
            }
            TreeViewNode nodeRoot = TreeViewNode.MakeRootSetCategoryNode(rootSetCategory, list);
            return new ObservableCollection<TreeViewNode>() { nodeRoot };
        }

        static List<TreeViewNode> BuildGroup(XElement pacRoot, List<SetCategory> undefinedList)
        {
            List<TreeViewNode> list = new List<TreeViewNode>();
            if (pacRoot == null)
                return list;
            foreach (XElement child in pacRoot.Elements())
            {
                if (child.Name == "Group")
                {
                    // Each Group element needs a ResId attribute, whose value is passed to
                    // MakeGroupNode as the resource id.
                    string resourceId = child.Attribute("ResId").Value;
                    var itemList = BuildGroup(child, undefinedList);
                    // A group whose subtree matched no category is left out, so empty groups never
                    // reach the tree.
                    if (itemList.Count > 0)
                    {
                        TreeViewNode node = TreeViewNode.MakeGroupNode(resourceId, itemList);
                        list.Add(node);
                    }
                }
                else if (child.Name == "SetType")
                {
                    // Matches a category's Name against the element text and takes only the first
                    // match. Because the match is removed, a SetType listed twice places its
                    // category only once.
                    int setTypeIndex = undefinedList.FindIndex(x => x.Name == child.Value);
                    if (setTypeIndex >= 0)
                    {
                        list.Add(TreeViewNode.MakeSetCategoryNode(undefinedList[setTypeIndex]));
                        undefinedList.RemoveAt(setTypeIndex);
                    }
                }
            }
            return list;
        }

        /// <returns>might be null</returns>
        static XElement GetGroupDefinition()
        {
            PACType pacType = ConfigEditorUtility.CurPacType;
            if (XDoc == null || XDoc.Root == null)
                return null;
            var ele = XDoc.Root.Element(pacType.ToString());
            return ele;
        }
    }
}
