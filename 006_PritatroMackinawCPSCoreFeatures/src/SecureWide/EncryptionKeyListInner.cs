using SeldeTro;
using SeldeTro.UndoRedo;
using AcpBusinessLayer;
using CommonResources;
using Pritatro.MackinawCPS.CoreFeatures.SecureKMFProfile;

namespace Pritatro.MackinawCPS.CoreFeatures.SecureWide
{

	/// <summary>
	/// This class encapsulates an Encryption Key List inner feature in the MBT database.
	/// This feature contains the information about an encryption key that is transmitted in the signaling fields that are sent over the Ambiguity System to identify and/or activate encryption. 
	/// </summary>
	[System.Serializable]
	public class EncryptionKeyListInner: FeatureNode
	{
		public EncryptionKeyListInnerSection EncryptionKeyListInnerSection { get { return (EncryptionKeyListInnerSection)this[(int)Ids._EncryptionKeyListInnerSection]; } }

		public EncryptionKeyListInner(Recordset parent)
			: base(parent)
		{
			FeatureName = "Encryption Key List";
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			EncryptionKeyListInnerSection encryptionKeyListInnerSection = new EncryptionKeyListInnerSection(this);
			AddFeatureSection(encryptionKeyListInnerSection);
		}
		
		/// <summary>
		/// This constructor is required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		protected EncryptionKeyListInner(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info, context)
		{
            FeatureName = "Encryption Key List";
		}
	}

    [System.Serializable]
    public class EncryptionKeyListInnerRecset: Recordset
    {
        /// <summary>
        /// Id of the section holding this table
        /// </summary>
        public enum FeatureNodeConstants
        {
            SecWideMultikeyListInnerRecset = 10040,
        }

        /// <summary>
        /// These limits are static and shared by every instance. _DynMax is per instance.
        /// </summary>
        public static int _MaxPool = int.MaxValue;
        public static int _Max = 5000;
        public static int _Min = 1;
        public int _DynMax;
        public static int _DefaultRecordCount;

        public EncryptionKeyListInnerRecset():base(AcgResources.ID_ENCRYPTIONKEYLIST, AcgResources.ID_SECKEY)
		{SetValues();}
		
		/// <summary>
		/// This constructor is required for serialization
		/// </summary>
		/// <param name="info"></param>
		/// <param name="context"></param>
		public EncryptionKeyListInnerRecset(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context)
			: base(info,context)
		{
			if (info == null)
			{
				throw new System.ArgumentNullException(AcgResources.ID_INFO);
			}
			SetValues();
		}
		
		public override int MaxPool { get { return _MaxPool; } }
		
		public override int Max 
		{
            get
            {
                // A _DynMax of -1 means no override has been set, so the static limit of 5000
                // applies. Any other value, including 0, replaces it.
                return _DynMax == -1 ? _Max : _DynMax;
            }
            set
            {
                _DynMax = value;
            }
		}

        public override int Min { get { return _Min; } }

        public override int DefaultRecordCount
        {
            get
            {
                return _DefaultRecordCount;
            }
            // This writes a static field, so it changes the default count for every instance of
            // this list.
            set
            {
                _DefaultRecordCount = value;
            }
        }
		
		/// <summary>
		/// Returns if this section has diffs
		/// </summary>
		public bool HasDiffs
		{
			get
			{
				return _HasDiffs;
			}
		}
		
		public override FeatureNode CreateDefaultRecord()
		{
			EncryptionKeyListInner EncryptionKeyListInner = new EncryptionKeyListInner(this);
			return (EncryptionKeyListInner);	
		}
		
		internal void SetValues()
		{ 
			// Both constructors call this method, so the -1 "no override" marker is also restored
			// after deserialization.
			_DynMax = -1;
			SingleInstance = false;
			UIName = AcgResources.ID_ENCRYPTIONKEYLIST;
			KeySeed = AcgResources.ID_SECKEY;
			DataTransferOrder = 4;
		}

		/// <summary>
		/// this function is hooked up to be called once a record is added
		/// </summary>
		protected override void OnFinishedAddRecord(IAcpFeatureNode record)
		{
			// The base handler runs first. The CKR fix-up and index refresh then see the list with
			// the new record already in it.
			base.OnFinishedAddRecord();
			PostOnFinishedAddRecord(record);
            // Dependent validity is rechecked last, after the CKR value may have been changed.
            TriggerAffectedConstraint();
		}

