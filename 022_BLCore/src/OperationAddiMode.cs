using System;
using System.Runtime.Serialization;

namespace BL.Core
{
	//可添加的操作模式
    [Flags]
    [DataContract]
	public enum OperationAddiMode
	{
        /// <summary>
        /// 无附加操作模式
        /// </summary>
        [EnumMember]
		Normal = 0x0,

		/// <summary>
		/// 设置暂停操作：不产生约束操作
		/// </summary>
        [EnumMember]
		AddiSuspend = 0x1,

		/// <summary>
		/// 测试模式
		/// </summary>
        [EnumMember]
		AddiTestMode = 0x2,

		/// <summary>
		/// 设置解包模式
		/// </summary>
        [EnumMember]
		AddiUnpack = 0x4,

		/// <summary>
		/// 设置打包模式
		/// </summary>
        [EnumMember]
		AddiPack = 0x8,

        /// <summary>
        /// 禁止MVO动态添加记录
        /// </summary>
        [EnumMember]
        AddiMVODynInhibit = 0x10,
    };
}
