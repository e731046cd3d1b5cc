using CommonResources;
using System;
using System.Collections.Generic;
using System.Linq;

using AcpBusinessLayer;
using AcpBusinessLayer.UndoRedo;
using SeldeTro;
using SeldeTro.UndoRedo;
using Common;

namespace Pritatro.MackinawCPS.CoreFeatures.DEK
{
	public static class DEKConstraints
	{
		#region features list

		/// <summary>
        /// constraint function used to make DEK button compliant with DEK button Features table and Direct Mode BCO/DEK Box Info Table
		/// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
		/// <param name="index">index in the features list</param>
		/// <returns>true if features are compliant, else returns false</returns>
		[ConstraintHelper.TriggerValidOnLoading]
		static internal bool ConDEKButtonFeaturesSelect( IAcpFeatureSection self, int index )
		{
            DEKButtonInnerSection section = self as DEKButtonInnerSection;

			// Reset the DEKChannel to the Default vaule and don't send this change to undo manager
			// which could lead to undo/redo issues if the Channel is a dynamic channel
			if( section != null )
			{
				// The channel is reset only when it references no node and does not show the
				// invalid text. It is also skipped during background deserialisation and during
				// drag-and-drop or import, so loading a file does not change its values.
				if( section.DEKChannel_A22565 != null && section.DEKChannel_A22565.ReferencedNode == null
				&& section.DEKChannel_A22565.UIValue != section.DEKChannel_A22565.InvalidText
                && !AppInfoManager.BackgroundDeserializeOpertaion && !AppInfoManager.DndOrImportOperation )
				{
                    // This overload records no undo step, so a later undo cannot bring back a
                    // dynamic channel reference.
                    section.DEKChannel_A22565.ResetToDefaultWithUndo();
				}
			}

            // The siren features are not restricted when the dual radio selection is 2.
            if (section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2 &&
                ((index >= 89 && index <= 96) || (index >= 222 && index <= 226)))
            {
                return true;
            }

	        var selection = section.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenSirenOperation_A9139;

		    bool result = true;
		    // Entries not listed below are always allowed.
		    switch ( index )
		    {
                case 93:
		        case 96:
		        case 224:
		            result = selection.Value == 2 && !section.RefRadioErgonomicsWide.PASiren.RadErgoWidePASirenHiLoAirhornTones_A8200.Value;
		            break;
                case 89:
                case 91:
                case 92:
                case 94:
                case 222:
                case 223:
                case 225:
                    result = selection.Value == 2;
		            break;
                case 90:
                case 95:
                case 226:
                    result = selection.Value != 0;
		            break;
                case 140:
                     result = section.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value != 0;
                     break;
		    }

		    return result;
		}

		/// <summary>
		/// constraint function to make DEK button compliant with number of DEK boxes and the selected features list
		/// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
		/// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesAndFeatIsStsXOrMsgX(IAcpFeatureSection self)
		{
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

			// get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;
            var dekFeatureField = dekButtonInnerSection.DEKButtonFeature_A21353;

            // get the dekfeatures index and compare the dek button name of current dek button
            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            int dekMode = _dekButtonRecSet.IndexOf(dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent);

			// compare the dek features index and dek page size from its children and 
			// return true for valid, false for invalid
			return !ConstraintHelper.UtilityMack.IsMobileOnly()
                || ( (( dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 7 )
                || ( dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 15 )
                || ( dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 23 ) )
                && ( dekFeatureField.Value == 75 || dekFeatureField.Value == 76 ) );
		}

        /// <summary>
        /// constraint function to make DEK button compliant with number of DEK boxes and the selected features list
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesAndFeatIsMode( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

            // get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;

            // get the dekfeatures index and compare the dek button name of current dek button
            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            int dekMode = _dekButtonRecSet.IndexOf( dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent );

            // make zone and channel as valid, if the model is portable
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                dekButtonInnerSection.DEKZone_A22566.Valid = true;
                dekButtonInnerSection.DEKChannel_A22565.Valid = true;
                return false;
            }

            // compare the dek features index and dek page size from its children and 
            // return true for valid, false for invalid
            return !ConstraintHelper.UtilityMack.IsMobileOnly() || (((dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 7)
                  || (dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 15)
                  || (dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 23)) && dekButtonInnerSection.DEKButtonFeature_A21353.Value == 74);
        }

        /// <summary>
		/// constraint function to make DEK button compliant with number of DEK boxes and the selected features list
		/// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
		/// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesForDEKVIP( IAcpFeatureSection self )
		{
            DEKVIPInnerSection dekvipInnerSection = self as DEKVIPInnerSection;

			// get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;

            var radioVipsRecset = (Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPsRecset)FeatureManager.GetFeature( DefinitionId.RadioVIPs._feature );

            // Recomputing the GCAI VIP input validity is a side effect of this check, so those
            // fields follow changes to the DEK box count.
            foreach ( Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.GCAIVIPInner gcaivipInner in radioVipsRecset[0].IPVIPBasedGCAIVIPInput_A10796.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.GCAIVIPInnerRecset )
            {
                gcaivipInner.GCAIVIPInnerSection.GCAIVipInputFeature_42623.CalculateValidity();
            }

			// get the dekfeatures index and compare the dek button name of current dek button
			IAcpFeatureNode _dekVipRecSet = dekvipInnerSection.DEKVIPName_A22574.Parent.Parent;
            int dekMode = ((DEKVIPInnerRecset)_dekVipRecSet.Parent).IndexOf(_dekVipRecSet);

			// compare the dek features index and dek page size from its children and 
			// return true for valid, false for invalid
            return (dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 2)
                  || (dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 5)
                  || (dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 8);
		}

        /// <summary>
        /// constraint function to make the DEK button name compliant with index in top function pogrammable button and Y,Z Recset
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConDekFeatIndexPairUniqueConstraint( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;
            AcpListField dekButtonFeatureField = dekButtonInnerSection.DEKButtonFeature_A21353;
            DEKButtonInnerRecset dekButtonInnerRecSet = (FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset)[0].DEKButton_A20603.EmbeddedRecset as DEKButtonInnerRecset;
            int dekIndex = dekButtonInnerSection.DEKButtonIndex_A22570.Value;
            bool validity = true;

            // The count includes this button itself, so only a second button with the same feature
            // and index makes it invalid. Features other than 75 and 76 are always valid.
            if ( dekButtonFeatureField.Value == 75 )
            {
                int indexOccurance = 0;

                foreach (DEKButtonInner button in dekButtonInnerRecSet)
                {
                    // The scan stops at the second match, because one duplicate is enough to
                    // decide.
                    if ((button.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75) && (button.DEKButtonInnerSection.DEKButtonIndex_A22570.Value == dekIndex))
                    {
                        ++indexOccurance;
                        if (indexOccurance > 1)
                            break;
                    }
                }

                if (indexOccurance > 1)
                    validity = false;
                else
                    validity = true;
            }

            if ( dekButtonFeatureField.Value == 76 )
            {
                int indexOccurance = 0;

                foreach ( DEKButtonInner button in dekButtonInnerRecSet )
                {
                    if ( (button.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76) && (button.DEKButtonInnerSection.DEKButtonIndex_A22570.Value == dekIndex) )
                    {
                        ++indexOccurance;
                        if ( indexOccurance > 1 )
                            break;
                    }
                }

                if (indexOccurance > 1)
                    validity = false;
                else
                    validity = true;
            }
            return validity;
        }

