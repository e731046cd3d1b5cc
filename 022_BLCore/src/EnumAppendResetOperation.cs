/*
 * Flag enums naming which fields a reset affects and which kinds of collection a constraint check
 * involves.
 */
using System;
using System.Runtime.Serialization;

namespace BL.Core
{
    [Flags]
	[DataContract]
	public enum AppendResetOperation
	{
        [EnumMember]
		None = 0,

		[EnumMember]
        ResetRealField = 1,						//复位实际字段

		[EnumMember]
		ResetVirtualAndRadioField = 2,			//复位虚体字段和RadioField

		/// <summary>
		/// Equals ResetRealField combined with ResetVirtualAndRadioField.
		/// </summary>
		[EnumMember]
		ResetAllFields = 3,

        [EnumMember]
        ResetOutOfRangeField = 4,

        [EnumMember]
        ResetFixTableTypeField = 8,

        [EnumMember]
        ResetKeyFieldIfValOutOfRangeAndModifyDate = 16
	}

    /// <summary>
	/// 涉及到的集合名称
	/// </summary>
    [Flags]
	public enum ConsCheckType
	{
		/// <summary>
		/// Power-of-two values, so several kinds can be combined in one check.
		/// </summary>
		RecSet = 1,
		Record = 2,
		Field = 4,
		SelRecord = 8
	}
}