		/// <summary>
		/// this function is hooked up to be called once a record is removed
		/// </summary>
        protected override void OnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			base.OnFinishedRemoveRecord();
			PostOnFinishedRemoveRecord(record);
            TriggerAffectedConstraint();
		}

		/// <summary>
		/// this function is hooked up to be called once a record is moved
		/// </summary>
		protected override void OnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
		{
			base.OnFinishedMoveRecord();
			PostOnFinishedMoveRecord(record, targetRecord);
            TriggerAffectedConstraint();
		}

        /// <summary>
        /// Revalidates fields in other features that point into this key list. A key being added,
        /// removed or moved can make those references valid or invalid.
        /// </summary>
        private void TriggerAffectedConstraint()
        {
            //Recalculate validity on Hardware Key Reference
            SecureKMFProfileRecset secKMFProfileRecset = SeldeTro.FeatureManager.GetFeature(FeatureConstants.ID_SECUREKMFPROFILE) as SecureKMFProfileRecset;
            if (secKMFProfileRecset != null)
            {
                foreach (FeatureNode node in secKMFProfileRecset)
                {
                    // The cast assumes every KMF profile record holds a hardware key reference
                    // list. A null embedded recordset would fail in the inner foreach.
                    SecureHardwareEncryptionKeyReferencesListInnerRecset HardwareKeyRefRecset = ((SecureKMFProfile.SecureKMFProfile)node)[(int)(SecureKMFProfile.Ids._SecKMFProfSecureHardwareEncryptionKeyReferencesList)].EmbeddedRecset as SecureHardwareEncryptionKeyReferencesListInnerRecset;
                    foreach (FeatureNode HardKeyRefINNode in HardwareKeyRefRecset)
                    {
                        ((SecureHardwareEncryptionKeyReferencesListInnerSection)((SecureHardwareEncryptionKeyReferencesListInner)HardKeyRefINNode)
                            [(int)(SecureKMFProfile.Ids._SecureHardwareEncryptionKeyReferencesListInnerSection)]).SecKmfProfSecureHardwareEncryptionKeyReferencesListHardwareKeyReference_A8194.CalculateValidity();
                    }
                }
            }

            //Re-calculate Validity for CKR and Selectable ADP CKR Key ID
            var secureWideRecset = SeldeTro.FeatureManager.GetFeature(FeatureConstants.ID_SECUREWIDE) as SecureWideRecset;
            if (secureWideRecset != null)
            {
                // Only the first SecureWide record's key list is revalidated. This is not
                // necessarily the list that raised the event.
                foreach (EncryptionKeyListInner node in (secureWideRecset[0][(int)(Ids._EncryptionKeyList)].EmbeddedRecset as EncryptionKeyListInnerRecset))
                {
                    ((EncryptionKeyListInnerSection)node[(int)Ids._EncryptionKeyListInnerSection]).SecWideMultikeyListCKR_A7665.CalculateValidity();
                    ((EncryptionKeyListInnerSection)node[(int)Ids._EncryptionKeyListInnerSection]).SecWideMultikeyListSelectableADPKeyID_A9107.CalculateValidity();
                }

            }
        }

		private void PostOnFinishedAddRecord(IAcpFeatureNode record)
		{
			KeepCKRUnique(record);
			RecalcIndexedValueConstraint();
		}
		
		private void PostOnFinishedRemoveRecord(IAcpFeatureNode record)
		{
			RecalcIndexedValueConstraint();
		}
		
		private void PostOnFinishedMoveRecord(IAcpFeatureNode record, IAcpFeatureNode targetRecord)
		{	
			RecalcIndexedValueConstraint();
		}

