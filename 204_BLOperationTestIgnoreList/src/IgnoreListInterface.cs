using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operation.Test.IgnoreList
{
    /// <summary>
    /// Answers whether a difference found by a compile regression test is expected for the MVO's
    /// product family, from the embedded IgnoreList.xml.
    /// </summary>
    public static class IgnoreListInterface
    {
        internal static readonly XElement Lists = XElement.Load(typeof(IgnoreListInterface).Assembly.GetManifestResourceStream("BL.Operation.Test.IgnoreList.IgnoreList.xml"));

        internal static IEnumerable<XElement> Entries(ProductFamily family, string kind)
        {
            return Lists.Elements("Family").Where(f => (ProductFamily)Enum.Parse(typeof(ProductFamily), (string)f.Attribute("Name")) == family).Elements(kind);
        }

        public static bool ShallIgnoreFieldForNewDefault(MVOEntry mvo, string nodeName)
        {
            return mvo != null && Entries(mvo.Productfamily, "NewDefault").Any(e => (string)e.Attribute("Node") == nodeName);
        }

        public static bool ShallIgnoreFieldForCompileDefaultPba(MVOEntry mvo, string uri)
        {
            return mvo != null && Entries(mvo.Productfamily, "CompileDefaultPba")
                .Any(e => (string)e.Attribute("Path") == uri && e.Attribute("OldValue") == null);
        }

        public static bool ShallIgnoreFieldForCompileDefaultPbaWithStringValue(MVOEntry mvo, string uri, string oldValue, string newValue)
        {
            return mvo != null && Entries(mvo.Productfamily, "CompileDefaultPba")
                .Any(e => (string)e.Attribute("Path") == uri && (string)e.Attribute("OldValue") == oldValue && (string)e.Attribute("NewValue") == newValue);
        }

        public static bool ShallIgnoreFieldForCompileDefaultPbaWithMvo(MVOEntry mvo, string nodeName)
        {
            return mvo != null && Entries(mvo.Productfamily, "CompileDefaultPbaWithMvo").Any(e => (string)e.Attribute("Node") == nodeName);
        }
    }
}