		#endregion

        #region Editor

        /// <summary>
        /// To check if the current view is set to labtool. This contraint 
        /// used to disable the following fileds. and and enable the other fileds.
        /// To view Only :
        ///     1) DEK Features 
        ///     2) DEK Name  
        ///     3) DEK Index
        /// To view and edit : all other fields
        /// </summary>
        /// <param name="self">instance of IAcpFeatureSection class</param>
        /// <returns>return true if the current view is labtool else false</returns>
        public static bool conReturnTrueIfViewSetToLabtool( IAcpFeatureSection self )
		{
			// True only in the Labtool view.
			if ( AppInfoManager.AppView == DifferentiatedUserViewType.Labtool )
			{
                return true;
            }
            
            return false;
		}

		/// <summary>
        /// This constraint is used to do the dependency between the DEK feature drop-down to the DEK channel and zone.
        /// If the dependency is broken ex: delete the button that uses the zone/channel, then resets the dependent 
        /// DEK channel and zone to default value.
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="task">Contains a list of undo/redo actions to be performed on the node(s).</param>
		public static void ConDEKButtonModeZoneSelect( IAcpFeatureSection self, ContainerTask task )
		{
            DEKButtonInnerSection instance = self as DEKButtonInnerSection;
            AcpListField zoneField = instance.DEKZone_A22566;
            AcpListField dekBCOField = instance.DEKButtonBCO_A21352;

            DEKRecset _dek = FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset;
            DirectModeBCOListInnerRecset _directModeBCO = _dek[0].DirectModeBCOList_A20604.EmbeddedRecset as DirectModeBCOListInnerRecset;

            // Only the first mode row whose BCO matches this button receives the new zone. With no
            // match, nothing is queued.
            foreach (DirectModeBCOListInner child in _directModeBCO)
            {
                if (child.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == dekBCOField.Value)
                {
                    task.AddTask(new ModifyRecRefDataTask(child.DirectModeBCOListInnerSection.DEKDirectModeZone_A8538, zoneField.UIValue));
                    return;
                }
            }
        }

		/// <summary>
        /// This constraint is used to do the dependency between the DEK feature drop-down to the DEK channel and zone.
        /// If the dependency is broken ex: delete the button that uses the zone/channel, then resets the dependent 
        /// DEK channel and zone to default value.
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="task">Contains a list of undo/redo actions to be performed on the node(s).</param>
        public static void ConDEKButtonModeChannelSelect( IAcpFeatureSection self, ContainerTask task )
        {
            DEKButtonInnerSection instance = self as DEKButtonInnerSection;
            AcpListField chanField = instance.DEKChannel_A22565;
            AcpListField dekBCOField = instance.DEKButtonBCO_A21352;

            DEKRecset _dek = FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset;
            DirectModeBCOListInnerRecset _directModeBCO = _dek[0].DirectModeBCOList_A20604.EmbeddedRecset as DirectModeBCOListInnerRecset;

            foreach (DirectModeBCOListInner child in _directModeBCO)
            {
                if (child.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == dekBCOField.Value)
                {
                    task.AddTask(new ModifyRecRefDataTask(child.DirectModeBCOListInnerSection.DEKDirectModeChannel_A8535, chanField.UIValue));
                    return;
                }
            }
        }

