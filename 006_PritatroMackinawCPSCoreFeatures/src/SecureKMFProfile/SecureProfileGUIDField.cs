/*
 * Defines a string field whose default is a generated GUID. Each of the three reset methods
 * assigns a fresh CodeplugGuid.NewGuid() to DefaultValue and then calls the base reset. So every
 * reset, with or without undo, works from a newly generated identifier rather than a stored
 * default.
 */
using System;
using System.Diagnostics;
using System.Windows.Data;

using AcpBusinessLayer;
using SeldeTro.UndoRedo;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	[Serializable]
	[DebuggerDisplay("Name={UIName}, UIValue={UIValue}")]
	internal class SecureProfileGUIDField<TUIType> : AcpFieldX<string, TUIType> where TUIType : IComparable
	{
		protected SecureProfileGUIDField()
		{
		}

		public SecureProfileGUIDField(string value, IValueConverter converter, FeatureSection parent, string name, string uiLabel)
			: base(value, converter, parent, name, uiLabel)
		{
		}

		public SecureProfileGUIDField(IValueConverter converter, FeatureSection parent, string name, string uiLabel)
			: base(converter, parent, name, uiLabel)
		{
		}

		public override void ResetToDefault()
		{
			DefaultValue = SeldeTro.CodeplugGuid.NewGuid();
			base.ResetToDefault();
		}

		public override void ResetToDefaultWithUndo()
		{
			DefaultValue = SeldeTro.CodeplugGuid.NewGuid();
			base.ResetToDefaultWithUndo();
		}

		public override void ResetToDefaultWithUndo(ContainerTask taskContainer)
		{
			DefaultValue = SeldeTro.CodeplugGuid.NewGuid();
			base.ResetToDefaultWithUndo(taskContainer);
		}
	}
}
