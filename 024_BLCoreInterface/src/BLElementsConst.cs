/*
 * Shared sentinel pairs for failed lookups; both hold the key "NULL" and the value -1.
 */
using System.Collections.Generic;

namespace BL.Core.Interface
{
    static public class BLElementsConst
    {
        static public KeyValuePair<string, int> NoValidSelection = new KeyValuePair<string, int>("NULL", -1);
        static public KeyValuePair<string, int> ChoiceNotFound = new KeyValuePair<string, int>("NULL", -1);
    }
}
