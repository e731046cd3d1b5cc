/*
 * Collects severe pool-overflow messages for spanned-list and force-loaded record sets met during
 * a walk. For each such set, the current pool count plus the caller's cost is compared with
 * MaxPoolNum. Other kinds of set are not checked.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Linq;

namespace BL.Operations.Utility
{
    public class ValidateMaxPoolVisitor : Visitor
    {
        private int dupCount = 0;
        /// <summary>
        /// Holds names already reported, so a set name yields at most one message per visitor, even
        /// if several sets share it or one is visited twice.
        /// </summary>
        private HashSet<string> errorRecsetName = new HashSet<string>();
        private List<CPSMessage> errorMsg = new List<CPSMessage>();

        public List<CPSMessage> ErrorMsg { get { return errorMsg; } }

        private Func<IRecSet, int> _algorithm = null;

        public ValidateMaxPoolVisitor(int duplicateCount, Func<IRecSet, int> algorithm)
        {
            dupCount = duplicateCount;
            _algorithm = algorithm;
        }

        public override void VisitRecSet(IRecSet set)
        {
            if (set.RecSetType == SetType.TYPE_RS_SPANNED_LIST ||
                set.RecSetNatureType == NatureType.TYPE_FORCELOADED_SET)
            {
                int deleteFlag = -1;
                int curPoolNumber = set.DocumentInternal.GetCurrentEmSetPoolNumber(set, out deleteFlag);
                int newPoolNumber = _algorithm(set) + curPoolNumber;
                // Reaching the max exactly is allowed: current 8 plus cost 5 gives 13, which fails
                // against a max of 12 but passes against a max of 13.
                if (newPoolNumber > set.MaxPoolNum)
                {
                    if (!errorRecsetName.Contains(set.Name))
                    {
                        // Message parameters are the would-be pool count followed by the maximum,
                        // both formatted culture-invariantly.
                        string[] para = { newPoolNumber.ToString(CultureInfo.InvariantCulture), set.MaxPoolNum.ToString(CultureInfo.InvariantCulture) };
                        CPSMessage err = new CPSMessage(set, MessageLevel.SEVERE, (Pritatro.Common.CustomException.CPSErrorCodes)BL.Compile.Interface.BLCompileDefectId.PoolExceedMax, para);

                        errorMsg.Add(err);
                        errorRecsetName.Add(set.Name);
                    }
                }
            }
        }
    }
}
