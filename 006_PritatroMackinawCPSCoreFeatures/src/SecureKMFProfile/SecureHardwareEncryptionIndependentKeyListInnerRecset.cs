/*
 * Defines the recordset holding the independent key records of one secure profile, allowing 1 to
 * 5000 records unless a per-instance maximum overrides the upper bound. After the base handling,
 * adding a record moves a duplicated CKR value to a free number, then recalculates two fields'
 * validity in every record. Removing a record does the base handling and the recalculation. The
 * uniqueness step reaches the list through the owning profile in feature 2055, and the
 * recalculation reaches it through the parent section's Id 10881.
 */
using System;
using System.Windows;
using System.Runtime.Serialization; 

using SeldeTro;
using AcpBusinessLayer;
using SeldeTro.UndoRedo;
using CommonResources;

using AcpUILib;
using TTSBridge;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile
{
	[Serializable]
	public class SecureHardwareEncryptionIndependentKeyListInnerRecset : Recordset
	{
		public int _DynMax;
		/// <summary>
		/// Static, so a DefaultRecordCount set through any instance applies to all instances of
		/// this recordset.
		/// </summary>
		public static int _DefaultRecordCount;
		public static int _MaxPool = 2147483647;
		public static int _Max = 5000;
		public static int _Min = 1;

		#region Constructors - Dstor - ToXML

		/// <summary>
		/// Default constructor
		/// </summary>
		public SecureHardwareEncryptionIndependentKeyListInnerRecset()
			: base(AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST, true, false, AcgResources.ID_SECKEY)
		{
			SetValues();
		}

		/// <summary>
		/// Serialization Constructor
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public SecureHardwareEncryptionIndependentKeyListInnerRecset(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
			if (info == null)
			{
				throw new ArgumentNullException(AcgResources.ID_INFO);
			}
			SetValues();
		}

		#endregion

		#region Properties

		public override int MaxPool
		{
			get { return _MaxPool; }
		}

		public override int Max
		{
			get
			{
				// A value of -1, set by SetValues in both constructors, means no override. Max
				// then yields 5000; after Max = 10 it yields 10, and assigning -1 brings back
				// 5000.
				if (_DynMax == -1)
				{
					return _Max;
				}
				return _DynMax;
			}
			set
			{
				_DynMax = value;
			}
		}

		public override int Min
		{
			get { return _Min; }
		}

		public override int DefaultRecordCount
		{
			get
			{
				return _DefaultRecordCount;
			}
			set
			{
				_DefaultRecordCount = value;
			}
		}

		public bool HasDiffs
		{
			get
			{
				return this._HasDiffs;
			}
		}

		public override FeatureNode CreateDefaultRecord()
		{
			return new SecureHardwareEncryptionIndependentKeyListInner(this);
		}

		#region Dstor - SetValues

		internal void SetValues()
		{
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_SECUREHARDWAREENCRYPTIONINDEPENDENTKEYLIST;
			KeySeed = AcgResources.ID_SECKEY;
			DataTransferOrder = 27;
		}
		#endregion

		#region Event/Notification Handlers
		/// <summary>
		/// Perform the events required to be completed when the record is created
		/// </summary>
		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			base.OnFinishedAddRecord();
			// Runs before the validity recalculation so that the recalculated fields see the
			// adjusted CKR.
			PostOnFinishedAddRecord(record);
			TriggerAffectedConstraint();
		}

		/// <summary>
		/// Perform the events required to be completed when the record is removed
		/// </summary>
		protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)		
		{
			base.OnFinishedRemoveRecord();
			TriggerAffectedConstraint();
		}

		#endregion

		#endregion

		private void TriggerAffectedConstraint()
		{
			if (ParentSection != null)
			{
				// Walks every record in the list, not only the one added or removed, and
				// recalculates the CKR and selectable key fields of each.
				foreach (SecureHardwareEncryptionIndependentKeyListInner inner in ParentSection.Parent[10881].EmbeddedRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset)
				{
					(inner[10882] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListCKR_43594.CalculateValidity();
					(inner[10882] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListSelectableADPKeyID.CalculateValidity();
				}
			}

		}

		/// <param name="record"></param>
		private void PostOnFinishedAddRecord(IAcpFeatureNode record)
		{
			KeepIndependentCKRUnique(record);
		}

		/// <param name="record"></param>
		private void KeepIndependentCKRUnique(IAcpFeatureNode record)
		{
			// Skips the adjustment during drag-and-drop or undo/redo, or when a default record is
			// not being added.
			if (AppInfoManager.DndOperation || AppInfoManager.UndoRedoInProgress || !AppInfoManager.AddDefaultRecord)
			{
				return;
			}
			SecureKMFProfileRecset profileRecset;
			if (AppInfoManager.AppMode == ApplicationMode.Comparator)
			{
				profileRecset = AppInfoManager.ComparatorDocument.GetFeature(2055) as SecureKMFProfileRecset;
			}
			else
			{
				profileRecset = FeatureManager.GetFeature(2055) as SecureKMFProfileRecset;
			}
			if (profileRecset != null)
			{
				int currentSecProfilePosition = 0;
				if (record.Parent.ParentSection == null)
				{
					return;
				}
				// Position - 1 serves as the zero-based index of the owning profile within the
				// profile recordset.
				currentSecProfilePosition = (record.Parent.ParentSection.Parent as SecureKMFProfile).Position - 1;
				SecureHardwareEncryptionIndependentKeyListInnerRecset secureHardwareEncryptionIndependentKeyListRecset = profileRecset[currentSecProfilePosition][10881].EmbeddedRecset as SecureHardwareEncryptionIndependentKeyListInnerRecset;
				AcpSimpleRangeField ckrField = (record[10882] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListCKR_43594;
				// The list already contains the new record, so Count - 1 slots hold the other
				// keys. The first record whose key equals the new value is skipped, and index ends
				// as the number of keys copied.
				int[] indPoolKeys = new int[secureHardwareEncryptionIndependentKeyListRecset.Count - 1];
				int index = 0;
				int newKey = ckrField.Value;
				bool skipNewAddedKey = false;
				foreach (SecureHardwareEncryptionIndependentKeyListInner secureHardwareEncryptionIndepKeyListInner in secureHardwareEncryptionIndependentKeyListRecset)
				{
					int key = (secureHardwareEncryptionIndepKeyListInner[10882] as SecureHardwareEncryptionIndependentKeyListInnerSection).SecProfIndependMultikeyListCKR_43594Value;
					if (newKey == key && !skipNewAddedKey)
					{
						skipNewAddedKey = true;
						continue;
					}
					if (index >= indPoolKeys.Length)
					{
						continue;
					}
					indPoolKeys[index] = key;
					index++;
				}
				// On a clash, the search starts at index rather than 0 and rises until it matches
				// no collected key. Example: keys 2 and 5 plus a new 5 give pool {2, 5} and index
				// 2; 2 is taken, so 3 is chosen. A unique key, or a list holding only the new
				// record, leaves the value unchanged.
				for (int outer = 0; outer < secureHardwareEncryptionIndependentKeyListRecset.Count - 1; outer++)
				{
					if (newKey == indPoolKeys[outer])
					{
						for (int inner = 0; inner < secureHardwareEncryptionIndependentKeyListRecset.Count - 1; inner++)
						{
							if (index == indPoolKeys[inner])
							{
								index++;
								// Start comparison from 0th element till it is unique
								inner = -1; 								
							}
						}
						ckrField.Value = index;
						break;
					}
				}
			}
		}
	}
}
