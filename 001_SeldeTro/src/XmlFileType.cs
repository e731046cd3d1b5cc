using System;

namespace SeldeTro
{
	/// <summary>
	/// Specifies the type of Xml file being operated upon and determines what data
	/// needs to be read/written. 
	/// </summary>
	[Flags]
	public enum XmlFileType
	{
		/// <summary>
		/// ImpExp file used for Import/Export operations
		/// </summary>
		ImpExp = 0x00,


		/// <summary>
		/// CustomView file used for Custom View saving, and some normal save operations
		/// </summary>
		CustomView = 0x01,
	}
}
