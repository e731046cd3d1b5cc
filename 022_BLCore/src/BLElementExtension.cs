/*
 * Extension methods that turn a list of IRecord, or a single IRecord, into a BLRecord array.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.Core.Interface;

namespace BL.Core
{
    public static class BLElementExtension
    {
        #region Cast
        public static BLRecord[] ToRecordsArray(this IList<IRecord> lstRecord)
        {
            BLRecord[] records = new BLRecord[lstRecord.Count];
            // CopyTo into a BLRecord[] works through array covariance, so every element must
            // actually be a BLRecord.
            lstRecord.CopyTo(records, 0);
            return records;
        }

        public static BLRecord[] ToRecordsArray(this IRecord record)
        {
            return new BLRecord[]{ record as BLRecord };
        } 
        #endregion

    }
}
