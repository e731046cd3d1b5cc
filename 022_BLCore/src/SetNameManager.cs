/*
 * Checks a proposed value for a field named "SetName": other fields always pass, and blank or
 * whitespace-only values fail. Otherwise the value fails if any record in the same set already has
 * it, or, for a reference-table set, if the same-named set under any record of the enclosing set
 * has it. The static HashSet is reused as scratch space and cleared before every fill.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using BL.Core.Interface;

namespace BL.Core
{
    /// <summary>
    /// 用于管理记录集的名称,目前只用在数据导入流程中
    /// </summary>
    public class SetNameManager
    {
        const string ConstSetName = "SetName";
        private static HashSet<string> _distValueList = new HashSet<string>();
        public static bool PreCheckSetName(IStrField setNameField, string newValue)
        {
            //仅仅处理SetName字符串字段
            if (setNameField.Name != ConstSetName)
            {
                return true;
            }

            //一般性处理
            if (string.IsNullOrEmpty(newValue))
            {
                return false;
            }

            // The first check only rejects null and empty values; this one also rejects
            // whitespace-only values such as "  ".
            if (string.IsNullOrWhiteSpace(newValue))
            {
                return false;
            }

            IRecord parent = setNameField.Parent as IRecord;

            //特殊处理：依赖性节点的SetName校验
            if (parent.RecSet.RecSetType == SetType.RefTable)
            {
                // For a reference-table set, the enclosing set is reached through
                // parent.RecSet.RecSet, and each of its records is searched for a set with the
                // same name.
                BLRecSet parentRecSet = parent.RecSet.RecSet as BLRecSet;
                foreach (BLRecord referRecord in parentRecSet.recArray)
                {
                    //可跨REF取SetName
                    BLRecSet set = referRecord.GetChild(parent.RecSet.Name) as BLRecSet;
                    GetDistinctSetName(set.recArray, ConstSetName, _distValueList);
                    if (_distValueList.Contains(newValue))
                    {
                        return false;
                    }
                }

                return true;
            }

            //特殊处理：一般节点SetName校验
            //Retrieves all records' specified field and collect distinct value.
            GetDistinctSetName((parent.RecSet as BLRecSet).recArray, ConstSetName, _distValueList);

            if (_distValueList.Contains(newValue))
            {
                return false;
            }
            return true;
        }

        private static void GetDistinctSetName(IList<BLRecord> recordList, string keyField, HashSet<string> distValueList)
        {
            distValueList.Clear();
            string walkValue;
            foreach (IRecord record in recordList)
            {
                walkValue = (((INodePath)record).GetField(SetNameManager.ConstSetName) as IStrField).Value;
                // Records whose SetName is null or empty add nothing, so blank names never count
                // as taken.
                if (!string.IsNullOrEmpty(walkValue))
                {
                    distValueList.Add(walkValue);
                }
            }
        }
    }
}
