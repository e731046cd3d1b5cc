/*
 * Builds the UI field set for a trunking system and holds read-only settings for force-loading set
 * types. SetTrunkingSystem takes the fields from its SetNormal base and appends one UI field for
 * each child of a related record whose name is not already present. Each added field is tied to
 * this set and reports value changes to SetEditorUpdateNotifier. ForceLoadSetTypeInfo only stores
 * the values given to its constructor and exposes them through getters.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using BL.Core.Interface;
using BL.Core;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.Interface;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    public class SetTrunkingSystem : SetNormal
    {
        string relatedBLRefFieldName;
        /// <summary>
        /// Source of the extra fields; when it is null or has no children, Fields returns only the
        /// base fields.
        /// </summary>
        IRecord relatedFneSet;

        public  SetTrunkingSystem(string RelatedBLRefFieldName,IRecord record):base(null)
        {
            relatedBLRefFieldName = RelatedBLRefFieldName;
            relatedFneSet = record;
        }

        public override FieldCollection Fields
        {
            get
            {
                var returnValue = base.Fields;
                if (relatedFneSet != null && relatedFneSet.Children.Length >0)
                {
                    foreach (var item in relatedFneSet.Children)
                    {
                        // Skips names already in the collection, so a base field wins over a child
                        // with the same name, and a repeated child name is added only once.
                        if (!returnValue.ContainsFieldName(item.Name))
                        {
                            // Created with this set's TelePortMode and IsEditable, so added fields
                            // follow the same mode and edit state as the base fields.
                            var CreateUiField = ConfigUIModelFactoryProxy.Instance.CreateUiField(item, this.TelePortMode, this.IsEditable, null);
                            CreateUiField.Parent = this;
                            // Without this handler, edits to added fields would not reach
                            // SetEditorUpdateNotifier.OnChangedOfField.
                            CreateUiField.FieldValueChangedHandler = new Action<FieldBase>(SetEditorUpdateNotifier.OnChangedOfField);
                            returnValue.Add(CreateUiField);
                        }
                    }
                    
                }
                return returnValue;
            }
        }
    }

    /// <summary>
    /// Nothing can change these settings after construction because no setters exist.
    /// </summary>
    public class ForceLoadSetTypeInfo
    {
        string hostTopSetType;
        string hostSetType;
        string targetSetType;
        string reffieldName;
        bool isSupportDupItem;
        List<string> extensionFieldList;
        bool isDeepCopy;
        bool isVirtual;
        bool isSupportAddMultiSets;
        /// <summary>
        /// bVirtual and canAddMultiple default to false. ExpendFieldList is stored by reference, so
        /// changes to that list show through ExtensionFieldList.
        /// </summary>
        public ForceLoadSetTypeInfo(string HostTopSetType, string HostSetType, string ReffieldName,string TargetSetType,bool IsSupportDupItem,List<string> ExpendFieldList, bool IsDeepCopy,bool bVirtual = false,bool canAddMultiple = false)
        {
            hostTopSetType = HostTopSetType;
            hostSetType = HostSetType;
            reffieldName = ReffieldName;
            targetSetType = TargetSetType;
            isSupportDupItem = IsSupportDupItem;
            extensionFieldList = ExpendFieldList;
            isDeepCopy = IsDeepCopy;
            isVirtual = bVirtual;
            isSupportAddMultiSets = canAddMultiple;
        }

        public string HostTopSetType
        {
            get { return hostTopSetType; }
        }
        public string HostSetType
        {
            get { return hostSetType; }
        }
        public string ReffieldName
        {
            get { return reffieldName; }
        }

        /// <summary>
        /// Returns the value passed as TargetSetType.
        /// </summary>
        public string TargtSetType
        {
            get { return targetSetType; }
        }
        public bool IsSupportDupItem
        {
            get { return isSupportDupItem; }
        }
        public List<string> ExtensionFieldList
        {
            get 
            {
                return extensionFieldList;
            }
        }

        public bool IsDeepCopy
        {
            get
            {
                return isDeepCopy;
            }
        }

        public bool IsVirtual
        {
            get
            {
                return isVirtual;
            }
        }

        public bool IsSupportAddMultiSets
        {
            get
            {
                return isSupportAddMultiSets;
            }
        }
    }
}
