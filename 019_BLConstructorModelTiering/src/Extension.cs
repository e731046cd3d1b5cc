/*
 * Extension helpers over the record-set document model. SetOriginalVersion first runs a visitor
 * over the document root's structure. Then, for whichever of the configuration and radio sets
 * exist, it derives original versions bottom-up through their definition records. SearchAll
 * gathers one named field from every record.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.ModelTiering
{
    public static class Extension
    {
        public static bool IsCommonField(this string fieldName)
        {
            // Fields with these names are skipped when a record set's version is derived.
            return fieldName == "SetName" || fieldName == "Comments" || fieldName == "LastModifiedDate";
        }

        public static IList<IField> SearchAll(this IRecSet recSet, string fieldName)
        {
            IList<IField> fields = new List<IField>();
            // Records that lack the field add nothing, so the list may be shorter than TotalNum or
            // empty.
            for (int i = 0; i < recSet.TotalNum; i++)
            {
                IField field = recSet[i].GetField(fieldName);
                if (field != null)
                {
                    fields.Add(field);
                }
            }
            return fields;
        }

        public static void SetOriginalVersion(this IBLDocument doc, PACType curPac)
        {
            using (SetFieldOriginalVersionVisitor visitor = new SetFieldOriginalVersionVisitor(curPac))
            {
                doc.Root.AcceptStructureOnly(visitor);
            }

            if (doc.ConfigurationSet != null)
                SetRecsetOriginalVersion((doc.ConfigurationSet as IRecSetInternal).DefRecord);
            if (doc.RadioSet != null)
                SetRecsetOriginalVersion((doc.RadioSet as IRecSetInternal).DefRecord);
        }

        private static void SetRecsetOriginalVersion(INode defRecord)
        {
            // A childless definition record returns here and leaves its set's version unchanged.
            if (defRecord.Children == null || defRecord.Children.Length == 0)
                return;
            // Nested record sets are handled first, so inner sets get their versions before the
            // outer set does.
            foreach (INode child in defRecord.Children)
            {
                if (child is IRecSet)
                    SetRecsetOriginalVersion((child as IRecSetInternal).DefRecord);
            }
            // The loop keeps the ordinally smallest non-empty version, so "1.9" beats "2.1" but
            // "10" beats "9". The result stays empty if no field has one.
            string version = string.Empty;
            foreach (INode child in defRecord.Children)
            {
                if (child.Name.IsCommonField())
                    continue;
                if (string.IsNullOrEmpty(child.OriginalVersion))
                    continue;
                if (string.IsNullOrEmpty(version))
                    version = child.OriginalVersion;
                else if (string.Compare(version, child.OriginalVersion, StringComparison.Ordinal) > 0)
                    version = child.OriginalVersion;
            }
            (defRecord.Parent as IRecSet).OriginalVersion = version;
        }
    }
}
