using System;
using Pritatro.CommonCPS.Server.EntityModel;
using System.ComponentModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// UI data model for package. A package could be one of following entity:
	/// - Solution package (default) implemented in MsoPackage
	/// - Firmware package (Gold, Custom and Field Upgrade) implemented in RsrcPackage
	/// - CPS package implemented in CpsPackage
	/// - Language package implemented in ASTROLanguagePack and AddLanguagePack
	/// </summary>
	public abstract class PackageBase : EntityWrapper<PackageSummary>, IDataErrorInfo
	{
		private string _importTime;

		#region Construction

		protected PackageBase(PackageSummary summary) : base(summary) { }
		
		#endregion

		#region UI properties

		public int ConfigurationReferences
		{
			get { return SummaryEntity.ReferenceCount.GetValueOrDefault(); }
			// Only this setter raises a change notice. References writes the same count silently.
			// A null stored count always counts as changed.
			set { if (value != SummaryEntity.ReferenceCount) { SummaryEntity.ReferenceCount = value; RaisePropertyChanged(() => ConfigurationReferences); } }
		}

		#endregion

		#region Overrides

		public override string Comments
		{
			// Null or whitespace-only comments read as empty. Others are trimmed.
			get { return ((!string.IsNullOrWhiteSpace(SummaryEntity.Comment)) ? SummaryEntity.Comment.Trim() : string.Empty); }
			set
			{
				// Compares against the untrimmed stored text, so a padded stored comment is
				// rewritten even when the trimmed value matches.
				if (value != SummaryEntity.Comment)
				{
					if (string.IsNullOrEmpty(value))
						value = string.Empty;

					SummaryEntity.Comment = value.Trim();
					RaisePropertyChanged(() => Comments);
				}
			}
		}

		/// <summary>
		/// The name of the package in both Astro/L3H and XPR (MOTOTRBO) modes:
		/// - L3H package name denotes the locale of the language pack (i.e. 'en_US')
		/// - XPR package name denotes the name (a.k.a. package name) of the bin file.
		/// </summary>
		public string Name
		{
			get
			{
				// ASTRO summaries keep the name in PackageLanguage. All others use PackageName.
				if (SummaryEntity is ASTROLanguagePackSummary)
				{
					string packageLanguage = (SummaryEntity as ASTROLanguagePackSummary).PackageLanguage;
					return string.IsNullOrEmpty(packageLanguage) ? string.Empty : packageLanguage;
				}
				return string.IsNullOrEmpty(SummaryEntity.PackageName) ? string.Empty : SummaryEntity.PackageName;
			}
			set
			{
				value = string.IsNullOrEmpty(value) ? string.Empty : value;

				if (SummaryEntity is ASTROLanguagePackSummary)
				{
					(SummaryEntity as ASTROLanguagePackSummary).PackageLanguage = value;
				}
				else if (SummaryEntity != null && value != SummaryEntity.PackageName)
				{
					SummaryEntity.PackageName = value;
				}
			}
		}

		public override Guid? ID
		{
			get { return ((IEntity)SummaryEntity).Uuid; }
			set
			{
				// A null ID leaves the current Uuid in place.
				if (value != null)
				{
					((IEntity)SummaryEntity).Uuid = value.Value;
				}
			}
		}

		public virtual int References
		{
			get 
			{
				return SummaryEntity.ReferenceCount ?? 0;
			}
			set
			{
				SummaryEntity.ReferenceCount = value;
			}
		}

        public Guid Uuid
		{
			get { return ((IEntity)SummaryEntity).Uuid; }
			set { ((IEntity)SummaryEntity).Uuid = value; }
		}

		/// <summary>
		/// Import time of the Language Package summary. This is a read-only property.
		/// </summary>
		public string ImportTime
		{
			get
			{
				// The display always comes from CreatedDate, converted to local time in the
				// current culture.
				return (SummaryEntity.CreatedDate.HasValue ? SummaryEntity.CreatedDate.Value.ToLocalTime().ToString("G", CultureInfo.CurrentCulture) : string.Empty);
			}
			set
			{
				if (value == null)
				{
					_importTime = string.Empty;					
				}
				else if (value != _importTime)
				{
					_importTime = value;
				}
			}
		}

		public byte[] Timestamp
		{
			get { return ((IEntity)SummaryEntity).Timestamp; }
			set { ((IEntity)SummaryEntity).Timestamp = value; }
		}

		#endregion

		#region IDataErrorInfo Members

		string IDataErrorInfo.Error
		{
			// No object-level error is ever reported.
			get { return string.Empty; }
		}
		#endregion

		#region helper methods

		protected PackageSummary SummaryEntity
		{
			get { return Entity; }
		}

		public override string ToString()
		{
			// Lists show the name. It is never null, because Name maps missing names to empty.
			return Name;
		}

		#endregion
    }
}
