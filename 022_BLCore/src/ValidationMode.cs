using System;
using System.Runtime.Serialization;

namespace BL.Core
{
	/// <summary>
	/// 验证模式
	/// </summary>

    [Flags]
    [DataContract]
	public enum ValidationMode
	{
		/// <summary>
		/// 验证、值设置模式
		/// </summary>
		[EnumMember]
		ValidateAndValueSetter,
		/// <summary>
		/// 仅作验证模式
		/// </summary>
        [EnumMember]
		ValidateOnly,

		/// <summary>
		/// 忽略验证中的最小记录的要求
		/// </summary>
        [EnumMember]
		IgnoreValidateMinNumForSpecialSet,
	};
}
