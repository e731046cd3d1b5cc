/*
 * Finds how many more units fit under every visited record set's pool limit. It keeps the smallest
 * quotient of free pool space divided by the caller-supplied cost per unit.
 */
using System;
using System.Linq;
using Pritatro.Common.CustomException;
using BL.Core.Interface;

namespace BL.Operations.Utility
{
    public class GetThresholdNumBasedOnMaxPoolNumberVisitor : Visitor
    {
        /// <summary>
        /// Starts at int.MaxValue so the first set's quotient always wins; it stays there if no
        /// visited set has a nonzero cost.
        /// </summary>
        private int thresNum = int.MaxValue;
        public int ThresNum { get { return thresNum; } }

        private Func<IRecSet, int> _algorithm = null;

        public GetThresholdNumBasedOnMaxPoolNumberVisitor(Func<IRecSet, int> algorithm)
        {
            _algorithm = algorithm;
        }

        public override void VisitRecSet(IRecSet set)
        {
            int deleteFlag = -1;
            int curPoolNumber = set.DocumentInternal.GetCurrentEmSetPoolNumber(set, out deleteFlag);

            int newPoolNumber = _algorithm(set);
            // A set with zero cost is skipped, which also avoids dividing by zero.
            if (newPoolNumber == 0) { return; }

            // Integer division truncates: max 10, current 4 and cost 3 give 6 / 3 = 2. A pool that
            // is already over its max gives a negative result.
            int availableNumber = (set.MaxPoolNum - curPoolNumber) / _algorithm(set);
             
            thresNum = Math.Min(thresNum, availableNumber);
        }
    }
}
