using System;

using System.Runtime.Serialization;

namespace BL.Core
{
    /// <summary>
    /// 集合操作行为
    /// </summary>
    [Flags]
    [DataContract]
    public enum RecSetOperationAction
    {
        #region 集合操作行为

        /// <summary>
        /// Single-bit values that can be combined. None is zero and sets no bit. AddFromZero marks
        /// adds to a set that was empty.
        /// </summary>
        [EnumMember]
        None = 0x00000000,
        /// <summary>
        /// 添加记录
        /// </summary>
        [EnumMember]
        Add = 0x00000001,
        /// <summary>
        /// 集合从空集初始添加记录
        /// </summary>
        [EnumMember]
        AddFromZero = 0x00000002,
        /// <summary>
        /// 删除记录
        /// </summary>
        [EnumMember]
        Del = 0x00000004,
        /// <summary>
        /// 记录位置顺序变化
        /// </summary>
        [EnumMember]
        ChangeOrder = 0x00000008,
        /// <summary>
        /// 构造添加外部添加记录
        /// </summary>
        [EnumMember]
        InnerAdd = 0x00000010,
        /// <summary>
        /// 构造添加外部删除记录
        /// </summary>
        [EnumMember]
        InnerDel = 0x00000020,
        #endregion
    };
}
