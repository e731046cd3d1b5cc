/*
 * Exception that carries text and a caption for a message box; the base Exception message stays
 * unset.
 */
using System;

namespace SpecialFeatures.CodeplugCreation
{
	public class CodeplugCreationException : Exception
	{
		public string MessageBoxText { get; set; }

		public string Caption { get; set; }

		public CodeplugCreationException(string messageBoxText, string caption)
		{
			MessageBoxText = messageBoxText;
			Caption = caption;
		}
	}
}
