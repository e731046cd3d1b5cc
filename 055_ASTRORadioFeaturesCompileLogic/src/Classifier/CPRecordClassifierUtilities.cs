/*
 * Finds the CP block name of a record or list entry by stripping the last index from its name; for
 * a list entry, the name of its parent list is used instead. Any other container type throws.
 */
using BL.Compile.Interface;
using System;

namespace ASTRO.RadioFeatures.CompileLogic.Classifier
{
    internal class CPRecordClassifierUtilities
    {
        internal static string GetBlockName(ICPFieldContainer cpItem)
        {
            string blockName = null;

            if (cpItem is ICPRecord) // FieldContainer includes ListEntry or Record
            {
                blockName = CompileUtility.RemoveLastIndex((cpItem as ICPRecord).Name);
            }
            else if (cpItem is ICPListEntry)
            {
                blockName = CompileUtility.RemoveLastIndex((cpItem as ICPListEntry).Parent.Name);
            }
            else { throw new Exception("incorrect type.."); }
            return blockName;
        }
    }
}
