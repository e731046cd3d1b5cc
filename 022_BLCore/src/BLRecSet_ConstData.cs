/*
 * Stores fixed settings for one record set as internal fields, each marked `DataMember` so
 * data-contract serialization carries it. `IsReference` makes the serializer keep a shared
 * instance as a single object across a serialized graph. There is no logic: values are either the
 * initializers shown here or whatever code in the assembly assigns. `minNum`, `maxNum`,
 * `defaultNum` and `shareRecNumSetLst` have no initializer, so they start as 0 and null.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

using Pritatro.Common;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.Utility;

using BL.Core;
using BL.Core.Interface;
using BL.Utility;
using System.Transactions;
using Pritatro.Common.CustomException;

namespace BL.Core
{
    /// <summary>
    /// class to hold const/readonly data related to RecSet. Some of them are not serializable.
    /// </summary>
    [Serializable]
    [System.Runtime.Serialization.DataContract(IsReference = true)]
    public class BLRecSet_ConstData
    {
        /// <summary>
        /// Being internal, these fields can be set only from within this assembly, yet they still
        /// take part in serialization through `DataMember`.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal int minNum;
        [System.Runtime.Serialization.DataMember]
        internal int maxNum;
        /// <summary>
        /// Starts as null, so readers must handle a missing list.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal List<String> shareRecNumSetLst;
        [System.Runtime.Serialization.DataMember]
        internal int defaultNum;
        /// <summary>
        /// Defaults to empty rather than null, so string comparisons on it need no null check.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal string WeakTypeFieldName = string.Empty;
        [System.Runtime.Serialization.DataMember]
        internal bool IsWeakTypeTable = false;
        [System.Runtime.Serialization.DataMember]
        internal bool isPerFixedTypeTable = false;
        [System.Runtime.Serialization.DataMember]
        internal string fixedTypeTableFieldName = string.Empty;
        /// <summary>
        /// Defaults to 3000 unless assigned otherwise.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal int maxPoolNum = 3000;
        [System.Runtime.Serialization.DataMember]
        internal bool alwaysInVisible = false;
        [System.Runtime.Serialization.DataMember]
        internal bool isMandatory = false;
        [System.Runtime.Serialization.DataMember]
        internal bool isShareableSet = false;
        [System.Runtime.Serialization.DataMember]
        internal bool ignoreMinNumValidation = false;
        [System.Runtime.Serialization.DataMember]
        internal bool _WeakTypePool = false;
        /// <summary>
        /// A new instance is `MASTER` and `NORMAL` until set otherwise.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal SetType _RecSetType = SetType.MASTER;
        [System.Runtime.Serialization.DataMember]
        internal NatureType _RecSetNatureType = NatureType.NORMAL;
        /// <summary>
        /// Like the other flags here, false by default.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        internal bool _IsEmWeakTypePool = false;
    }
}
