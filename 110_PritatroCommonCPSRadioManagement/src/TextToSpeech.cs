using System;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// UI data model for Additional Language Package
	/// </summary>
	public class TextToSpeech : PackageBase
    {
		#region UIModel

		public TextToSpeech() : base(new PackageSummary()) { }
		
		public TextToSpeech(PackageSummary summary) : base(summary) { }

		public long Size
		{
			get
			{
				if (SummaryEntity.FileSize == null)
					return 0;
				//This is the reverse forumula of the one used by ConvUnit.Convert
				return (SummaryEntity.FileSize.Value + 1023) / 1024;
			}
			// Stores the smallest byte count that reads back as the given size. For example, 2
			// becomes 1025.
			set { SummaryEntity.FileSize = (value * 1024 - 1023); }
		}
				
		/// <summary>
		/// Path of the Additional Language's bin file at the time of import.
		/// </summary>
		public string PAC { get; set; }

		#endregion
	}
}
