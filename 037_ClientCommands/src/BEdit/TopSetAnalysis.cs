/*
 * Counts one top set's methods by constraint level and formats the intra-top-set ones with the
 * structure paths of the sets they depend on. Each count property rescans every method on each
 * read, so repeated reads cost a full pass each time. The dictionaries are held by reference, so
 * changes the caller makes to them show up in later counts.
 */
using System.Collections.Generic;
using System.Linq;
using System.Text;
using BL.Core.Interface;

namespace Client.Commands.BEdit
{
    internal class TopSetAnalysis
    {
        /// <summary>
        /// Methods of the top set keyed by method name.
        /// </summary>
        IDictionary<string, ConsMethodInfo> _methodDicTopSet = null;
        /// <summary>
        /// Set name to structure path, used only to print dependency sets as paths.
        /// </summary>
        IDictionary<string, string> _dicStruct = null;
        string _topSetName = string.Empty;


        public TopSetAnalysis(string setName, IDictionary<string, ConsMethodInfo> methodDicTopSet , IDictionary<string ,string> dicStruct)
        {
            _topSetName = setName;
            _methodDicTopSet = methodDicTopSet;
            _dicStruct = dicStruct;
        }

        /// <summary>
        /// The four count properties each pass one ConstraintLevel to CountofContraintLevel; a
        /// method counts under exactly one level.
        /// </summary>
        public int CountTotalIntraSet
        {
            get
            {
                return CountofContraintLevel(ConstraintLevel.IntraSet);
            }
        }


        public int CountTotalIntraTopSet
        {
            get
            {
                 return CountofContraintLevel(ConstraintLevel.IntraTopSet);
            }
        }

        public int CountTotalInterTopSet
        {
            get 
            {
                 return CountofContraintLevel(ConstraintLevel.InterTopSet);
            }
        }

        public int CountTotalInterTopSetMVO
        {
             get
             {
                 return CountofContraintLevel(ConstraintLevel.InterTopSetMVO);
               }
        }


        public string DetailOfIntraTopSet()
        {
            // Returns empty when no method is IntraTopSet, so callers can skip output;
            // CmdTopSetChecking also checks the count before calling.
            if (CountTotalIntraTopSet == 0)
            {
                return string.Empty;
            }
            
            StringBuilder sb = new StringBuilder();

            foreach (var method in _methodDicTopSet.Values)
            {
                if (method.ConstraintLevel == ConstraintLevel.IntraTopSet)
                {
                    // One line per method, as "[topset][method]    ::: " followed by the paths of
                    // its dependency sets.
                    sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, @"[{0}][{1}]    ::: ", _topSetName, method.MethodName));
                    foreach (var topSetRec in method.LstDepSets)
                    {
                        // Each dependency set name is looked up in the structure map; a name it
                        // lacks throws KeyNotFoundException.
                        sb.Append(string.Format(System.Globalization.CultureInfo.InvariantCulture, @"   {0}  ", _dicStruct[topSetRec]));

                    }
                    sb.AppendLine();
                }
            }
            return sb.ToString();
        }
     

        /// <summary>
        /// Counts methods whose ConstraintLevel equals the given level; an empty dictionary gives
        /// 0.
        /// </summary>
        private int CountofContraintLevel(ConstraintLevel definedLevel)
        {
            int count = 0;

            foreach (var method in _methodDicTopSet.Values)
            {
                if (method.ConstraintLevel == definedLevel)
                {
                    count++;
                }
            }
            
            return count;

        }    
    }
}
