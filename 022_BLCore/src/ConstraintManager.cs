/*
 * Holds serializable records describing record sets and pools, plus a visitor that collects one
 * SetData per visited set. A set counts as multiple only when its MaxNumOriginal exceeds 1, so
 * MaxNumOriginal 1 or 0 gives false.
 */
using System;
using System.Collections.Generic;

using System.Runtime.Serialization;

namespace BL.Core
{
    #region SetDataConstruct
    /// <summary>
    /// Tracking all the sets infomations.
    /// </summary>
    [DataContract]
    public class SetData
    {
        [DataMember]
        public bool IsMultiple = false;
        [DataMember]
        public string SetName = string.Empty;
        public SetData(String setName, Boolean isMulitple)
        {
            this.IsMultiple = isMulitple;
            this.SetName = setName;
        }
    }
    
    [DataContract(IsReference=true)]
    public class CurPoolData
    {
        [DataMember]
        public int CurPoolNum = 0;
        [DataMember]
        public int TopRecordThreshold = -1;

        public CurPoolData(int curPoolNum, int topRecordThreshold)
        {
            this.CurPoolNum = curPoolNum;
            this.TopRecordThreshold = topRecordThreshold;
        }
    }

    public class ConstructSetDataVisitor : BL.Core.Interface.Visitor
    {
        private IList<SetData> _SetDataList = new List<SetData>();
        #region Ctor
        #endregion

        #region Visitor methods
        public override void VisitRecSet(BL.Core.Interface.IRecSet set)
        {
            SetData setData = new SetData(set.Name, (set.MaxNumOriginal > 1) ? true : false);
           
            // Inserting at index 0 reverses visit order: visiting sets A and then B yields a
            // Result of B, A.
            _SetDataList.Insert(0, setData);

            
        }
        #endregion

        #region get result
        public IList<SetData> Result
        {
            get
            {
                // Returns the live list, so sets visited later also appear in a Result obtained
                // earlier.
                return _SetDataList;
            }
        }
        #endregion

        #region private methods.
        #endregion
    }
    #endregion
}
