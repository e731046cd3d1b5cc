/*
 * Tool operation modes: initial construction, dependency setup, and editing.
 */
using System;
using System.Runtime.Serialization;

namespace BL.Core
{
	//工具操作模式
    [Flags]
    [DataContract]
	public enum OperationMode
    {
		/// <summary>
		/// Construct is zero, which is the enum's default value.
		/// </summary>
		[EnumMember]
		Construct = 0x00000000,            //初始构建：涉及组织数据库数据规则的文件需求模式
		[EnumMember]
		SetupDependency = 0x00000001,	//构建依赖关系：涉及组织构件和约束设置的需求模式
		[EnumMember]
		Edit = 0x00000002                //编辑模式
    };                            //工具操作模式
}
