using System;
using System.Collections.Generic;
using System.Linq;

namespace BL.Compile.Service.Callback
{
    // reprsent a callback map for specified KEY fied of callback classes.
    // for CallbackWithIdentifier<IBLValueConverter>, KEY is field name; and T is convert calss
    // for CallbackWithIdentifier<IReferencePropertyResolver>,
    //  KEY is RelationBehavior; and T is a resolver class for such behavior
    internal class CallbackWithIdentifier<T> where T : class
    {
        // key is CallbackIdentifier;
        // the type of comparing DO requires to overrides "operator <"
        // the sorting of _dictConverterMap uses the "<" for comparing
        // if the comparison result returns TRUE value, the compared one is put before another one
        //
        // !!! Cheat Sheet !!!
        // 1. Does A come before B?
        // IComparable: RETURN (A < B)
        // IComparer:  RETURN Compare(A, B) < 0
        //
        // 2. Does A come after B ?
        // IComparable: RETRUN (A > B)
        // IComparer: RETRUN Compare(A, B) > 0
        //
        // 3. only one thing to remember (for similar scenario in the LINQ query)
        // if "funcCompare" function in "OrderBy(funcCompare)" returns TRUE value,
        // the compared order is put before another one

        // Notes: the CallbackType (A) always has the higher priority of (B) because:
        //       case 1:   Compare(A, B)    return (A < B)  ,    A to be a "Left Hand"  and B to be a "Right hand", as the
        //                 return result of Compare(A,B): for example it returns -1;  so the Queue used by OrderBy() will put parameter A to the first position and B to the next poistion;  such that
        //                 A has the higher peioirty than B.    whenver the line in the Lambda expression returns "true",  it means A has higher proiroty than B
        //       case 2:   A.Compare(B)     return (A < B),     A to be a "Right Hand"  and B to be a "Left hand", as the
        //                 return result of Compare(A,B): for example it returns -1;  this means the return value is B.compare(A);  so the Queue used by OrderBy() will put parameter A to the first position and B to the next poistion; finally   A has the higher peioirty than B

        private string fieldName = string.Empty;
        /// <summary>
        /// Entries are ordered by CallbackIdentifierComparer, so the iteration order of GetCallback
        /// and GetCallbackWithIdentifier is the comparer's priority order, not insertion order.
        /// </summary>
        private SortedDictionary<CallbackIdentifier, T> _dictConverterMap = new SortedDictionary<CallbackIdentifier, T>(new CallbackIdentifierComparer());   // overidden Comparer

        public CallbackWithIdentifier(string fldName)
        {
            this.fieldName = fldName;
        }

        // pf is the priority for the converterType, with ProductFamily priority ahead of CPVersion
        internal void AddCallback(CallbackIdentifier pf, T cnvr)
        {
            // special constraints for the "overlapped"
            // 1. B.HSEXTCHANNEL in C#:
            // B.HSEXTCHANNEL.IsOverlapped(B.CHANNEL) ==>  true
            // B.HSEXTCHANNEL.IsOverlapped(GRP.CHANNEL) ==> true
            //
            // as this, currently, system doesn't support resolving the BLRelationBehavior  with several overlapped different converter types.
            // if the newly to-be-added callback converter has the overlapped identifier with current identifiers,
            // the CWIdentifier class will throw out exception.
            // example to throw out exception:
            // HSEXTCHANNEL -- B -- < C#;  CHANNEL < ApolloB;  GRP.CHANNEL < EM200 >
            // if HSEXTCHANNEL has been added to the dictionary,   when adding GRP.CHANNEL or ApolloB.CHANNEL,
            // the exception will occur.
            // example for correct scenario:
            // HSEXTCHANNEL -- B -- < C#;  CHANNEL < ApolloB;  GRP.CHANNEL < BL  >. All also correct for:  E.CHANNEL, C.CHANNEL, ApolloC.CHANNEL instead of BL.CHANNEL
            List<CallbackIdentifier> prodFamylist = _dictConverterMap.Keys.ToList();
            // Rejects any identifier that overlaps an existing key, even one that matches it
            // exactly; with an empty map the check always passes.
            Boolean checkRez = prodFamylist.TrueForAll(s => !s.IsOverlapped(pf));
            if (!checkRez)
            {
                throw new Exception(string.Format("overlapped product family for : {0} - {1}", pf.ToString(), cnvr.ToString()));
            }

            // Reaching this line means no existing key overlaps pf, so the indexer adds a new
            // entry rather than replacing one.
            _dictConverterMap[pf] = cnvr;
        }

        // Designed for using within ReferencePropertyResolver, as following example
        // containing a C#'s field "BLSCANGROUP#1" with command "HSELZSCANGROUP", when
        // resolver R calling this method the self-CB with callback param "HSELZSCANGROUP, C#, XXX"
        internal T GetCallback(CallbackIdentifier cbID)
        {
            // The first key in sorted order that matches wins, so with several candidate matches
            // the comparer decides which converter is returned.
            foreach (var item in _dictConverterMap)
            {
                if (item.Key.IsMatched(cbID))
                {
                    return item.Value;
                }
            }

            // Returns null when nothing matches, since T is constrained to a class; callers must
            // treat null as "no callback".
            return default(T);
        }

        // Designed for using within ReferencePropertyResolver, as following example
        // containing a refactored "C#'s field including BLSCANGROUP#1 and #2" with command "BLSCANGROUP",
        // (see Reference Resolver document for detailed info) when
        // resolver R calling this method the self-CB with callback param "BLSCANGROUP, C#, XXX"
        internal KeyValuePair<CallbackIdentifier, T>? GetCallbackWithIdentifier(CallbackIdentifier cbID)
        {
            foreach (var item in _dictConverterMap)
            {
                // Uses the baseline-aware match rather than IsMatched, so this lookup can succeed
                // where GetCallback would not.
                if (item.Key.IsMatched_CheckBaseline(cbID))
                {
                    return item;
                }
            }

            // Null here means no key matched; the nullable pair lets callers also read which
            // identifier matched.
            return null;
        }
    }
}
