using System;
using System.Globalization;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// UI data model for Imported Language Package (both ASTRO L3H and MOTOTRBO)
	/// </summary>
	public class ImportedLanguagePack : EntityWrapper<Package>
	{
		#region UI Properties

		public string URL
		{
			get
			{
				if (Entity.RMFile != null)
					return Entity.RMFile.Url;
				return string.Empty;
			}
		}

		/// <summary>
		/// The name of the Language in both Astro and MOTOTRBO modes.
		/// </summary>
		public string Name
		{
			get
			{
				if (Entity == null)
					return string.Empty;

				// Only ASTRO packs carry a language name. Other packages read as empty and ignore
				// assignments.
				if (Entity is ASTROLanguagePack)
				{
					string packageLanguage = (Entity as ASTROLanguagePack).PackageLanguage;
					return string.IsNullOrEmpty(packageLanguage) ? string.Empty : packageLanguage;
				}
				return string.Empty;
			}
			set
			{
				if (Entity == null)
					return;

				value = string.IsNullOrEmpty(value) ? string.Empty : value;

				if (Entity is ASTROLanguagePack)
				{
					(Entity as ASTROLanguagePack).PackageLanguage = value;
				}
			}
		}

		/// <summary>
		/// Time of the Imported Language Package in both Astro and MOTOTRBO modes.
		/// </summary>
		public string ImportTime
		{
			get
			{
				// The stored time is converted to local time and formatted in the current culture,
				// so the text differs between machines.
				return Entity.CreatedDate.HasValue ? Entity.CreatedDate.Value.ToLocalTime().ToString("G", CultureInfo.CurrentCulture) : string.Empty;
			}
		}

		/// <summary>
		/// The Locale of the Language
		/// </summary>
		public string Locale
		{
			get
			{
				string value = string.Empty;

				if (Entity is ASTROLanguagePack)
				{
					ASTROLanguagePack info = (Entity as ASTROLanguagePack);

					if (!string.IsNullOrEmpty(info.LpID))
						value = info.LpID;
				}
				return value;
			}
			set
			{
				if (Entity is ASTROLanguagePack)
				{
					(Entity as ASTROLanguagePack).LpID = value;
				}
			}
		}

		/// <summary>
		/// The Version of the Language
		/// </summary>
		public string Version
		{
			get
			{
				string value = string.Empty;

				if (Entity is ASTROLanguagePack)
				{
					ASTROLanguagePack info = (Entity as ASTROLanguagePack);

					// A version shows only when a locale is set, even if the pack holds a version.
					if (!string.IsNullOrEmpty(info.LpID))
						value = info.PackageVersion;
				}
				return value;
			}
			set
			{
				if (value == null)
					value = string.Empty;

				if (Entity is ASTROLanguagePack)
				{
					(Entity as ASTROLanguagePack).PackageVersion = value;
				}
			}
		}

		/// <summary>
		/// The file size of the Language in both Astro and MOTOTRBO modes.
		/// </summary>
		public int Size
		{
			get
			{
				if (Entity == null)
					return 0;

				if (Entity.RMFile != null)
				{
					// Rounds bytes up to whole kilobytes: 1 to 1024 bytes read as 1, 1025 reads as
					// 2, and 0 reads as 0.
					if (Entity.RMFile.Length != null)
						//This is the reverse forumula of the one used by ConvUnit.Convert
						return (Entity.RMFile.Length.Value + 1023) / 1024;
				}
				return 0;
			}
			set
			{
				if (Entity == null)
					return;
				if (Entity.RMFile != null)
				{
					// Stores the smallest byte count that reads back as the same size. For
					// example, 2 becomes 1025 bytes.
					Entity.RMFile.Length = value * 1024 - 1023;
				}
			}
		}

		/// <summary>
		/// The Language Family of the Language (Not supported in Astro mode.)
		/// </summary>
		public string LanguageFamily
		{
            get => string.Empty;
        }

		#endregion

		#region ImpotedLanguagePack

		public ImportedLanguagePack(Package package) : base(package) 
		{ 
		}
		
		#endregion

		#region Abstract implementation

		/// <summary>
		/// Returns the wrapped entity itself, so edits made through these properties are already on
		/// it.
		/// </summary>
		public override Package ToEntity()
		{
			return Entity;
		}

		#endregion
	}
}
