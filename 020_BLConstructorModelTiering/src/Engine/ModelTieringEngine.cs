using System;
using System.Collections.Generic;
using BL.Utility;

namespace BL.Constructor.ModelTiering.Engine
{
    public interface IAcpModelTieringEngine
    {
        #region Get Tiered Recordset and Field differences. [Recordsets.xsd and Fields.xsd] #CPS-3576# #CPS-2653#
        /// <summary>
        /// Get all MTF tiering data for one recordset.
        /// #CPS-3576#
        /// </summary>
        void GetRecsetTieringData(string recordsetName);

        /// <summary>
        /// Get all MTF tiering data for one field.
        /// #CPS-2653#
        /// </summary>
        void GetFieldTieringData(string fieldName);

        /// <summary>
        /// Get all Recordsets that are tiered in this radio.
        /// #CPS-3576#
        /// </summary>
        HashSet<string> TieredRecordsets { get; }

        /// <summary>
        /// Get all Fields that are tiered in this radio.
        /// #CPS-2653#
        /// </summary>
        HashSet<string> TieredFields { get; }
        #endregion

        /// <summary>
        /// Get all model number corresponding to the Mto#.
        /// </summary>
        List<string> GetAllModelNumber();
    }

    /// <summary>
    /// Fixed-capacity stack of tree nodes. Push past the size given at construction throws
    /// IndexOutOfRangeException, while Pop and Top return null when empty.
    /// </summary>
    public class TreeStack
    {
        internal TreeStack(int size)
        {
            data = new ExpTreeNode[size];
            top = 0;
        }
        internal bool IsEmpty()
        {
            if (top == 0)
                return true;
            else
                return false;
        }

        internal void Push(ExpTreeNode NodeCell)
        {
            data[top++] = NodeCell;
        }

        internal ExpTreeNode Pop()
        {
            if (top > 0)
            {
                return data[--top];
            }
            else
                return null;
        }

        internal ExpTreeNode Top
        {
            get { if (top > 0) { return data[top - 1]; } else return null; }
            // Setting Top on an empty stack writes to index -1 and throws.
            set { data[top - 1] = value; }
        }

        /// <summary>
        /// Only resets the count; earlier nodes stay referenced in the array until they are
        /// overwritten.
        /// </summary>
        internal void Clear()
        {
            top = 0;
        }

        internal ExpTreeNode[] Data
        {
            get { return data; }
            set { data = value; }
        }

        private ExpTreeNode[] data; private int top;
    }

    /// <summary>
    /// Flags enum, so values can be combined to record every kind of control that applies to a
    /// condition.
    /// </summary>
    [System.Flags()]
    public enum ConditionType
    {
        None=0,

        ControlByOption=1<<0,

        ControlByVersion=1<<1,

        ControlByModel = 1 << 2,

        ControlByOther = 1 << 3,

        ControlByProductFamily = 1 << 4,

        DefaultNumAppend = 1 << 5,

        VisibleDefaultNumAppend = 1 << 6,

        IsRemovedForMTF = ControlByVersion,

        IsSetForMTF = ControlByModel
    }

    public interface IAcpModelTieringData
    {
        void GetData(string recordsetOrFieldName, bool isRecset);
    }
}
