using System;
using System.Collections.Generic;
using System.Linq;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;

using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Definitions;
using BL.Compile.Core.Utility;

namespace BL.Compile.Core.BLVisitor
{
    /// <summary>
    /// The Step for relocation: collect all the referenced data into
    /// one or multiple host recsets, so they can be relocated without
    /// too much breaking inside.
    /// </summary>
    class ResolveBLSplitTargetSetVisitor : Visitor
    {
        /// <summary>
        /// These are the parallel lists filled by CreateCPRecordVisitor. An index in one refers to
        /// the same field in the others.
        /// </summary>
        List<IField> RelocateFields = null;
        List<IBaseSetLocator> FieldLocators = null;
        List<FieldHostParam> FieldHostParams = null;

        internal ResolveBLSplitTargetSetVisitor(List<IField> relocateFields, 
                                   List<IBaseSetLocator> fieldLocators, 
                                   List<FieldHostParam> fieldHostParams)
        {
            // Checked in debug builds only. FieldHostParams is not checked, yet it is read at the
            // same index.
            Debug.Assert(relocateFields.Count() == fieldLocators.Count());

            RelocateFields = relocateFields;
            FieldLocators = fieldLocators;
            FieldHostParams = fieldHostParams;
        }

        #region override for visitor implement

        /// <summary>
        /// FIELDs in each BLRecord.
        /// </summary>
        public override void VisitField(IField a)
        {
            // Fields not queued for relocation are ignored. The list lookup is linear, so each
            // visited field costs O(n).
            if (!RelocateFields.Contains(a))
            {
                return ;
            }

            IBaseSetLocator il = FieldLocators[RelocateFields.IndexOf(a)];
           

            if (null != il)
            {
                FieldHostParam param = FieldHostParams[RelocateFields.IndexOf(a)];

                // A field can be hosted by several base-set records. One CP field is created and
                // filled per record, and a null or empty result does nothing.
                List<IRecord> bSets = il.LocateBaseSetRecords(a);

                if (bSets != null && bSets.Count() > 0)
                {
                    foreach (IRecord rec in bSets)
                    {

                        var locatedCPField = Utilities.CreateCPRecordAndGetRelocatedCPField(param, rec, a);

                        // copy BL meta data into CP filed, and assign BL field value into CP field, 
                        Utilities.CopyBLField2CPField(a, locatedCPField);
                    }
                }

            }
            else
            {
                // Every queued field must have a locator. A null entry stops the compile.
                throw new Exception("cannot find BaseSet locater");
            }

        }

        #endregion
    }
}
