/*
 * Splits oversized byte payloads of dynamic-size list records across extra list entries, then lets
 * the normal record visit continue. The record must have a ListLayout that IshItemHelper reports
 * as dynamic-size. Its single entry's single byte-array field is cut into chunks of
 * ListletCapacity bytes. The first entry keeps the first chunk, and each further chunk goes into a
 * newly appended default entry.
 */
namespace BL.Compile.Core.CPVisitor
{
    using System;
    using System.Linq;

    using BL.Compile.Core.Ish.Layouts;
    using BL.Compile.Core.Utility;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPVisitor;

    internal class ConvertComplexFieldVisitor : CPAVisitor
    {
        /// <summary>
        /// Reference resolve track
        /// </summary>
        private ReferenceTracker ReferenceTracker = null;

        /// <summary>
        /// Initializes a new instance of the ConvertComplexFieldVisitor class.
        /// </summary>
        public ConvertComplexFieldVisitor(ReferenceTracker referenceTracker)
        {
            ReferenceTracker = referenceTracker;
        }

        public override object BeginVisitRecord(ICPRecord record, object context)
        {
            ListLayout listLayout = record.Layout as ListLayout;
            if (listLayout != null)
            {
                if (IshItemHelper.IsDynamicSizeData(listLayout))
                {
                    int listCount = record.CPListEntries.Count();
                    System.Diagnostics.Debug.Assert(listCount == 1);
                    ICPListEntry listEntry = record.CPListEntries[0];
                    System.Diagnostics.Debug.Assert(listEntry.CPFields.Count() == 1);
                    ICPField cpField = listEntry.CPFields[0];
                    // The payload is copied once into byteArray. Each chunk stream, including the
                    // shortened first one, is a window over that same copy and not over the
                    // original stream.
                    byte[] byteArray = (cpField.CPValue as ByteArrayValue).Data.ToArray();
                    int length = (int)(cpField.CPValue as ByteArrayValue).Data.Length;
                    int listLetLength = listLayout.ListletCapacity;
                    // Scanning starts one capacity in because the first entry keeps bytes 0 to
                    // capacity-1. With capacity 4 and length 10, new entries get bytes 4-7 and
                    // then 8-9, and the loop stops at i = 10.
                    int i = listLetLength;
                    int chunkSize = listLetLength;
                    while (length > i)
                    {
                        // Append one more node
                        if (length - i > listLetLength)
                        {
                            chunkSize = listLetLength;
                        }
                        else
                        {
                            chunkSize = length - i;
                        }

                        ICPListEntry newEntry = record.AppendOneDefaultListEntry();
                        ICPField newField = newEntry.CPFields[0];
                        newField.CPValue = new ByteArrayValue() { Data = new System.IO.MemoryStream(byteArray, i, chunkSize) };
                        i = i + chunkSize;
                    }

                    // Shortening happens only when the data overflowed. For shorter data, a window
                    // of full capacity would run past the end of the array, and the MemoryStream
                    // constructor would throw ArgumentException.
                    if (length > listLetLength)
                    {
                        (cpField.CPValue as ByteArrayValue).Data = new System.IO.MemoryStream(byteArray, 0, listLetLength);
                    }
                }
            }


            return base.BeginVisitRecord(record, context);
        }

        private bool IsIndexReference(ICPRefField cpF)
        {
            ICPElement ele = cpF;
            return ele.Layout is IndexReferenceFieldLayout;
        }

        private bool IsSyncReference(ICPField cpF)
        {
            ICPElement ele = cpF;
            if (cpF is ICPRefField && ele.Layout is ItemReferenceFieldLayout)
            {
                return (ele.Layout as ItemReferenceFieldLayout).Relationship == ReferenceRelationship.Sync;
            }

            return false;
        }

        private int GetReferIshType(ICPRefField field)
        {
            return (field.Layout as ItemReferenceFieldLayout).ReferencedIshType.Value;
        }
    }
}
