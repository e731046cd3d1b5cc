/*
 * Checks whether adding or locally copying records would push record sets past their maximum pool
 * size, and works out how many such operations still fit. Each entry point builds a cost function
 * for a single record set. It hands that function either to ValidateMaxPoolVisitor, for a pass or
 * fail answer with messages, or to GetThresholdNumBasedOnMaxPoolNumberVisitor, for the largest
 * count that fits. The walk covers either the record set or the target record. Local-copy entry
 * points can also walk the records selected by reference fields in force-loaded sets when the
 * caller asks for them.
 */
using System;
using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations.Utility
{
    public class ValidateMaxPoolUtility
    {
        /// <summary>
        /// Collects reference fields by letting a FindBLReferField visitor walk the record; the
        /// list is read before the visitor is disposed.
        /// </summary>
        public static List<IRefField> ListAllReferField(IRecord record)
        {
            List<IRefField> allRefFields = new List<IRefField>();
            using (FindBLReferField visitor = new FindBLReferField())
            {
                record.Accept(visitor);
                allRefFields = visitor.ReferFields;
            }
            return allRefFields;
        }

        public static bool CanAddEnhance(IRecSet recset, int duplicatedCount, out List<CPSMessage> error)
        {
            // Each set grows by its default count per duplicate, so DefaultNum 3 and
            // duplicatedCount 2 cost 6 pool entries.
            Func<IRecSet, int> algorithm = (set) => set.DefaultNum * duplicatedCount;

            using (ValidateMaxPoolVisitor visitor = new ValidateMaxPoolVisitor(duplicatedCount, algorithm))
            {
                recset.Accept(visitor);
                // Any message from the walk fails the check; on success, error is an empty list
                // rather than null.
                if (visitor.ErrorMsg.Count > 0)
                {
                    error = visitor.ErrorMsg;
                    return false;
                }
            }

            error = new List<CPSMessage>();
            return true;
        }

        public static bool CanLocalCopyEnhance(IRecord targetRecord, int duplicatedCount, bool isNeedCopyForceLoadSet, out List<CPSMessage> error)
        {
            // Cost per set depends on the grandparent. If the set's grandparent is a spanned list,
            // the set's TotalNum is multiplied by the grandparent's TotalNum and the duplicate
            // count: 2, 3 and 4 give 24. Otherwise a spanned-list set costs TotalNum times the
            // count, and any other set costs the count alone.
            Func<IRecSet, int> algorithm = (set) =>
                {
                    int peerNum = 1;
                    if((set.Parent.Parent as IRecSet).RecSetType == SetType.TYPE_RS_SPANNED_LIST)
                    {
                        peerNum = (set.Parent.Parent as IRecSet).TotalNum;    
                        return set.TotalNum*peerNum*duplicatedCount;
                    }
                    else if(set.RecSetType == SetType.TYPE_RS_SPANNED_LIST)
                    {
                        return set.TotalNum*duplicatedCount;
                    }
                    else
                    {
                        return duplicatedCount;
                    }
                };

            using (ValidateMaxPoolVisitor visitor = new ValidateMaxPoolVisitor(duplicatedCount, algorithm))
            {
                targetRecord.Accept(visitor);
                if (visitor.ErrorMsg.Count > 0)
                {
                    error = visitor.ErrorMsg;
                    return false;
                }
            }

            // Force-loaded records are checked only after the target passes, with the same cost
            // function. The first one that fails supplies the returned errors.
            if (isNeedCopyForceLoadSet)
            {
                List<IRecord> forceLoadSets = FindForceLoadSets(targetRecord);
                foreach (IRecord forceSet in forceLoadSets)
                {
                    using (ValidateMaxPoolVisitor visitor = new ValidateMaxPoolVisitor(duplicatedCount, algorithm))
                    {
                        forceSet.Accept(visitor);
                        if (visitor.ErrorMsg.Count > 0)
                        {
                            error = visitor.ErrorMsg;
                            return false;
                        }
                    }
                }
            }

            error = new List<CPSMessage>();
            return true;
        }

        /// <summary>
        /// Returns the records selected by reference fields anywhere under the target when the
        /// selected record's set is force-loaded. A record selected by several fields appears once
        /// per field.
        /// </summary>
        private static List<IRecord> FindForceLoadSets(IRecord targetRecord)
        {
            List<IRefField> refFields = ListAllReferField(targetRecord);
            List<IRecord> forceLoadSets = new List<IRecord>();

            foreach (IRefField refField in refFields)
            {
                if (refField.SelRecord != null && refField.SelRecord.RecSet.RecSetNatureType == NatureType.TYPE_FORCELOADED_SET)
                {
                    IRecord record = refField.SelRecord;
                    forceLoadSets.Add(record);
                }
            }

            return forceLoadSets;
        }

        public static int GetThresholdNumForAdd(IRecSet recset)
        {
            // The cost of one add is the set's DefaultNum, so the threshold counts how many
            // default-sized adds fit.
            Func<IRecSet, int> algorithm = set => set.DefaultNum;
            using (GetThresholdNumBasedOnMaxPoolNumberVisitor thresholdVisitor = new GetThresholdNumBasedOnMaxPoolNumberVisitor(algorithm))
            {
                recset.Accept(thresholdVisitor);
                // A negative result, from a pool already over its limit, becomes 0. If no visited
                // set had a nonzero cost, int.MaxValue is returned unchanged.
                if (thresholdVisitor.ThresNum >= 0)
                {
                    return thresholdVisitor.ThresNum;
                }

                return 0;
            }
        }

        public static int GetThresholdNumForLocalCopy(IRecord targetRecord, bool isNeedCopyForceLoadSet)
        {
            // Same shape as the copy-validation cost, but for a single copy: leaving out the
            // duplicate count makes the threshold count how many copies fit.
            Func<IRecSet, int> algorithm = (set) =>
            {
                int peerNum = 1;
                if ((set.Parent.Parent as IRecSet).RecSetType == SetType.TYPE_RS_SPANNED_LIST)
                {
                    peerNum = (set.Parent.Parent as IRecSet).TotalNum;
                    return set.TotalNum * peerNum;
                }
                else if (set.RecSetType == SetType.TYPE_RS_SPANNED_LIST)
                {
                    return set.TotalNum;
                }
                else
                {
                    return 1;
                }
            };

            int threshold = 0;
            using (GetThresholdNumBasedOnMaxPoolNumberVisitor thresholdVisitor = new GetThresholdNumBasedOnMaxPoolNumberVisitor(algorithm))
            {
                targetRecord.Accept(thresholdVisitor);
                threshold = thresholdVisitor.ThresNum;
            }
            // A target with no room ends the check before any force-loaded records are walked.
            if (threshold <= 0)
            {
                return 0;
            }

            if (isNeedCopyForceLoadSet)
            {
                List<IRecord> forceLoadSets = FindForceLoadSets(targetRecord);
                foreach (IRecord forceSet in forceLoadSets)
                {
                    using (GetThresholdNumBasedOnMaxPoolNumberVisitor thresholdVisitor = new GetThresholdNumBasedOnMaxPoolNumberVisitor(algorithm))
                    {
                        forceSet.Accept(thresholdVisitor);
                        // The overall threshold is the smallest value across the target and every
                        // force-loaded record.
                        threshold = Math.Min(threshold, thresholdVisitor.ThresNum);
                    }
                }

                if (threshold <= 0)
                {
                    return 0;
                }
            }
            
            return threshold;
        }
    }
}
