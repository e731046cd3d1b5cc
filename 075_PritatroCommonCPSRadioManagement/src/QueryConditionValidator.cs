/*
 * Keeps a query condition row consistent as the user edits it in the UI, reacting to each property
 * change by its name. A new set type or a new field clears what depended on the old choice and
 * refreshes the options that follow from the new one. A new value, operator or relation clears the
 * error and converts and checks the value again. Each handled change also marks the root node of
 * the condition tree as dirty.
 */
using System.ComponentModel;

using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using BL.Core.Interface;
using BL.Compile.Interface;

using Pritatro.CommonCPS.RadioManagement.CommonBase.Constants;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class QueryConditionValidator: IUIModelValidate
    { 
       /// <summary>
       /// A null e fails the type test below, and property names not listed in the switch change
       /// nothing.
       /// </summary>
       public virtual void Validate(UIModelBase uiModel, PropertyChangedEventArgs e)
       {
            QueryCondition queryCondition = uiModel as QueryCondition;
            
            if (e is PropertyChangedEventArgs)
            {
                switch (e.PropertyName)
                {
                    // A new set type makes the old field, value, error and tooltip meaningless, so
                    // the field list and field location are rebuilt for the new set and the row
                    // goes back to the EQ operator and a text box editor.
                    case "SetTypeUI":
                        ((queryCondition as IDirty).RootNode as IDirty).DirtyFlag = true;
                        
                        queryCondition.SetBinding = null;
                        queryCondition.SetTypeDB = null;
                        DataMiningUtility.SetFieldList(queryCondition);
                        DataMiningUtility.InitialFieldLocationBySetType(queryCondition);
                        queryCondition.FieldUIName = null;
                        queryCondition.FieldBinding = null;
                        queryCondition.FieldBindingName = null;
                        queryCondition.FieldDBName = null;
                        queryCondition.SetBinding = null;

                        queryCondition.Operator = Operator.EQ;
                        queryCondition.ValueUI = null;
                        queryCondition.ValueDB = null;
                        queryCondition.ValueError = null;
                        queryCondition.ToolTip = null;
                        queryCondition.ValueEditType = ValueEditType.TextBox;
                        break;

                    case "FieldUIName":
                        ((queryCondition as IDirty).RootNode as IDirty).DirtyFlag = true;
                        
                        // The field location is set first because the view column test below reads
                        // the field's placement.
                        DataMiningUtility.InitialFieldLocationByField(queryCondition);
                        // For a view column of the set type, the binding names serve directly as
                        // the target set, the DB set and the DB field name, and the case ends
                        // before the binding lookup and value reset below.
                        if (DataMiningUtility.IsSetTypeViewColumn(queryCondition))
                        {
                            queryCondition.TargetSetTypeDB = queryCondition.SetTypeBinding;
                            queryCondition.SetTypeDB = queryCondition.SetTypeBinding;
                            queryCondition.FieldDBName = queryCondition.FieldBindingName;

                            DataMiningUtility.SetAvailableOperatorAndValueForField(queryCondition);
                            queryCondition.Operator = Operator.EQ;
                            break;
                        }

                        queryCondition.FieldBinding = null;
                        queryCondition.FieldDBName =null;
                        // Otherwise the DB names come from the resolved binding field, and IndexDB
                        // stays at -1 unless the field lies in a record of a set other than the
                        // target.
                        var fieldBinding = DataMiningUtility.GetBindingField(queryCondition);

                        queryCondition.TargetSetTypeDB = queryCondition.SetTypeBinding;
                        queryCondition.IndexDB = -1;
                        // For the three multi-selection list bindings, the DB set is the binding
                        // node's own name and the DB field is its list field, slave ref field or
                        // ref field name, in that order.
                        if (fieldBinding is MultiSelectionList_ListField)
                        {
                            queryCondition.SetTypeDB = fieldBinding.Node.Name;
                            queryCondition.FieldDBName = (fieldBinding as MultiSelectionList_ListField).ListFieldName;
                        }
                        else if (fieldBinding is MultiSelectionList_MasterRefField)
                        {
                            queryCondition.SetTypeDB = fieldBinding.Node.Name;
                            queryCondition.FieldDBName = (fieldBinding as MultiSelectionList_MasterRefField).SlaveRefFieldName;
                        }
                        else if (fieldBinding is MultiSelectionList_SingleRefField)
                        {
                            queryCondition.SetTypeDB = fieldBinding.Node.Name;
                            queryCondition.FieldDBName = (fieldBinding as MultiSelectionList_SingleRefField).RefFieldName;
                        }
                        else
                        {
                            // For a plain field, the DB set is the record set that owns the
                            // field's parent record, and the DB field is the node name.
                            var setTypeDB = (fieldBinding.Node.Parent as IRecord).RecSet.Name;
                            var fieldDBName = fieldBinding.Node.Name;
                            queryCondition.SetTypeDB = setTypeDB;
                            queryCondition.FieldDBName = fieldDBName;
                            
                            // The record number is kept only when the field sits in a different
                            // set from the target. If both name the same set, IndexDB stays -1.
                            if (queryCondition.TargetSetTypeDB != queryCondition.SetTypeDB)
                            {
                                queryCondition.IndexDB = (fieldBinding.Node.Parent as IRecord).RecNum;
                            }
                        }

                        // An embedded set type is mapped to its top-level set type, and this
                        // replaces the target set given at the start of this branch.
                        if (DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType.ContainsKey(
                            queryCondition.SetTypeBinding))
                        {

                            queryCondition.TargetSetTypeDB = DataMiningDataCache.GetInstance().DataMiningEmbededSetTypeAndTopSetType[queryCondition.SetTypeBinding];
                        }

                        // The old value is cleared before the operators and value choices are
                        // refreshed, so it is never checked against the new field.
                        queryCondition.ValueUI = null;
                        queryCondition.ToolTip = null;
                        queryCondition.ValueDB = null;
                        queryCondition.ValueError = null;
                       
                        DataMiningUtility.SetAvailableOperatorAndValueForField(queryCondition);

                        queryCondition.Operator = Operator.EQ;
                        break;

                    case "ValueUI":
                        // A stale error is cleared first, so the DB conversion and check report
                        // only on the new text.
                        queryCondition.ValueError = null;

                        ((queryCondition as IDirty).RootNode as IDirty).DirtyFlag = true;
                        
                        DataMiningUtility.SetAndValidateDBValue(queryCondition);
                        break;

                    case "AndOr":
                    case "Operator":
                        queryCondition.ValueError = null;

                        // An empty value is allowed only with EQ or NOT. With any other operator
                        // the row gets an error and the DB value is not converted again.
                        if (string.IsNullOrEmpty(queryCondition.ValueUI) &&
                            queryCondition.Operator != Operator.EQ &&
                            queryCondition.Operator != Operator.NOT)
                        {
                            queryCondition.ValueError = Resources.RMC_OperatorErrorForEmptyString;
                        }

                        if (string.IsNullOrEmpty(queryCondition.ValueError))
                        {
                            DataMiningUtility.SetAndValidateDBValue(queryCondition);
                        }
                        ((queryCondition as IDirty).RootNode as IDirty).DirtyFlag = true;
                        break;
                }
            }  
        }
    } 
}
