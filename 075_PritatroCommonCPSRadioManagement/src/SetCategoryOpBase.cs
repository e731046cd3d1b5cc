/*
 * Base class for set categories that declares the add, remove and copy operations derived
 * categories must supply, and implements the behaviour they share. It moves sets among visible
 * records, and checks and runs the copy-and-assign flow for shareable top sets. It also computes
 * how many sets may be added and answers field queries for the GUI. The copy-and-assign methods
 * pass data through a CopyAndAssignSetContext. PreCopyAndAssginSetContext fills the category,
 * source set, name and option; CanCopyAndAssginSet checks them, and CopyAndAssginSet acts on them.
 * Most real work is delegated to ConfigEditorUtility, ConfigEditorServiceFactory, the GUI path
 * handlers and the business-layer editor operations.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Windows.Documents;

using BL.Core.Interface;

using Pritatro.Common.CustomException;

using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ConfigurationArgs;

using RMCBLL;
using RMCBLL.Interfaces;

using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
	/// <summary>
	/// Adds nothing to SetCategory's state; every member either delegates to shared services or is
	/// left to derived classes.
	/// </summary>
	public abstract class SetCategoryOpBase : SetCategory
	{
		#region base methods

		/// <summary>
		/// Each operation comes in pairs or groups: a Can check that derived classes answer, and
		/// the action or context builder that performs it.
		/// </summary>
		public abstract bool CanAddOneSet( AddSetsContext context );
		public abstract void AddOneSet( AddSetsContext context = null );

		public abstract bool CanPreAddMultipleSets();
		public abstract AddSetsContext PreAddMultipleSets();
		public abstract bool CanAddMultipleSets( AddMultipleSetsContext context );
		public abstract int AddMultipleSets( AddMultipleSetsContext context );

		public abstract bool CanRemoveSet( IList<Set> setList );
		public abstract void RemoveSet( IList<Set> setList );

		public abstract bool CanPreAddOneSetCopies( Set set );
		public abstract AddSetCopiesContext PreAddOneSetCopiesContext( Set set );
		public abstract bool PreAddOneSetCopies( Set set );
		public abstract bool CanAddOneSetCopies( AddSetCopiesContext context );
		public abstract int AddOneSetCopies( AddSetCopiesContext context );

		public abstract bool IsAutoSaveAfterAddedOneSetCopies();
		#endregion

		public SetCategoryOpBase()
			: base()
		{
		}

		/// <summary>
		/// For serialization in regular way since BLRecSet has its own methods.
		/// </summary>
		public SetCategoryOpBase( IRecSet recSet )
			: base( recSet )
		{
		}

		public override bool IsShowingSetName
		{
			get
			{
				// Top sets always show their name; embedded sets show it only when the GUI
				// repository says so.
				if ( IsTopSet )
				{
					return true;
				}
				else
				{
					bool expectedFlag = RfGuiPathHandler.IsShowingEmbeddedSetName( Name );
					// When the name is hidden, a preload alias field must exist to display in its
					// place; debug builds assert this.
					Debug.Assert( expectedFlag || PreloadFieldsHandler.GetPreloadAliasFieldName( Name ).Count != 0, "No field to display as Sets display name" );

					return expectedFlag;
				}
			}
		}

		public override bool IsShareable
		{
			get
			{
				// A loaded record set decides directly; without one, the root category is never
				// shareable and any other category is looked up by its name.
				if ( RecSet != null )
				{
					return RecSet.IsShareableSet;
				}
				else
				{
					if ( !IsRoot )
					{
						return ConfigEditorUtility.IsShareableSet( Name );
					}

					return false;
				}
			}
		}

		protected IEditorOperations ConfigOperation
		{
			// Fetched from the factory on every access; nothing is cached here.
			get { return RMCBLLFactory.Get_EditorOperations_SingleInstance(); }
		}

		public virtual AddSetsContext PreAddOneSet()
		{
			// By default no context is prepared before adding one set.
			return null;
		}

		public virtual bool CanMoveSet( Set set, int offSet )
		{
			// A set can move only if it is editable, sits in an editable non-root category that is
			// not a teleport top set, and has a business-layer record.
			if ( !set.IsEditable )
			{
				return false;
			}

			SetCategory setCategory = set.Parent as SetCategory;
			if ( setCategory == null || ( setCategory.TelePortMode && setCategory.IsTopSet ) || setCategory.IsRoot || !setCategory.Editable )
			{
				return false;
			}

			if ( set.BLRecord == null )
			{
				return false;
			}

			IRecSet recSet = set.BLRecord.RecSet;

			// offSet gives both the direction and the step; the walk skips records hidden in the
			// UI. Example: RecNum 2, offSet -1, record 1 hidden and record 0 visible gives true;
			// with no visible record before the edge it gives false.
			for (int index = set.BLRecord.RecNum + offSet; index >= 0 && index < recSet.TotalNum;
				index += offSet)
			{
				if (!recSet[index].UIVisible)
				{
					continue;
				}
				///After found a visible one, return
				return true;
			}

			return false;
		}

		public virtual void MoveSet( Set set, int offSet )
		{
			IRecSet recSet = set.BLRecord.RecSet;
			// The document is flagged as modified before the record order changes.
			recSet.Document.SetModifyFlag();

			int index;
			// Same walk as CanMoveSet, stopping at the first visible record, so hidden records are
			// jumped over rather than swapped with.
			for (index = set.BLRecord.RecNum + offSet; index >= 0 && index < recSet.TotalNum;
				index += offSet )
			{
				if (!recSet[index].UIVisible)
				{
					continue;
				}
				break;

			}
			// MoveRecord takes a distance, not a target index. Example: RecNum 3, offSet +1,
			// record 4 hidden and record 5 visible gives a move of 2.
			recSet.MoveRecord( set.BLRecord.RecNum, index - set.BLRecord.RecNum );

			SetCategory setCategory = set.Parent as SetCategory;
			// The parent category is refreshed so its set list shows the new order.
			setCategory.Refresh();

		}

		public virtual bool CanPreCopyAndAssginSet( Set set )
		{
			// Returns false for sets that cannot be edited, non-shareable categories, embedded
			// record types and new sets.
			bool result = false;

			if (!set.IsEditable)
			{
				return result;
			}

			SetCategory setCategory = set.Parent as SetCategory;

            // Only shareable top sets can be copied.
			if ( IsShareable && !ConfigEditorUtility.IsBLEmbeddedRecord( set.SetType ) )
			{

                // New returns false
                if (set.IsNew)
                {
                    return result;
                }
				// For TelePort mode.
				if ( set.TelePortMode )
				{
					result = true;
				}
				else
				{
					// For shareable mode.

					// If mode setting is off, then the dirty check is not required, 
					// so it is ensured to use the ORIGINAL copy and hide the TEMP copy.
					// Of course the copied set between the two can only be copied from ORIGINAL copy.
					// It now depends on the pure-view to know which kind of cloned set should be provided.
					if ( !RuntimeInfo.IsReduceShareableSetMode )
					{
						// If 'Dirty', should not view it.
						result = !set.IsDirty;

                        if (!result)
                        {
                            return result;
                        }
					}

					// The final say belongs to the editor service, judging whether one more set
					// fits in the category.
					result = ConfigEditorServiceFactory.Instance.CanAddOneSet( setCategory, null );
				}
			}

			return result;
		}

		public CopyAndAssignSetContext PreCopyAndAssginSetContext( Set set )
		{
			// Builds the default context that the copy dialog starts from: this category, the
			// source set, CopyOnly, and a top-set copy.
			CopyAndAssignSetContext result = new CopyAndAssignSetContext();

			string setType = set.SetType;
            result.ReferencedSetCategory = this;
            result.ReferencedSet = set;

			result.Option = CopyAndAssignSetOption.CopyOnly;

			string sequenceNumber = ConfigEditorUtility.GetSetSequenceNumber( setType );
			// The suffix is the localized "Copy" title plus the next sequence number for this set
			// type; GetProperCopiedName combines it with the source name.
			string setTemplateCopiedName = String.Format( CultureInfo.CurrentCulture, " {0} {1}", Resources.RMC_Title_Copy, sequenceNumber );

			result.Name = ConfigEditorUtility.GetProperCopiedName( set.Name, setTemplateCopiedName, 120 );
			result.IsTopSet = true;

			return result;
		}

		public bool PreCopyAndAssginSet( Set set )
		{
			// No preparation is needed, so this always allows the copy to go ahead.
			return true;
		}

		public virtual bool CanCopyAndAssginSet( CopyAndAssignSetContext context )
		{
			// Returns false for a missing context or source set, for a category that is not both
			// shareable and a top set, and for a blank name.
			bool result = false;

            if (context == null)
            {
                return result;
            }

			if (context.ReferencedSet == null)
            {
				return result;
            }


			if ( IsShareable && IsTopSet )
			{
				if ( String.IsNullOrWhiteSpace( context.Name ) )
				{
					return result;
				}

				// Teleport sets allow CopyOnly and CopyAndAssign but not Assign; other sets allow
				// all three options. Any other option value gives false.
				if ( context.ReferencedSet.TelePortMode )
				{
					switch ( context.Option )
					{
						case CopyAndAssignSetOption.CopyOnly:
						case CopyAndAssignSetOption.CopyAndAssign:
							result = true;
							break;
						default:
							break;
					}
				}
				else
				{
					switch ( context.Option )
					{
						case CopyAndAssignSetOption.CopyOnly:
						case CopyAndAssignSetOption.Assign:
						case CopyAndAssignSetOption.CopyAndAssign:
							result = true;
							break;
						default:
							break;
					}
				}
			}
            return result;
		}

		public bool CopyAndAssginSet( CopyAndAssignSetContext context )
		{
			// Stays false unless the copy was saved successfully; embedded or non-shareable types
			// do nothing and return false.
			bool result = false;

			Set set = context.ReferencedSet;
			SetCategory setCategory = context.ReferencedSetCategory;

            // A name that already has a set summary of the same type is rejected before anything
            // is copied.
            if (context.Name != null)
            {
                RecordSummary summary = ConfigEditorServiceFactory.Instance.GetSetSummary( set.SetType, context.Name );
                if (summary != null)
                {
                    throw new CommonException(CommonErrorCode.CopyExistSet, Resources.RMC_Title_CopySet);
                }
            }

			if ( IsShareable && !ConfigEditorUtility.IsBLEmbeddedRecord( set.SetType ) )
			{
				bool notSave;
				// notSave set means the copy was not saved, so the method returns false without
				// touching views or assignments.
				SaveAsResult savResult = ConfigEditorUtility.CopyShareableTopSet( setCategory, context.ReferencedSet, context.Name, context.Option, out notSave );

				if (notSave)
				{
					return result;
				}
				if ( savResult.IsSuccess )
				{
					result = true;
                    // Looks up the newly saved top set from the returned summaries; each option
                    // below works with it.
                    Set newlyCreatedSet = ConfigEditorServiceFactory.Instance.GetNewlyCreatedTopSet(savResult.Summaries, set);
					

					switch ( context.Option )
					{
						case CopyAndAssignSetOption.CopyOnly:
							// For teleport sets a copy only needs its fresh clone added to the
							// view cache; non-teleport copies need nothing more here.
							if ( set.TelePortMode )
							{
								if ( newlyCreatedSet != null )
								{

									Set setClone = ConfigEditorServiceFactory.Instance.LoadTeleportSet( newlyCreatedSet.ID.ToString() );
									List<Set> orderedSetList = new List<Set>() { setClone };
									ViewCacheNotifier.Instance.NotifyViewCacheAddItems(orderedSetList);

								}
							}
							break;
						case CopyAndAssignSetOption.Assign:
							Debug.Assert( !set.TelePortMode );
							// The source set's timestamp is updated from the save summaries before
							// the new set is assigned to the category.
							ConfigEditorServiceFactory.Instance.UpdateTimeStamp( set, savResult.Summaries, null );

							IList<Set> assignedSets = ConfigEditorServiceFactory.Instance.AssignSets( setCategory, new List<Set>() { newlyCreatedSet } );
							// After assigning, the category's pending save data is cleared, and
							// the last set in the category becomes active when anything was
							// assigned.
							ConfigEditorServiceFactory.Instance.ClearSaveData( setCategory );

							if ( assignedSets.Count > 0 )
							{
								setCategory.ActiveSet = setCategory.Sets.Last();
							}
							break;
						case CopyAndAssignSetOption.CopyAndAssign:
							if ( newlyCreatedSet != null )
							{
								if ( set.TelePortMode )
								{
									// The original is reloaded and its cache entry deleted and
									// re-added, so views show its saved state, then the new clone
									// is added as well.
									Set originalSet = ConfigEditorServiceFactory.Instance.LoadTeleportSet( set.ID.ToString() );
									List<Guid> removedSets = new List<Guid>() { (Guid)originalSet.ID };
									ViewCacheNotifier.Instance.NotifyViewCacheDeleteItems<Set>( removedSets );
									List<Set> orderedSetList = new List<Set>() { originalSet };
									ViewCacheNotifier.Instance.NotifyViewCacheAddItems<Set>( orderedSetList );

									Set setClone = ConfigEditorServiceFactory.Instance.LoadTeleportSet( newlyCreatedSet.ID.ToString() );
									orderedSetList = new List<Set>() { setClone };
									ViewCacheNotifier.Instance.NotifyViewCacheAddItems( orderedSetList );
								}
								else
								{
									// Non-teleport copy and assign follows the same steps as
									// Assign: update the timestamp, assign, clear save data,
									// activate the last set.
									ConfigEditorServiceFactory.Instance.UpdateTimeStamp( set, savResult.Summaries, null );

									assignedSets = ConfigEditorServiceFactory.Instance.AssignSets( setCategory, new List<Set>() { newlyCreatedSet } );
									ConfigEditorServiceFactory.Instance.ClearSaveData( setCategory );

									if ( assignedSets.Count > 0 )
									{
										setCategory.ActiveSet = setCategory.Sets.Last();
									}
								}
							}
							break;
						default:
							break;
					}
				}
				else
				{
					String errorMsg = String.Empty;
					Configuration errConfigView = null;
					errorMsg = ResourceHelper.GetCommonErrorMessageByID( savResult.ErrorCode.ToString() );

					// GetCommonErrorMessageByID hands back the code text when no resource matches;
					// in that case the service's own message is used.
					if ( errorMsg == savResult.ErrorCode.ToString() )
					{
						errorMsg = savResult.ErrorMsg;
					}

					// When the failure names a configuration, its name, last-modified date and
					// radio count are added to the message on separate lines.
					if ( savResult.ErrConfigurationViewSummary != null )
					{
						errConfigView = ModelConverter.ToUiModel( savResult.ErrConfigurationViewSummary );
					}

					String errViewMsg = String.Empty;
					if ( errConfigView != null )
					{
						errViewMsg = String.Format( CultureInfo.CurrentCulture, "{0}\r\n{1}:[{2}]\r\n{3}:[{4}]\r\n{5}:[{6}]",
							errorMsg, Resources.RMC_Configuration_Name, errConfigView.Name, Resources.RMC_Configuration_LastModifiedDate, errConfigView.LastModifiedDate,
							Resources.RMC_Configuration_RadioCount, errConfigView.RadioCount );
					}
					else
					{
						errViewMsg = String.Format( CultureInfo.CurrentCulture, "{0}", errorMsg );
					}

					// A failed save throws with the built message; only an empty message lets the
					// method return false instead.
					if ( !String.IsNullOrEmpty( errViewMsg ) )
					{
						throw new CommonException( errViewMsg );
					}
				}
			}

			return result;
		}


		public virtual bool PreCanCopySetFrom()
		{
			// Copying sets from elsewhere is off by default; derived categories that support it
			// override these three members.
			return false;
		}

		public virtual bool CanCopySetFrom( IList<Set> selectSetList )
		{
			return false;
		}

		public virtual void CopySetFrom( SetCategory setCategor, IList<Set> selectSetList, Dictionary<Guid,byte[]> OriginalTimeStamp_Dic )
		{
		}

        public virtual bool NeedAddReferForEmbeddedSets()
        {
            // By default embedded sets need no added references.
            return false;
        }

        public virtual int GetPossbileAddMultipleSetsNumThreshold()
        {
            if (RecSet == null)
            {
                // A category with no record set can add no sets.
                return 0;
            }

            // The smaller of the two business-layer limits wins. Example: limits 50 and 30 give
            // 30.
            int newNumThreshold = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(RecSet);
            int thresholdNumForAdd = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetThresholdNumForAdd(RecSet);

            // The minimum one will be treated as a possbile think. The smaller value is from calculate by sizing.
            return Math.Min(newNumThreshold, thresholdNumForAdd);
        }

        public virtual int GetPossbileAddOneSetCopiesNumThreshold(IRecord targetRecord)
        {
            int newNumThreshold = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance().GetNewNumThresOfRecSet(RecSet);
            
            // The local-copy limit depends on the record being copied and on whether the copy must
            // force-load its set.
            var forChannelCopy = ConfigEditorUtility.IsNeedCopyForceLoadSet(targetRecord);
            int thresholdNumForAdd = RMCBLL.RMCBLLFactory.Get_EditorOperations_SingleInstance()
                .GetThresholdNumForLocalCopy(targetRecord, forChannelCopy);

            // The minimum one will be treated as a possbile think. The smaller value is from calculate by sizing.
            return Math.Min(newNumThreshold, thresholdNumForAdd);
        }

        public override bool IsFieldTiedOut(string fieldName, string setCategoryName = null)
        {
            // Delegates to ConfigEditorUtility with this category's record set.
            return ConfigEditorUtility.IsFieldTiedOut(RecSet, fieldName, setCategoryName);
        }

        /// <summary>
        /// The names of the nodes under the field of that name in the first record; none when the
        /// set has no record or no such field.
        /// </summary>
        public override List<string> GetChildFields(string fieldName, string setType)
        {
            // Only the first record is inspected; if it is not an IRecord, the result is an empty
            // list.
            IRecord record = (RecSet != null && RecSet.Children.Length > 0) ? RecSet.Children[0] as IRecord : null;
            INode field = record == null ? null : record.GetField(fieldName);
            return (field == null || field.Children == null) ? new List<string>() : field.Children.Select(child => child.Name).ToList();
        }

        /// <summary>
        /// The label the GUI repository gives the field of that set, else the field name.
        /// </summary>
        public override string GetFieldUiLabel(string fieldName, string setType)
        {
            // Falls back to the field name when the repository has no entry or the first entry's
            // label is null.
            return RfGuiPathHandler.GetFieldInfor(setType, fieldName).Select(info => info.UiLable).FirstOrDefault() ?? fieldName;
        }

        public override bool IsFieldAllowDisplay(string setCategoryName, string fieldName)
        {
            // Delegates to the GUI path handler with the category and field name.
            return RfGuiPathHandler.IsFieldAllowDisplay(setCategoryName, fieldName);
        }

        /// <summary>
        /// Returns the list of preload fieldinfo that are available in the BL recordset. 
        /// Radio feature change can cause fields availability to vary.
        /// </summary>
        /// <returns></returns>
        public override IList<PreloadFieldInfo> GetPreloadFieldNameList()
        {
            IList<PreloadFieldInfo> returnList = PreloadFieldsHandler.GetPreloadVisibleFields(this.Name);
            // Walks backwards so removing an item does not skip the next one. A field is dropped
            // when it is tied out, or, when a record set is loaded, when that set lacks it;
            // without a record set only the tie-out test applies.
            for (int i = returnList.Count - 1; i >= 0; i--)
            {
                if (IsFieldTiedOut(returnList[i].FieldName, this.Name) || (RecSet !=null && !RecSet.Exists(this.Name, returnList[i].FieldName)))
                    returnList.Remove(returnList[i]);
            }
            return returnList;
        }

        protected void InitAddedSetName(IRecSet recSet, Int32 addNum)
        {
            List<IRecord> recs = new List<IRecord>();
            for (int index = 0; index < addNum; index++)
            {
                // Newly added sets are the last addNum records. Example: TotalNum 10, addNum 3
                // gives indexes 7, 8 and 9.
                int addedSetIndex = recSet.TotalNum - addNum + index;
                if (addedSetIndex >= 0 && addedSetIndex < recSet.TotalNum)
                {
                    recs.Add(recSet[addedSetIndex]);
                }
                else
                {
                    // If addNum exceeds TotalNum, the first index is negative and the loop stops
                    // at once, so no names are set; addNum 0 also passes an empty list.
                    break;
                }
            }

            ConfigEditorUtility.InitAddedSetName(recs);
        }
    }
}