        /// <summary>
        /// When a new record is added to the Multikey Key List, the CKR value should be unique, whereas previously it defaulted to 0.
        /// This issue is supressed by picking another unique value for the new record, and using that instead of the default.
        /// </summary>
        /// <param name="record">Newly added record.</param>
        private void KeepCKRUnique(IAcpFeatureNode record)
        {
            // The value is left as it is during drag and drop, during undo/redo, and when the
            // record is not a default one. This keeps moved or restored records from being
            // renumbered.
            if (SeldeTro.AppInfoManager.DndOperation || SeldeTro.AppInfoManager.UndoRedoInProgress ||
                !SeldeTro.AppInfoManager.AddDefaultRecord)
                return;

            SecureWideRecset secureWideRec;

            // In compare mode, the comparator document's list is used instead of the active
            // document's list.
            if (SeldeTro.AppInfoManager.AppMode == ApplicationMode.Compare)
                secureWideRec = SeldeTro.AppInfoManager.ComparatorDocument.GetFeature(FeatureConstants.ID_SECUREWIDE) as SecureWideRecset;
            else
                secureWideRec = SeldeTro.FeatureManager.GetFeature(FeatureConstants.ID_SECUREWIDE) as SecureWideRecset;

            if (secureWideRec != null)
            {
                EncryptionKeyListInnerRecset multikeyKeyList = (EncryptionKeyListInnerRecset)((secureWideRec[0])[(int)Ids._EncryptionKeyList].EmbeddedRecset);
                // The array has one slot fewer than the record count, because one occurrence of
                // the new value is skipped. The new record must already be in the list.
                int[] activeCkrValues = new int[multikeyKeyList.Count - 1];
                int ckrCounter = 0;

                int newCkrValue = ((EncryptionKeyListInnerSection)record[(int)Ids._EncryptionKeyListInnerSection]).SecWideMultikeyListCKR_A7665.Value;

                bool skipCounted = false;

                foreach (EncryptionKeyListInner existingRecord in multikeyKeyList)
                {
                    int myCkr = ((EncryptionKeyListInnerSection)((IAcpFeatureNode)existingRecord)[(int)Ids._EncryptionKeyListInnerSection]).SecWideMultikeyListCKR_A7665.Value;

                    //Start counting CKRs, but skip the first instance of the new record's value.
                    if (newCkrValue == myCkr && !skipCounted)
                    {
                        skipCounted = true;
                    }
                    else
                    {
                        activeCkrValues[ckrCounter] = myCkr;
                        ckrCounter++;
                    }
                }

                // Example: the existing CKRs are 0, 1 and 3, and a fourth record is added with CKR
                // 0. The collected values are 1, 3 and 0, and the counter is 3. Since 0 is already
                // taken, the search starts at 3. 3 is taken, so it moves to 4, which is free, and
                // the new CKR becomes 4.
                for (int i = 0;i < multikeyKeyList.Count - 1; i++)
                {
                    if (newCkrValue == activeCkrValues[i])
                    {
                        // The candidate starts at the number of other records and only moves
                        // upward. So the chosen value is never below Count - 1.
                        for(int j = 0; j < multikeyKeyList.Count - 1; j++)
                        {
                            if (ckrCounter == activeCkrValues[j])
                            {
                                ckrCounter++;
                                // Setting j to -1 restarts the scan from the first slot after each
                                // increase. A value rejected earlier in the array is checked again
                                // against the new candidate.
                                j = -1;
                            }
                        }
                        ((EncryptionKeyListInnerSection)record[(int)Ids._EncryptionKeyListInnerSection]).SecWideMultikeyListCKR_A7665.Value = ckrCounter;
                        // Only one reassignment is needed. A record whose value is already unique
                        // keeps it.
                        break;
                    }
                }
            }
        }
		
		private void RecalcIndexedValueConstraint()
		{
            // The check on open documents lets this step be skipped while a document is still
            // being built, such as during binary decode.
            if (ParentSection != null)
			{
                //IsOpen search is added to support Binary Decode
                if ((SeldeTro.FeatureManager.ActiveDocument.IsOpen && SeldeTro.AppInfoManager.AppMode == ApplicationMode.NE)
                    || (AppInfoManager.AppMode == ApplicationMode.Compare && AppInfoManager.ComparatorDocument.IsOpen))
                {
                    // An empty list has no record to pass to the constraint, so nothing is
                    // recalculated.
                    if (Count > 0)
                    {
                        // The undo marking state is read before the constraint runs and restored
                        // afterward. The constraint's changes go into a separate task that is not
                        // recorded as a user action.
                        bool markForUndo = UndoManager.MarkForUndo;
                        UndoManager.StopUndoRedo();
                        ContainerTask undoTask = new ContainerTask("");
                        // Only the first record is passed in. The constraint is given the section
                        // of record 0 and recomputes the index map and slot values from there.
                        SecureWideConstraints.conSetSecPIDIndexMapAndSlotAAndSlotBValues(((EncryptionKeyListInner)this[0])[(int)Ids._EncryptionKeyListInnerSection], undoTask);
                        if (markForUndo)
                        {
                            UndoManager.StartUndoRedo();
                        }
                        else
                        {
                            UndoManager.StopUndoRedo();
                        }
                    }
                }
			}
		}
	}
}