		/// <summary>
		/// This constraint is used to set the values according to the DEK feature selection.
		/// If the dependency is broken ex: select the "Not-Used" as button feature on channel1
		/// then corresponding changes will happen in other featurues (if there is any)
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="task">Contains a list of undo/redo actions to be performed on the node(s).</param>
		public static void ConValueSetIfFeatIsStsXOrMsgXOrMode( IAcpFeatureSection self, ContainerTask task )
		{
			// This constraint is needed for permanant modular and in portable
			//  Constraint is made as LabtoolEditable because boolean Compliant Limits value that is passed 
			//  to series is set dynamically, in Binding info extension - createBinaryCLTag
			//  This constraint need not be trigger from. LabtoolEditable Constraints Set
			if ( ConstraintHelper.UtilityMack.IsMobileOnly())
			{
                DEKButtonInnerSection instance = self as DEKButtonInnerSection;
                IAcpFeatureNode _parent = self.ParentRecset.ParentSection.Parent;
                AcpListField featField = instance.DEKButtonFeature_A21353;

				DEKRecset _dek = FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset;
				DirectMessageListInnerRecset _directMessageRecset =_dek[0].DirectMessageList_A20440.EmbeddedRecset as DirectMessageListInnerRecset;
				DirectStatusBCOListInnerRecset _directStatusBCORecset = _dek[0].DirectSTSBCOList_A20602.EmbeddedRecset as DirectStatusBCOListInnerRecset;
				DirectModeBCOListInnerRecset _directModeBCO = _dek[0].DirectModeBCOList_A20604.EmbeddedRecset as DirectModeBCOListInnerRecset;
				DEKButtonInnerRecset _dekButtonFeatureRecSet = _dek[0].DEKButton_A20603.EmbeddedRecset as DEKButtonInnerRecset;

                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset _controlHeadO9Recset = FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature ) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset;
				Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset _topfunprogbtlistinnerrecset = _controlHeadO9Recset[0].TMTTopFunctionProgBtn_A34828.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
                
				// Feature 74 needs a mode row keyed by this button's BCO. Any other feature
				// removes that row if it exists.
				if ( featField.Value == 74 )
				{
                    bool createAssenditype = false;
					foreach ( DirectModeBCOListInner child in _directModeBCO )
					{
                        if (child.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == instance.DEKButtonBCO_A21352.Value)
                        {
                            createAssenditype = true;
                            break;
                        }
					}

					if (!createAssenditype)
					{
						// A new mode row is added only when no existing row carries this button's
						// BCO. The row is then read back as the last record and filled with the
						// BCO, zone and channel.
						task.AddTask( new AddRecordTask( _directModeBCO.CreateDefaultRecord() ) );
						DirectModeBCOListInner assendiChild = _directModeBCO[_directModeBCO.Count - 1] as DirectModeBCOListInner;
						task.AddTask( new ModifyDataTask<int>( assendiChild.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534, instance.DEKButtonBCO_A21352.Value ) );
						task.AddTask( new ModifyRecRefDataTask( assendiChild.DirectModeBCOListInnerSection.DEKDirectModeZone_A8538, instance.DEKZone_A22566.UIValue ) );
						task.AddTask( new ModifyRecRefDataTask( assendiChild.DirectModeBCOListInnerSection.DEKDirectModeChannel_A8535, instance.DEKChannel_A22565.UIValue ) );
					}
				}
                else
                {
				    // Only the first row matching the BCO is deleted. The zone and channel are
				    // reset through the same task, so one undo restores all three.
				    foreach ( DirectModeBCOListInner child in _directModeBCO )
				    {
                        if ( child.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == instance.DEKButtonBCO_A21352.Value)
					    {
						    task.AddTask( new DeleteRecordTask( child ) );
                            instance.DEKZone_A22566.ResetToDefaultWithUndo( task );
                            instance.DEKChannel_A22565.ResetToDefaultWithUndo( task );
						    break;
					    }
				    }
                }

				// Every status row is cleared first and then rebuilt from the buttons that still
				// use a status page. A row whose button changed or left the status feature
				// therefore ends up at 0.
				foreach ( DirectStatusBCOListInner child in _directStatusBCORecset )
				{
					task.AddTask( new ModifyDataTask<int>( child.DirectStatusBCOListInnerSection.DEKDirectStatusBCO_A9196, 0 ) );
				}

				// Top function buttons are queued before DEK buttons. When both point at the same
				// row, the DEK button's BCO is the later write for that row.
				foreach ( Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner child in _topfunprogbtlistinnerrecset )
				{
					if ( child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 75 )
					{
						int stsIndex = child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
						// The button index is 1-based, and indexes outside the recset are skipped.
						// For example, index 3 writes row 2, while index 0 or Count + 1 writes
						// nothing.
						if ( stsIndex >= 1 && stsIndex <= _directStatusBCORecset.Count )
						{
							DirectStatusBCOListInnerSection tgtSection = ( _directStatusBCORecset[stsIndex - 1] as DirectStatusBCOListInner ).DirectStatusBCOListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectStatusBCO_A9196, child.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value ) );
						}
					}
				}

				foreach ( DEKButtonInner child in _dekButtonFeatureRecSet )
				{
					if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75 )
					{
						int stsIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;
						if ( stsIndex >= 1 && stsIndex <= _directStatusBCORecset.Count )
						{
							DirectStatusBCOListInnerSection tgtSection = ( _directStatusBCORecset[stsIndex - 1] as DirectStatusBCOListInner ).DirectStatusBCOListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectStatusBCO_A9196, child.DEKButtonInnerSection.DEKButtonBCO_A21352.Value ) );
						}
					}
				}
				
				foreach ( DirectMessageListInner child in _directMessageRecset )
				{
					task.AddTask( new ModifyDataTask<int>( child.DirectMessageListInnerSection.DEKDirectMessageBCO_A8506, 0 ) );
				}

				foreach ( Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner child in _topfunprogbtlistinnerrecset )
				{
					if ( child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 76 )
					{
						int msgIndex = child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
						if ( msgIndex >= 1 && msgIndex <= _directMessageRecset.Count )
						{
							DirectMessageListInnerSection tgtSection = ( _directMessageRecset[msgIndex - 1] as DirectMessageListInner ).DirectMessageListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectMessageBCO_A8506, child.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value ) );
						}
					}
				}

				foreach ( DEKButtonInner child in _dekButtonFeatureRecSet )
				{
					if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76 )
					{
						int msgIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;
						if ( msgIndex >= 1 && msgIndex <= _directMessageRecset.Count )
						{
							DirectMessageListInnerSection tgtSection = ( _directMessageRecset[msgIndex - 1] as DirectMessageListInner ).DirectMessageListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectMessageBCO_A8506, child.DEKButtonInnerSection.DEKButtonBCO_A21352.Value ) );
						}
					}
				}

				// The index is used only by status and message buttons, so any other feature puts
				// it back to its default.
				if ( featField.Value != 76 && featField.Value != 75 )
				{
					task.AddTask( new ModifyDataTask<int>( instance.DEKButtonIndex_A22570, instance.DEKButtonIndex_A22570.DefaultValue ) );
				}
			}
		}

		/// <summary>
        /// This constraint is used to set the values according to the DEK feature selection.
		/// If the dependency is broken ex: select the "Not-Used" as button feature on channel1
		// then corresponding changes will happen in other featurues (if there is any)
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="task">Contains a list of undo/redo actions to be performed on the node(s).</param>
		public static void ConValueSetIfFeatIdxIsChanged( IAcpFeatureSection self, ContainerTask task )
		{
			// This constraint is needed for permanant modular and in portable
			//  Constraint is made as LabtoolEditable because boolean Compliant Limits value that is passed 
			//  to series is set dynamically, in Binding info extension - createBinaryCLTag
			//  This constraint need not be trigger from. LabtoolEditable Constraints Set
			if ( ConstraintHelper.UtilityMack.IsMobileOnly())
			{
                AcpListField featField = ( self as DEKButtonInnerSection ).DEKButtonFeature_A21353;

				Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset _controlHeadO9Recset = FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature ) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset;
                DEKRecset _dek = FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset;
                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset _topfunprogbtlistinnerrecset = _controlHeadO9Recset[0].TMTTopFunctionProgBtn_A34828.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
                DEKButtonInnerRecset _dekButtonFeatureRecSet = _dek[0].DEKButton_A20603.EmbeddedRecset as DEKButtonInnerRecset;
				
				if ( featField.Value == 75 )
				{
					DirectStatusBCOListInnerRecset _directStatusBCORecset = _dek[0].DirectSTSBCOList_A20602.EmbeddedRecset as DirectStatusBCOListInnerRecset;

					// Reset DEKDirectStatusBCO_A9196 field for all children
					foreach ( DirectStatusBCOListInner child in _directStatusBCORecset )
					{
						task.AddTask( new ModifyDataTask<int>( child.DirectStatusBCOListInnerSection.DEKDirectStatusBCO_A9196, 0 ) );
					}

					// Check if any of the top function programmable buttons uses STS pages.
					foreach ( Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner child in _topfunprogbtlistinnerrecset )
					{
						if ( child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 75 )
						{
							int stsIndex = child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
							// An out-of-range index skips only this button. The remaining
							// buttons are still rewritten.
							if ( stsIndex < 1 || stsIndex > _directStatusBCORecset.Count )
							{
								continue;
							}
							DirectStatusBCOListInnerSection tgtSection = ( _directStatusBCORecset[stsIndex - 1] as DirectStatusBCOListInner ).DirectStatusBCOListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectStatusBCO_A9196, child.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value ) );
						}
					}

					// Check if any of the DEK Function Buttons uses STS pages.
					foreach ( DEKButtonInner child in _dekButtonFeatureRecSet )
					{
						if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75 )
						{
							int stsIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;
							if ( stsIndex < 1 || stsIndex > _directStatusBCORecset.Count )
							{
								continue;
							}
							DirectStatusBCOListInnerSection tgtSection = ( _directStatusBCORecset[stsIndex - 1] as DirectStatusBCOListInner ).DirectStatusBCOListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectStatusBCO_A9196, child.DEKButtonInnerSection.DEKButtonBCO_A21352.Value ) );
						}
					}
				}
				else if ( featField.Value == 76 )
				{
					DirectMessageListInnerRecset _directMessageRecset = _dek[0].DirectMessageList_A20440.EmbeddedRecset as DirectMessageListInnerRecset;

					// Reset DEKDirectMessageBCO_A8506 field for all children
					foreach ( DirectMessageListInner child in _directMessageRecset )
					{
						task.AddTask( new ModifyDataTask<int>( child.DirectMessageListInnerSection.DEKDirectMessageBCO_A8506, 0 ) );
					}

					// Check if any of the top function programmable buttons uses MSG pages.
					foreach ( Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner child in _topfunprogbtlistinnerrecset )
					{
						if ( child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.Value == 76 )
						{
							int msgIndex = child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonStsMsgIndex_A36781.Value;
							if ( msgIndex < 1 || msgIndex > _directMessageRecset.Count )
							{
								continue;
							}
							DirectMessageListInnerSection tgtSection = ( _directMessageRecset[msgIndex - 1] as DirectMessageListInner ).DirectMessageListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectMessageBCO_A8506, child.TopFunctionProgrammableButtonListInnerSection.CnvTopFunctionButtonBCO_A36628.Value ) );
						}
					}

					// Check if any of the DEK Function Buttons uses MSG pages.
					foreach ( DEKButtonInner child in _dekButtonFeatureRecSet )
					{
						if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76 )
						{
							int msgIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value;
							if ( msgIndex < 1 || msgIndex > _directMessageRecset.Count )
							{
								continue;
							}
							DirectMessageListInnerSection tgtSection = ( _directMessageRecset[msgIndex - 1] as DirectMessageListInner ).DirectMessageListInnerSection;
							task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectMessageBCO_A8506, child.DEKButtonInnerSection.DEKButtonBCO_A21352.Value ) );
						}
					}
				}
			}
		}

		/// <summary>
		/// constraint function to make DEK button name enabled if index is not occupied
		/// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
		/// <returns>true if constraint passed, else returns false</returns>
        static internal bool ConNumOfDekBoxesForDEKButton( IAcpFeatureSection self )
		{
			// Constraint is made as LabtoolEditable because boolean Compliant Limits value that is passed 
			// to series is set dynamically, in Binding info extension - createBinaryCLTag
			// This constraint need not be trigger from. LabtoolEditable Constraints Set
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;
            var dekField = ((self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579);
			((FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature ) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset)[0].TMTTopFunctionProgBtn_A34828.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset).CalculateValidity();
			dekButtonInnerSection.DEKButtonIndex_A22570.CalculateValidityAcrossRecset();

            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            IAcpFeatureNode _dek = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent;
			int dekMode = _dekButtonRecSet.IndexOf( _dek );

			// return true for valid, false for invalid
			if ( ConstraintHelper.UtilityMack.IsMobileOnly() )
			{
				if (( dekField.Value == 1 && dekMode >= 0 && dekMode <= 7 )
					|| ( dekField.Value == 2 && dekMode >= 0 && dekMode <= 15 )
					|| ( dekField.Value == 3 && dekMode >= 0 && dekMode <= 23 ) )
				{
					return true;
				}

				return false;
			}

			return true;
		}
		#endregion
		/// <summary>
		/// constraint function to make DEK button name empty, if index above number of DEK boxes
		/// </summary>
        /// <param name="self">input DEKVIPInnerSection node</param>
		/// <returns>true if constraint passed for R4, else returns false</returns>
        static internal bool ConNumOfDekBoxesForDEKVIPForR4( IAcpFeatureSection self )
		{
            DEKVIPInnerSection dekVIPIndex = (self as DEKVIPInnerSection);
            AcpListField dekField = ((self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579);

            var _controlHeadO9 = FeatureManager.GetFeature(DefinitionId.ControlHeadO9._feature) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset;
            var topFunctionButtonRecset = _controlHeadO9[0].TMTTopFunctionProgBtn_A34828.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;
            var cho9BottomFunctionButtonRecSet = _controlHeadO9[0].CHButtonInput_A36666.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButtonInnerRecset;


            var _keypadRecSet = FeatureManager.GetFeature(DefinitionId.Keypad._feature) as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadRecset;
            var keypadProgrammableButtonRecSet = _keypadRecSet[0].ProgrammableButtonList_A41111.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInnerRecset;

            var _e5ControlHead = FeatureManager.GetFeature(DefinitionId.ControlHeadE5._feature) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.ControlHeadE5Recset;
            var e5BottomFunctionButtonRecSet = _e5ControlHead[0].E5CHBottomFunctionButtonInput_A41762.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInnerRecset;


            // These validity recalculations run on every check, so the control head and keypad
            // button features follow changes to the DEK VIPs.
            foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.BottomFunctionProgrammableButtonInner child in cho9BottomFunctionButtonRecSet)
            {
                child.BottomFunctionProgrammableButtonInnerSection.CHO9BottomFunctionButtonFeature_A36664.CalculateValidity();
            }

            foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadE5.E5BottomFunctionButtonInner child in e5BottomFunctionButtonRecSet)
            {
                child.E5BottomFunctionButtonInnerSection.E5BottomFunctionButtonFeature_43758.CalculateValidity();
            }

            foreach (Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner child in topFunctionButtonRecset)
            {
                child.TopFunctionProgrammableButtonListInnerSection.O9CHCnvTopFunctionButtonFeature_A36629.CalculateValidity();
            }

            foreach (Pritatro.MackinawCPS.CoreFeatures.Keypad.KeypadButtonInner child in keypadProgrammableButtonRecSet)
            {
                child.KeypadButtonInnerSection.RadErgCtrlKeypadGeneralKeypadButtonFeature_A41071.CalculateValidity();
            }

            cho9BottomFunctionButtonRecSet.CalculateValidity();
            topFunctionButtonRecset.CalculateValidity();
            // Output feature 20 is always valid, before the dual radio and position rules are
            // applied.
            if (dekVIPIndex.DEKVIPOutputFeature_A21346.Value == 20)
            {
                return true;
            }


            // constraint for DEK VIP instances to be disabled when dual radio visibility is available
            if (dekVIPIndex.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236.Value == 2)
            {
                return false;
            }


            // get the dekfeatures index and compare the dek vip name of current dek vip
            IAcpFeatureNode _dekVip = dekVIPIndex.DEKVIPName_A22574.Parent.Parent;
            int dekMode = ((DEKVIPInnerRecset)_dekVip.Parent).IndexOf(_dekVip);

            // compare the dek features index and dek page size from its children and 
            // return true for valid, false for invalid
            if ((dekField.Value == 1 && dekMode >= 0 && dekMode <= 2)
                || (dekField.Value == 2 && dekMode >= 0 && dekMode <= 5)
                || (dekField.Value == 3 && dekMode >= 0 && dekMode <= 8))
            {
                return true;
            }

            return false;
		}

        /// <summary>
        /// constrainst function for EmergencyAlarmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRx
        /// </summary>
        /// <param name="self">input IAcpFeatureSection node</param>
        /// <param name="index">option at the index changed</param>
        /// <returns>true if constraint passed, else returns false</returns>
        static internal bool ConEmerAlrmRxIndicTypeNotNoIndicAndVipOutFeatureIsEmergencyAlarmRx( IAcpFeatureSection self, int index )
        {
            //in R7.5FPp1 the following features are not available for R3. So,eliminating all possible combinations of DEK
            //  VIP buttons with Emergency Alarm Rx
            //and radio vips instance

            DEKVIPInnerSection dekVIPInnerSection = (self as DEKVIPInnerSection);
            AcpListField dualRadioVisibilityField = dekVIPInnerSection.RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;

            DEKVIPInnerRecset dekVIPRecSet = (FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset)[0].DekVIPList_A31557.EmbeddedRecset as DEKVIPInnerRecset;
            Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInnerRecset radioVIPInnerRecSet = (FeatureManager.GetFeature( DefinitionId.RadioVIPs._feature ) as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPsRecset)[0].RadioVIPInput_A20808.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInnerRecset;
            
            // get the dekfeatures index and compare the dek vip name of current dek vip
            IAcpFeatureNode _dekVip = dekVIPInnerSection.DEKVIPOutputFeature_A21346.Parent.Parent;
            int dekMode = ((DEKVIPInnerRecset)_dekVip.Parent).IndexOf( _dekVip );

            // Option 8 needs an emergency alarm Rx indicator type other than 0. Option 5 is
            // allowed only at position 1.
            if (index == 8)
            {
                return dekVIPInnerSection.RefEmergencyWide.General.EmerWideGeneralEmergencyAlarmRxIndicatorType_A7933.Value != 0;
            }
            else if (index == 5)
            {
                return dekMode == 1;
            }
            else if ( index == 13 )
            {
                int counter = 0;
                // Options 13, 14 and 15 may be used once only. Another DEK VIP with the same
                // output, or any radio VIP with it, makes the option invalid. The loop stops at
                // the first match.
                foreach (DEKVIPInner child in dekVIPRecSet)
                {
                    if ((self.Parent != child) && (child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 13))
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }

                foreach (Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child in radioVIPInnerRecSet)
                {
                    if (child.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 13)
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }
            }
            else if (index == 14)
            {
                int counter = 0;
                foreach (DEKVIPInner child in dekVIPRecSet)
                {
                    if ((self.Parent != child) && (child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 14))
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }

                foreach (Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child in radioVIPInnerRecSet)
                {
                    if (child.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 14)
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }
            }
            else if (index == 15)
            {
                int counter = 0;
                foreach (DEKVIPInner child in dekVIPRecSet)
                {
                    if ((self.Parent != child) && (child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 15))
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }

                foreach (Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child in radioVIPInnerRecSet)
                {
                    if (child.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value == 15)
                    {
                        ++counter;
                        if (counter > 0)
                        {
                            break;
                        }
                    }
                }

                if (counter > 0)
                {
                    return false;
                }
            }
            else if (index == 20)
            {
                // Emergency Alarm Receiver, Advanced Features, DVRS and Dual Radio are not valid so resrtricted the EAR button
                // and the setting is also not available within the DEK VIP too
                if ((bool)(FeatureManager.GetFeature( DefinitionId.RadioErgonomicsWide._feature )[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide).Advanced.RadErgoWideAdvancedConsoletteEnable_A37231
                    || dualRadioVisibilityField.Value == 1    // setting dual radio visibility in DEK VIP
                    || dualRadioVisibilityField.Value == 2    // setting dual radio visibility in DEK VIP
                    || (bool)(FeatureManager.GetFeature( DefinitionId.DVRSWide._feature )[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911)
                {
                    return false;
                }

                foreach (DEKVIPInner child in dekVIPRecSet)
                {
                    if ((self.Parent != child) && (child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value == 20))
                    {
                        return false;
                    }
                }

            }
            return true;
        }

        /// <summary>
        /// To check if the current view is set to labtool. This contraint 
        /// used to disable the following fileds. and and enable the other fileds.
        /// To view Only :
        ///     1) Channelx Features 
        ///     2) Button Name  
        ///     3) Button Index         
        ///     4) Button BCO  fields
        /// To view and edit : all other fields
        /// </summary>
        /// <param name="self">instance of IAcpFeatureSection class</param>
        /// <returns>return true if the current view is labtool else false</returns>
        public static bool conReturnTrueIfViewSetToLabtoolEditbl( IAcpFeatureSection self )
        {
            if (AppInfoManager.AppView == DifferentiatedUserViewType.Labtool)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// constraint function used to make number of DEK boxes compliant with respective function selections
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesAndFeatIsStsXOrMsgXEditbl( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

            // get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;
            var dekFeatureField = dekButtonInnerSection.DEKButtonFeature_A21353;

            // get the dekfeatures index and compare the dek button name of current dek button
            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            int dekMode = _dekButtonRecSet.IndexOf( dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent );

			// compare the dek features index and dek page size from its children and 
			// return true for valid, false for invalid
			return !ConstraintHelper.UtilityMack.IsMobileOnly()
                || ( (( dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 7 )
                || ( dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 15 )
                || ( dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 23 ) )
                && ( dekFeatureField.Value == 75 || dekFeatureField.Value == 76 ) );
		}

        /// <summary>
        /// constraint function used to make number of DEK boxes compliant with Mode function
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesAndFeatIsModeEditbl( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

            // get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;

            // get the dekfeatures index and compare the dek button name of current dek button
            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            int dekMode = _dekButtonRecSet.IndexOf( dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent );

            // make zone and channel as valid, if the model is portable
            if (ConstraintHelper.UtilityMack.IsPortable())
            {
                dekButtonInnerSection.DEKZone_A22566.Valid = true;
                dekButtonInnerSection.DEKChannel_A22565.Valid = true;
                return false;
            }

			// compare the dek features index and dek page size from its children and 
			// return true for valid, false for invalid
			return !ConstraintHelper.UtilityMack.IsMobileOnly() || (((dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 7)
                  || (dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 15)
                  || (dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 23)) && dekButtonInnerSection.DEKButtonFeature_A21353.Value == 74);
		}

        /// <summary>
        /// constraint function to make DEK button compliant with number of DEK boxes and the selected features list
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        static internal bool ConNumOfDekBoxesForDEKButtonEditbl( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

            // get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = (self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579;
            ((FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature ) as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9Recset)[0].TMTTopFunctionProgBtn_A34828.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset).CalculateValidity();
            dekButtonInnerSection.DEKButtonIndex_A22570.CalculateValidityAcrossRecset();

            // get the dekfeatures index and compare the dek button name of current dek button
            DEKButtonInnerRecset _dekButtonRecSet = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent.Parent as DEKButtonInnerRecset;
            int dekMode = _dekButtonRecSet.IndexOf( dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent );

            // compare the dek features index and dek page size from its children and 
            // return true for valid, false for invalid
            if ( ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                if (dekPageField.Value == 1 && dekMode >= 0 && dekMode <= 7)
                {
                    return true;
                }
                else if (dekPageField.Value == 2 && dekMode >= 0 && dekMode <= 15)
                {
                    return true;
                }
                else if (dekPageField.Value == 3 && dekMode >= 0 && dekMode <= 23)
                {
                    return true;
                }
                return false;
            }

            return true;
        }

        /// <summary>
		/// constraint function to make DEK button name empty, if index above number of DEK boxes
		/// </summary>
        /// <param name="self">input DEKVIPInnerSection node</param>
		/// <returns>true if constraint passed for R4, else returns false</returns>
        static internal bool ConNumOfDekBoxesForDEKVIPEditbl( IAcpFeatureSection self )
		{
            DEKVIPInnerSection dekVIPIndex = (self as DEKVIPInnerSection);
            var dekField = ((self.ParentRecset.ParentSection.Parent as DEK).General.DEKNumberofDEKBoxes_A8579);
			IAcpFeatureNode _dekVipDEKButtonName = dekVIPIndex.DEKVIPName_A22574.Parent.Parent;
			int dekMode = ( (DEKVIPInnerRecset)_dekVipDEKButtonName.Parent ).IndexOf( _dekVipDEKButtonName );

			if ( ( dekField.Value == 1 && dekMode >= 0 && dekMode <= 2 )
				|| ( dekField.Value == 2 && dekMode >= 0 && dekMode <= 5 )
				|| ( dekField.Value == 3 && dekMode >= 0 && dekMode <= 8 ) )
			{
				return true;
			}

			return false;
		}
		#region Editor
		/// <summary>
		/// This constraint is used to set the valuse of BCO ValueSet according to the number of DEK Box
		/// If the dependency is broken ex: select "1" as "number of DEK Box" at ""
		/// all the DEK VIP Feature will be set to default value including VIP button names, and the number of DEK button arranged in the DEKButtonName (R4) 
		/// will be assigned to a default value except the choice from the DEK Features from top to low,also all the DEK Function Button BCO will reset its position under radio modes from low to high
		/// if "2" is selected, the number of default buttons will be 3.
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="task">Contains a list of undo/redo actions to be performed on the node(s).</param>
        public static void ConValueSetOfDEKBoxNum( IAcpFeatureSection self, ContainerTask task )
		{
            General general = self as General;

            if (ConstraintHelper.UtilityMack.IsMobileOnly())
            {
                DEKRecset _dek = FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset;
                DEKButtonInnerRecset _buttons = _dek[0].DEKButton_A20603.EmbeddedRecset as DEKButtonInnerRecset;
                DEKVIPInnerRecset _vips = _dek[0].DekVIPList_A31557.EmbeddedRecset as DEKVIPInnerRecset;

                Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInnerRecset _radioVips = ( FeatureManager.GetFeature( DefinitionId.RadioVIPs._feature ) as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPsRecset)[0].RadioVIPInput_A20808.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInnerRecset;
                DirectMessageListInnerRecset _directMessageRecset = _dek[0].DirectMessageList_A20440.EmbeddedRecset as DirectMessageListInnerRecset;
				DirectStatusBCOListInnerRecset _directStatusBCORecset = _dek[0].DirectSTSBCOList_A20602.EmbeddedRecset as DirectStatusBCOListInnerRecset;
				DirectModeBCOListInnerRecset _directModeBCO = _dek[0].DirectModeBCOList_A20604.EmbeddedRecset as DirectModeBCOListInnerRecset;

				int dekNumPg = general.DEKNumberofDEKBoxes_A8579.Value;

                int numDekBoxes = 0;
                int numVipBoxes = 0;
                if ( dekNumPg == 2 )
                {
                    numDekBoxes = 8;
                    numVipBoxes = 3;
                }
                else if ( dekNumPg == 1 )
                {
                    numDekBoxes = 16;
                    numVipBoxes = 6;
                }
                else if ( dekNumPg == 0 )
				{
                    numDekBoxes = 24;
                    numVipBoxes = 9;
				}

				// radio button will not be reset
				for ( int i = 0; i < numDekBoxes; ++i )
				{
                    // Resets the last numDekBoxes buttons of the 24-slot list. For example, a
                    // value of 2 gives 8 buttons, so slots 16 to 23 are reset. A value of 1 gives
                    // slots 8 to 23, and 0 gives slots 0 to 23. Any other value leaves numDekBoxes
                    // at 0, so no button is touched.
                    DEKButtonInner child = _buttons[24 - numDekBoxes + i] as DEKButtonInner;

					// Buttons already at feature 38 are left as they are. Any other button first
					// has its status, message or mode links undone, and is then set to 38.
					if (child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value != 38 )
					{
						if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 76 )
						{
							int msgIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value - 1;
							// The message row is cleared only for a valid 1-based index. An index
							// of 0 gives -1 and is skipped.
							if ( msgIndex >= 0 && child.DEKButtonInnerSection.DEKButtonIndex_A22570.Valid)
							{
								DirectMessageListInnerSection tgtSection = ( _directMessageRecset[msgIndex] as DirectMessageListInner ).DirectMessageListInnerSection;
								task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectMessageBCO_A8506, 0 ) );
							}
                            task.AddTask( new ModifyDataTask<int>( child.DEKButtonInnerSection.DEKButtonIndex_A22570, child.DEKButtonInnerSection.DEKButtonIndex_A22570.DefaultValue ) );
						}

						if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 75 )
						{
							int stsIndex = child.DEKButtonInnerSection.DEKButtonIndex_A22570.Value - 1;
							if ( stsIndex >= 0 && child.DEKButtonInnerSection.DEKButtonIndex_A22570.Valid )
							{
								DirectStatusBCOListInnerSection tgtSection = ( _directStatusBCORecset[stsIndex] as DirectStatusBCOListInner ).DirectStatusBCOListInnerSection;
								task.AddTask( new ModifyDataTask<int>( tgtSection.DEKDirectStatusBCO_A9196, 0 ) );
							}
							task.AddTask( new ModifyDataTask<int>( child.DEKButtonInnerSection.DEKButtonIndex_A22570, child.DEKButtonInnerSection.DEKButtonIndex_A22570.DefaultValue ) );
						}

						if ( child.DEKButtonInnerSection.DEKButtonFeature_A21353.Value == 74 )
						{
                            // Only the first mode row carrying this button's BCO is deleted. The
                            // zone and channel are reset through the task so that they can be
                            // undone.
                            foreach ( DirectModeBCOListInner chg in _directModeBCO )
							{
                                if ( chg.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == child.DEKButtonInnerSection.DEKButtonBCO_A21352.Value)
								{
                                    task.AddTask( new DeleteRecordTask( chg ) );
                                    break;
								}
							}
                            child.DEKButtonInnerSection.DEKZone_A22566.ResetToDefaultWithUndo( task );
                            child.DEKButtonInnerSection.DEKChannel_A22565.ResetToDefaultWithUndo( task );
						}

						task.AddTask( new ModifyDataTask<int>( child.DEKButtonInnerSection.DEKButtonFeature_A21353, 38 ) );
					}
				}

				(_buttons[0] as DEKButtonInner).DEKButtonInnerSection.DEKButtonIndex_A22570.CalculateValidityAcrossRecset();

				// to reset the DEK VIP function to default value
				for ( int j = 0; j < numVipBoxes; ++j )
				{
					// Resets the last numVipBoxes of the 9 DEK VIP slots. For example, 3 VIP boxes
					// give indices 6, 7 and 8, and 9 VIP boxes give indices 0 to 8.
					int index = 9 - numVipBoxes + j;
					DEKVIPInner child = _vips[index] as DEKVIPInner;

					if (index == 0)
					{
						if ( child.DEKVIPInnerSection.DEKVIPInputFeature_A21338.Value != 38)
						{
							task.AddTask( new ModifyDataTask<int>( child.DEKVIPInnerSection.DEKVIPInputFeature_A21338, 38 ) );
						}
					}
					else
					{
						if (child.DEKVIPInnerSection.DEKVIPInputFeature_A21338.Value != 38 )
						{
							task.AddTask( new ModifyDataTask<int>( child.DEKVIPInnerSection.DEKVIPInputFeature_A21338, 38 ) );
						}
					}

					if ( child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346.Value != 0 )
					{
						task.AddTask( new ModifyDataTask<int>( child.DEKVIPInnerSection.DEKVIPOutputFeature_A21346, 0 ) );
					}
				}

				// With a nonzero box count, radio VIPs 0 to 4 are cleared to input 38 and output
				// 0. A task is added only where the value differs.
				if ( dekNumPg != 0 )
				{
					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child = _radioVips[0] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
					{
                        task.AddTask( new ModifyDataTask<int>( child.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
					}
                    if (child.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
					{
                        task.AddTask( new ModifyDataTask<int>( child.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child1 = _radioVips[1] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child1.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
					{
                        task.AddTask( new ModifyDataTask<int>( child1.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
					}
                    if (child1.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
					{
                        task.AddTask( new ModifyDataTask<int>( child1.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
					}


                    Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child2 = _radioVips[2] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child2.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
					{
                        task.AddTask( new ModifyDataTask<int>( child2.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
					}
                    if (child2.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
					{
                        task.AddTask( new ModifyDataTask<int>( child2.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child3 = _radioVips[3] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
					// The null check skips an entry that is not a RadioVIPInner.
					if ( child3 != null )
					{
                        if (child3.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
						{
                            task.AddTask( new ModifyDataTask<int>( child3.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
						}
                        if (child3.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
						{
                            task.AddTask( new ModifyDataTask<int>( child3.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
						}
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child4 = _radioVips[4] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
					if ( child4 != null )
					{
                        if (child4.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
						{
                            task.AddTask( new ModifyDataTask<int>( child4.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
						}
                        if (child4.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
						{
                            task.AddTask( new ModifyDataTask<int>( child4.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
						}
					}
				}
				else if ( dekNumPg == 0 )
				{
					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child = _radioVips[0] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 97)
					{
                        task.AddTask( new ModifyDataTask<int>( child.RadioVIPInnerSection.RadVipInputFeature_A21329, 97 ) );
					}
                    if (child.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 2)
					{
                        task.AddTask( new ModifyDataTask<int>( child.RadioVIPInnerSection.RadVipOutputFeature_A20947, 2 ) );
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child1 = _radioVips[1] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child1.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
					{
                        task.AddTask( new ModifyDataTask<int>( child1.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
					}
                    if (child1.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 3)
					{
                        task.AddTask( new ModifyDataTask<int>( child1.RadioVIPInnerSection.RadVipOutputFeature_A20947, 3 ) );
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child2 = _radioVips[2] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
                    if (child2.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
					{
                        task.AddTask( new ModifyDataTask<int>( child2.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
					}
                    if (child2.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 1)
					{
                        task.AddTask( new ModifyDataTask<int>( child2.RadioVIPInnerSection.RadVipOutputFeature_A20947, 1 ) );
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child3 = _radioVips[3] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
					if ( child3 != null )
					{
                        if (child3.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 38)
						{
                            task.AddTask( new ModifyDataTask<int>( child3.RadioVIPInnerSection.RadVipInputFeature_A21329, 38 ) );
						}
                        if (child3.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 21)
						{
                            task.AddTask( new ModifyDataTask<int>( child3.RadioVIPInnerSection.RadVipOutputFeature_A20947, 21 ) );
						}
					}

					Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner child4 = _radioVips[4] as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPInner;
					if ( child4 != null )
					{
                        if (child4.RadioVIPInnerSection.RadVipInputFeature_A21329.Value != 72)
						{
                            task.AddTask( new ModifyDataTask<int>( child4.RadioVIPInnerSection.RadVipInputFeature_A21329, 72 ) );
						}
                        if (child4.RadioVIPInnerSection.RadVipOutputFeature_A20947.Value != 0)
						{
                            task.AddTask( new ModifyDataTask<int>( child4.RadioVIPInnerSection.RadVipOutputFeature_A20947, 0 ) );
						}
					}
				}

                // Each top function button using feature 74 copies its channel into the mode row
                // that has the same BCO.
                if ( FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature ) != null && _directModeBCO != null)
                {
                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9 _o9 = FeatureManager.GetFeature( DefinitionId.ControlHeadO9._feature )[0] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.ControlHeadO9;

                    if ( _o9 != null )
                    {
                        Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset _topfunprogbuttonrecset = _o9.TopFunctionProgrammableButton.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerRecset;

                        if ( _topfunprogbuttonrecset != null )
                        {
                            for ( int i = 0; i < _topfunprogbuttonrecset.Count; i++ )
                            {
                                Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner _topfunprogbtlistinnerrecset = _topfunprogbuttonrecset[i] as Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInner;

                                if ( _topfunprogbtlistinnerrecset != null )
                                {
                                    Pritatro.MackinawCPS.CoreFeatures.ControlHeadO9.TopFunctionProgrammableButtonListInnerSection _topfunsec = _topfunprogbtlistinnerrecset.TopFunctionProgrammableButtonListInnerSection;

                                    AcpListField featField = _topfunsec.O9CHCnvTopFunctionButtonFeature_A36629;
                                    AcpListField channelField = _topfunsec.TopFunctionBtnCnvChannel_A36943;
                                    AcpListField BCOField = _topfunsec.CnvTopFunctionButtonBCO_A36628;

                                    if ( featField.Value == 74 )
                                    {
                                        foreach ( DirectModeBCOListInner chg in _directModeBCO )
                                        {
                                            if ( chg.DirectModeBCOListInnerSection.DEKDirectModeBCO_A8534.Value == BCOField.Value )
                                            {
                                                // This value is assigned directly, not queued on the
                                                // task, so it is not part of the undo step.
                                                chg.DirectModeBCOListInnerSection.DEKDirectModeChannel_A8535.UIValue = channelField.UIValue;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
		}
		#endregion
        #region Dynamic Zone In DEK
        /// <summary>
        /// Constraint function to select only statically configured zones
        /// </summary>
        /// <param name="self">Container for dek section</param>
        /// <param name="index">index</param>
        /// <returns>Valid or not</returns>
        public static bool ConDynamicZoneInDEKValid( IAcpFeatureSection self, int index )
        {
            bool result = true;

            DEKButtonInnerSection section = self as DEKButtonInnerSection;
            
            // An index outside the zone list is treated as valid.
            if ( index < 0 || index >= section.DEKZone_A22566.RefRecset.Count )
            {
                return true;
            }

            Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment _zone = section.DEKZone_A22566.RefRecset[index] as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment;
            // Zones with dynamic zone enabled cannot be chosen. Only statically configured zones
            // pass.
            if ( _zone != null && _zone.Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true )
            {
                result = false;
            }

            return result;
        }

        /// <summary>
        /// constraint function to make DEK button compliant with number of DEK boxes and the selected features list
        /// </summary>
        /// <param name="self">input DEKButtonInnerSection node</param>
        /// <returns>true if features are compliant, else returns false</returns>
        public static bool ConNumOfDekBoxesAndFeatIsModeAndNonDynamicZone( IAcpFeatureSection self )
        {
            DEKButtonInnerSection dekButtonInnerSection = self as DEKButtonInnerSection;

            // get the DEK page filed value from current node and get mode for the current node in dek page order
            var dekPageField = ( self.ParentRecset.ParentSection.Parent as DEK ).General.DEKNumberofDEKBoxes_A8579;

            // A referenced dynamic zone fails the check before the portable and position rules are
            // looked at.
            if ( dekButtonInnerSection.DEKZone_A22566.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment != null
                 && ( dekButtonInnerSection.DEKZone_A22566.ReferencedNode as Pritatro.MackinawCPS.CoreFeatures.ZoneChannelAssignment.ZoneChannelAssignment ).Zone.ZnChanCfgZoneDynamicZoneEnable_A41257.Value == true )
            {
                return false;
            }

            // get the dekfeatures index and compare the dek button name of current dek button
            IAcpFeatureNode _dekButton = dekButtonInnerSection.DEKButtonName_A22568.Parent.Parent;
            int dekIndex = (_dekButton.Parent as Recordset).IndexOf( _dekButton );

            // make zone and channel as valid, if the model is portable
            if ( ConstraintHelper.UtilityMack.IsPortable() )
            {
                dekButtonInnerSection.DEKZone_A22566.Valid = true;
                dekButtonInnerSection.DEKChannel_A22565.Valid = true;
                return false;
            }

            // compare the dek features index and dek page size from its children and 
            // return true for valid, false for invalid
            return !ConstraintHelper.UtilityMack.IsMobileOnly() || ( ( ( dekPageField.Value == 1 && dekIndex >= 0 && dekIndex <= 7 )
                  || ( dekPageField.Value == 2 && dekIndex >= 0 && dekIndex <= 15 )
                  || ( dekPageField.Value == 3 && dekIndex >= 0 && dekIndex <= 23 ) ) && dekButtonInnerSection.DEKButtonFeature_A21353.Value == 74 );
        }
        #endregion
		#region SSOE constraints
		/// <summary>
		/// This constraint is used to enable/disable the features available in DEK VIP List based on Radio Selection visibility
		/// </summary>
		/// <param name="self">This parameter consists of an object created from the code generator plugin, which contains reference to the category feature instance (General), and references to all nodes in the Carrier, Mobile, Portable Phase Editor View Sections</param>
        /// <param name="index">index in the DEK VIP feature selections to be disabled</param>
		/// <returns>true if constraint passed, else returns false</returns>
        static internal bool conDEKInputSelectionsIsValid( IAcpFeatureSection self, int index )
		{
			AcpListField dualRadioVisibilityField = (self as DEKVIPInnerSection).RefRadioWide.DualRadio.RadWideDualRadioSelection_A42236;

			//in R7.5FPp1 the following features are not available for R3. So,eliminating all possible combinations of DEK VIP buttons with Emergency Alarm Rx
			DEKVIPInnerRecset dekVIPRecSet = (FeatureManager.GetFeature( DefinitionId.DEK._feature ) as DEKRecset)[0].DekVIPList_A31557.EmbeddedRecset as DEKVIPInnerRecset;
			Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.GCAIVIPInnerRecset radioVIPInnerRecSet = (FeatureManager.GetFeature( DefinitionId.RadioVIPs._feature ) as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.RadioVIPsRecset)[0].IPVIPBasedGCAIVIPInput_A10796.EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.GCAIVIPInnerRecset;

			// check if EAR (A27) has been selected as the function for all/any of the DEK VIP instances
			// if so, return false
			if ( index == 27 && self is DEKVIPInnerSection )
			{
                // Emergency Alarm Receiver, Advanced Features, DVRS and Dual Radio are not valid so resrtricted the EAR button
                // and the setting is also not available within the DEK VIP too
                if ( (bool)( FeatureManager.GetFeature( DefinitionId.RadioErgonomicsWide._feature )[0] as Pritatro.MackinawCPS.CoreFeatures.RadioErgonomicsWide.RadioErgonomicsWide ).Advanced.RadErgoWideAdvancedConsoletteEnable_A37231
					|| dualRadioVisibilityField.Value == 1
					|| dualRadioVisibilityField.Value == 2
					|| (bool)( FeatureManager.GetFeature( DefinitionId.DVRSWide._feature )[0] as Pritatro.MackinawCPS.CoreFeatures.DVRSWide.DVRSWide ).General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911 )
				{
					return false;
				}

				foreach ( DEKVIPInner child in dekVIPRecSet )
				{
                    if ((self.Parent != child) && (child.DEKVIPInnerSection.DEKVIPInputFeature_A21338.Value == 27))
					{
						return false;
					}
				}

				foreach ( Pritatro.MackinawCPS.CoreFeatures.RadioVIPs.GCAIVIPInner child in radioVIPInnerRecSet )
				{
					// The instance being checked is excluded from the count, so selecting option
					// 27 on it alone stays valid.
					if ( self.Parent != child && child.GCAIVIPInnerSection.GCAIVipInputFeature_42623.Value == 27 )
					{
						return false;
					}
				}
			}

			return true;
		}
		#endregion
	}
}
