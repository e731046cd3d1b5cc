using System;
using System.Globalization;
using BL.Core.Interface;
using BL.Operations;
using BL.OperationsForTest;

namespace RadioFeatures.TestTool
{
    /// <summary>
    /// The steps of a constraint test case on a document: find sets and records by path, add
    /// records, set field values and check a node's compared properties (Valid, Applicable,
    /// Editable, Visible, StrValue), as the recorded test cases write them.
    /// </summary>
    public static class TestUtility
    {
        public static IBLDocument TestingDocument { get; private set; }

        /// <summary>
        /// The document the steps run on: the one given, or a copy of it.
        /// </summary>
        public static void ReplaceTestingDocument(IBLDocument doc, bool clone)
        {
            TestingDocument = clone ? BLOperationsForTest_Factory.SingleInstance.CloneDocument(doc) : doc;
        }

        public static IRecSet GetRecSetByPath(string path)
        {
            return TestingDocument.Root.GetRecSetByAbsOrRelPath(path);
        }

        /// <summary>
        /// Adds a record to the set at the path as the editor does (its rules checked).
        /// </summary>
        public static IRecord AppendOneDefaultRecord(string path)
        {
            return ((IEditor)BLOperationsForTest_Factory.SingleInstance).AddOneRecord(GetRecSetByPath(path));
        }

        public static string GetUuidFromRecord(IRecord record)
        {
            return record.UUID;
        }

        /// <summary>
        /// Sets the field's value (StrValue) from its text; an internal value is stored as it is,
        /// without undo or the rules.
        /// </summary>
        public static void SetFieldValue(string path, string property, string value, bool internalValue)
        {
            IField field = TestingDocument.Root.GetField(path);
            if (internalValue)
            {
                field.SetFieldInternalValue(value);
            }
            else
            {
                field.SetFieldValue(value);
            }
        }

        /// <summary>
        /// Fails when the node's property, as the document comparison reads it, is not the value
        /// expected (compared as invariant text).
        /// </summary>
        public static void Assert(string path, string property, object expected, string message = null)
        {
            object actual = ((INodePath)TestingDocument.Root.GetNode(path)).ComparablePropertyInfo()[property];
            string actualText = Convert.ToString(actual, CultureInfo.InvariantCulture);
            string expectedText = Convert.ToString(expected, CultureInfo.InvariantCulture);
            if (actualText != expectedText)
            {
                throw new Exception(string.Format(CultureInfo.InvariantCulture, "{0}.{1} is {2}, expected {3}. {4}", path, property, actualText, expectedText, message));
            }
        }
    }
}
