/*
 * Builds a dictionary from the public fields of a type whose name ends in ConstPostfix. Each
 * field's static value is read and its Key and Value members are resolved at runtime.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    public class ConstsToDictionary
    {
        public const string ConstPostfix = "Lov";

        public static IDictionary<string, dynamic> BuildConstDictionary(Type type)
        {
            var dictionary = new Dictionary<string, dynamic>();
            // Any other type gives back an empty dictionary, not null.
            if (!type.Name.EndsWith(ConstPostfix))
                return dictionary;
            var fields = type.GetFields();
            foreach (FieldInfo info in fields)
            {
                dynamic item = info.GetValue(null);
                // Add throws if two fields carry the same Key.
                dictionary.Add(item.Key, item.Value);
            }
            return dictionary;
        }
    }
}
