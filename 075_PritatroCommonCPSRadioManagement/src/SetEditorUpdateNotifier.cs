using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using BL.Core.Interface;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement
{
    /// <summary>
    /// Static hub that refreshes views, menus, invalid-node and warning lists after a set
    /// operation. In teleport mode it only touches the top-level set; otherwise it refreshes the
    /// whole configuration.
    /// </summary>
    public static class SetEditorUpdateNotifier
    {

        /// <summary>
        /// OnAssignedSet
        /// </summary>
        /// <param name="setCategor"></param>
        public static void OnAssignedSet(SetCategory setCategor)
        {
            // When the category ends up with exactly one set, that set becomes active, but only if
            // some set was already active. A null ActiveSet stays null.
            if (setCategor.ActiveSet != null && setCategor.Sets.Count==1)
            {
                setCategor.ActiveSet = setCategor.Sets[0];
            }

            if (setCategor.TelePortMode)
            {
                // A teleport-mode caller is treated as a bug and nothing is refreshed. In a
                // release build the assert is gone and the method silently does nothing.
                Debug.Assert(false, "never happens in teleport mode");
            }
            else
            {
                // handle the reset of the set
                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategor);
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategor);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);
                // Unlike the other handlers, assignment refreshes from the configuration root, so
                // invalid nodes and warnings are recomputed for every set.
                RefreshInvaildNodesCollection(uiConfiguration);
                RefreshWarningMessageCollection(uiConfiguration);
            }
        }

        /// <summary>
        /// Notify when this set is deleted
        /// </summary>
        /// <param name="setCategory"></param>
        public static void OnRemovedSet(SetCategory setCategory)
        {
            if (!setCategory.TelePortMode)
            {
                Set topSet = null;
                // A top-level removal changes the sets that preload menus can offer, so every
                // preload menu is refreshed. An extended-set removal only changes the data of its
                // owning top set.
                if (setCategory.IsTopSet)
                {
                    // handle the delete oepration that raised by top level set
                    ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategory);
                }
                else
                {
                    // handle the delete operation that raised by extend set
                    topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
                }
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);
                RefreshInvaildNodesCollection(uiConfiguration);
                RefreshWarningMessageCollection(uiConfiguration);
            }
            else
            {
                // handle the delete operation that raised by extend set
                if (!setCategory.IsTopSet)
                {
                    // In teleport mode only the owning top set is refreshed. The invalid-node and
                    // warning refreshes below resolve the category to that same top set.
                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
                    RefreshInvaildNodesCollection(setCategory);
                    RefreshWarningMessageCollection(setCategory);
                }
                else
                {
                    // Teleport mode never removes a top-level set, so reaching here counts as a
                    // caller error and nothing is refreshed.
                    Debug.Assert(false, "TelePort mode, top level set only have delete set, no remove set");
                }
            }
        }

        /// <summary>
        /// Notify when this set is rest
        /// </summary>
        /// <param name="set"></param>
        public static void OnResetSet(Set set, IField blField)
        {
            // Refreshes always work on the top-level set, even when the reset happened in an
            // extended set.
            Set topSet = set;
            if (!ConfigEditorUtility.IsTopLevel(set))
            {
                topSet = ConfigEditorUtility.GetTopLevelSet(set);
            }

            // handle the reset of the set
            if (!set.TelePortMode)
            {
                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
                // The top set's parent must be a SetCategory. Otherwise the cast yields null and
                // that null is passed on to the preload refresh.
                SetCategory topSetCategory = topSet.Parent as SetCategory;
                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(topSetCategory);
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(set);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);
            }
            else
            {
                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
            }

            // The GUI-path check is the expensive part, so it is only requested when the set name
            // is reset, or the field the set type uses as its alias.
            bool isNeedCheckGUIPath = false;
            // only set name reset need to check gui path, 
            // or reset set node which contains alias(with alias) need to check gui path
            if (blField.Name == ConfigEditorConst.SetName)
            {
                isNeedCheckGUIPath = true;
            }
            else
            {
                List<KeyValuePair<string, bool>> aliasPreloadFieldNames = PreloadFieldsHandler.GetPreloadAliasFieldName(topSet.SetType);
                // The alias check only applies when the set type has exactly one preload alias
                // field. With none or several, the GUI path is not checked.
                if (aliasPreloadFieldNames.Count == 1 && blField.Name == aliasPreloadFieldNames[0].Key)
                {
                    isNeedCheckGUIPath = true;
                }
            }

            // invalid nodes and warnings messages
            RefreshInvaildNodesCollection(topSet, isNeedCheckGUIPath);
            RefreshWarningMessageCollection(topSet, isNeedCheckGUIPath);

        }
        /// <summary>

        /// OnMovedSet

        /// </summary>

        /// <param name="setCategory"></param>

        public static void OnMovedSet(SetCategory setCategory)

        {

            // Preload menus are refreshed even for a nested move, because moving changes set order
            // and the names the menus list.
            if (!setCategory.TelePortMode)

            {

                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategory);

                if (!setCategory.IsTopSet)

                {

                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);

                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);

                }

                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);

                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);

                RefreshInvaildNodesCollection(setCategory);

                RefreshWarningMessageCollection(setCategory);

            }

            else

            {

                // In teleport mode there are no configuration-wide views, so only the owning top
                // set is refreshed. This assumes the category is not top-level.
                Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);

                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);

                RefreshInvaildNodesCollection(setCategory);

                RefreshWarningMessageCollection(setCategory);

            }

        }



        /// <summary>
        /// Added Set
        /// </summary>
        /// <param name="setCategory">setCategory</param>
        public static void OnAddedSet(SetCategory setCategory)
        {
            if (!setCategory.TelePortMode)
            {
                // The configuration is resolved before any refresh, so all later steps work on the
                // same root.
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);

                // handle the add operation that raised by top level set
                if (setCategory.IsTopSet)
                {
                    ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategory);
                }
                else
                {
                    // handle the add operation that raised by extend set
                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
                }

                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);

                RefreshInvaildNodesCollection(uiConfiguration);
                // Warnings are refreshed through the category, which in this branch resolves to
                // the same configuration as uiConfiguration.
                RefreshWarningMessageCollection(setCategory);
            }
            else
            {
                //top level set category not need to handle
                if (setCategory.IsTopSet)
                {
                }
                else
                {
                    // handle the add operation that raised by extend set
                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);

                    RefreshInvaildNodesCollection(setCategory);
                    RefreshWarningMessageCollection(setCategory);
                }
            }

        }

        /// <summary>
        /// Changed of field
        /// </summary>
        /// <param name="field">field</param>
        public static void OnChangedOfField(FieldBase field)
        {
            // The field's parent must be a Set. A field with any other parent gives null here, and
            // set.TelePortMode below then throws.
            Set set = field.Parent as Set;
            Set topSet = set;
            if (!ConfigEditorUtility.IsTopLevel(set))
            {
                topSet = ConfigEditorUtility.GetTopLevelSet(set);
            }

            // Outside teleport mode, a field change can alter preload menus and top-level listings
            // across the configuration. Inside it, only the top set's own preload fields and data
            // are refreshed.
            if (!set.TelePortMode)
            {
                // update the data node and also the tree view
                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
                SetCategory topSetCategory = topSet.Parent as SetCategory;
                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(topSetCategory);
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(set);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);
            }
            else
            {
                // update the data node and also the tree view
                ConfigEditorUtility.NotifySetWithPreloadFieldsRefresh(topSet);
                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);
            }
            // invalid nodes and warnings messages

            bool isNeedCheckGUIPath = false;
            // only set name changed need to check gui path, 
            // or changed field which contains alias(with alias) of its own set need to check gui path
            if (field.Name == ConfigEditorConst.SetName)
            {
                isNeedCheckGUIPath = true;
            }
            else
            {
                List<KeyValuePair<string, bool>> aliasPreloadFieldNames = PreloadFieldsHandler.GetPreloadAliasFieldName(topSet.SetType);
                if (aliasPreloadFieldNames.Count == 1 && field.Name == aliasPreloadFieldNames[0].Key)
                {
                    isNeedCheckGUIPath = true;
                }
            }

            // Passing the field rather than the set lets each refresh find its own scope from the
            // field's top set.
            RefreshInvaildNodesCollection(field, isNeedCheckGUIPath);
            RefreshWarningMessageCollection(field, isNeedCheckGUIPath);
        }

        /// <summary>
        /// OnCopiedSet
        /// </summary>
        /// <param name="setCategory"></param>
        public static void OnCopiedSet(SetCategory setCategory)
        {
            if (!setCategory.TelePortMode)
            {
                // handle the reset of the set
                if (!setCategory.IsTopSet)
                {
                    // The whole top set must be refreshed after the preload refresh. Without that
                    // step the copied set's fields do not appear in the new set.
                    ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategory); // so, the next set category, or the top sets also need to be refreshed, but what we really want to refresh it's only a preload menu in a second level set menu
                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);   // this must be called, otherwise the fiels in teh new set hasn't been copyed to the new.
                }
                else
                {
                    ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategory);
                    // For a top-level copy, the copy is taken to be the active set, so only that
                    // set's data is refreshed.
                    ConfigEditorUtility.NotifyWholeSetRefresh(setCategory.ActiveSet);
                }
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);

                // invalid nodes and warnings messages
                RefreshInvaildNodesCollection(setCategory);
                RefreshWarningMessageCollection(setCategory);
            }
            else
            {
                //top level set category not need to handle
                if (setCategory.IsTopSet)
                {
                }
                else
                {
                    // handle the copy operation that raised by extend set
                    Set topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    ConfigEditorUtility.NotifyWholeSetRefresh(topSet);

                    RefreshInvaildNodesCollection(setCategory);
                    RefreshWarningMessageCollection(setCategory);
                }
            }
        }

        /// <summary>
        /// EventHandler of set copied
        /// </summary>
        /// <param name="setCategor"></param>
        public static void OnCopiedSetForm(SetCategory setCategor)
        {
            // Copying through the form is not supported in teleport mode, so here the assert is
            // the only action.
            if (setCategor.TelePortMode)
            {
                Debug.Assert(false, "never happens in teleport mode");
            }
            else
            {
                // refresh the set category before display the Form
                setCategor.Refresh();

                if (setCategor.ActiveSet != null && setCategor.Sets.Count == 1)
                {
                    setCategor.ActiveSet = setCategor.Sets[0];
                }
                // handle the reset of the set
                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(setCategor);
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategor);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);

                // invalid nodes and warnings messages
                RefreshInvaildNodesCollection(uiConfiguration);
                RefreshWarningMessageCollection(uiConfiguration);
            }
        }

        /// <summary>
        /// OnDiscard
        /// </summary>
        /// <param name="setCategory">setCategory</param>
        /// <param name="isRefreshAllSets">isRefreshAllSets</param>
        public static void OnDiscard(SetCategory setCategory, bool isRefreshAllSets)
        {
            // In teleport mode a discard raises a change on the top set and then drops its cached
            // fields, so they are read again from the data. No list refresh follows.
            if (setCategory.TelePortMode)
            {
                Set topSet = null;
                if (setCategory.IsTopSet)
                {
                    topSet = setCategory.ActiveSet;
                }
                else
                {
                    topSet = ConfigEditorUtility.GetTopLevelSet(setCategory);
                }

                if (topSet != null)
                {
                    topSet.RaisePropertyChanged();
                    topSet.ClearFields();
                }
            }
            else
            {
                // the undo may impact the other sets, we can just refresh the set in current set category or do nothing for the other sets
                if (isRefreshAllSets)
                {
                    // Refreshing every set in the category covers an undo that may have touched
                    // sibling sets.
                    foreach (Set oneSet in setCategory.Sets)
                    {
                        Set set = oneSet;
                        ConfigEditorUtility.NotifyWholeSetRefresh(set);
                    }
                }
                else
                {
                    Set set = null;
                    if (setCategory.IsTopSet)
                    {
                        set = setCategory.ActiveSet;
                    }
                    else
                    {
                        set = ConfigEditorUtility.GetTopLevelSet(setCategory);
                    }
                    if (set != null)
                    {
                        ConfigEditorUtility.NotifyWholeSetRefresh(set);
                    }
                    else
                    {
                        // When no single top set can be found, every set in the category is
                        // refreshed instead.
                        foreach (Set oneSet in setCategory.Sets)
                        {
                            Set oSet = oneSet;
                            ConfigEditorUtility.NotifyWholeSetRefresh(oSet);
                        }
                    }
                }

                SetCategory topSetCategory = ConfigEditorUtility.GetTopLevelSetCategory(setCategory);
                ConfigEditorUtility.NotifyAllSetWithPreloadFieldsRefresh(topSetCategory);
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);

                // invalid nodes and warnings messages
                RefreshInvaildNodesCollection(uiConfiguration, true);
                RefreshWarningMessageCollection(uiConfiguration, true);
            }


        }

        /// <summary>
        /// This is used to notify when per config is saved.
        /// </summary>
        /// <param name="uiConfiguration"></param>
        public static void OnPerConfigurationSaveWithOverride(Configuration uiConfiguration)
        {
            // Raising IsDirty on the configuration and on the root category clears the dirty
            // markers after a save.
            uiConfiguration.InvokeRaisePropertyChanged("IsDirty");

            // There is no null check, so the configuration must contain a root top category.
            // Otherwise the next line throws.
            var setCategory = uiConfiguration.TopSetCategories.Where(rc => rc.IsRoot).FirstOrDefault();
            setCategory.InvokeRaisePropertyChanged("IsDirty");
            // notify the changes of the sets
            ConfigEditorUtility.NotifyAllTopSetsRefresh(uiConfiguration.ActiveSetCategory);
        }

        /// <summary>
        /// This is used to notify when set is saved.
        /// </summary>
        /// <param name="set"></param>
        public static void OnSavedSet(Set set)
        {
            // A null set is ignored, so callers may pass the result of a lookup that found
            // nothing.
            if (set == null)
            {
                return;
            }

            if (!ConfigEditorUtility.IsTopLevel(set))
            {
                Set topSet = ConfigEditorUtility.GetTopLevelSet(set);
                ConfigEditorUtility.NotifyWholeSetRefresh(topSet);

            }
            else
            {
                ConfigEditorUtility.NotifyWholeSetRefresh(set);
            }

            // Top-level category views exist only outside teleport mode.
            if (!set.TelePortMode)
            {
                Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(set);
                ConfigEditorUtility.NotifyAllTopLevelSetCategorysRefresh(uiConfiguration);
            }

            RefreshInvaildNodesCollection(set);
            RefreshWarningMessageCollection(set);
        }

        /// <summary>
        /// Refresh the warning messages of the given node
        /// </summary>
        /// <param name="uiNode"></param>
        /// <param name="needCheckGUIPath"></param>
        public static void RefreshWarningMessageCollection(ITreeNode uiNode, bool needCheckGUIPath = false)
        {

            // The refresh scope follows the node type. A configuration refreshes itself. A
            // teleport node refreshes its top set. Anything else refreshes the configuration that
            // owns it.
            if (uiNode is Configuration)
            {
                WarningMessageReportor.Refresh(uiNode, needCheckGUIPath);
            }
            else if (uiNode is SetCategory)
            {
                SetCategory setCategory = uiNode as SetCategory;
                if (setCategory.TelePortMode)
                {
                    if (setCategory.IsTopSet)
                    {
                        Debug.Assert(false, "shall never come to here");
                    }
                    else
                    {
                        Set topSet = ConfigEditorUtility.GetTopLevelSet(uiNode);
                        WarningMessageReportor.Refresh(topSet, needCheckGUIPath);
                    }
                }
                else
                {
                    Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);

                    WarningMessageReportor.Refresh(uiConfiguration, needCheckGUIPath);

                }
            }
            else if (uiNode is FieldBase || uiNode is Set)
            {

                Set topSet = ConfigEditorUtility.GetTopLevelSet(uiNode);

                // A field or set that is not attached to a top set gets no warning refresh.
                if (topSet == null)
                    return;

                if (topSet.TelePortMode)
                {

                    WarningMessageReportor.Refresh(topSet, needCheckGUIPath);
                }
                else
                {
                    Configuration uiConfiguration = ConfigEditorUtility.GetConfiguration(topSet);

                    WarningMessageReportor.Refresh(uiConfiguration, needCheckGUIPath);

                }
            }
        }

        /// <summary>
        /// Refresh the invalid nodes of the given node
        /// </summary>
        /// <param name="uiNode"></param>
        /// <param name="needCheckGUIPath"></param>
        public static void RefreshInvaildNodesCollection(ITreeNode uiNode, bool needCheckGUIPath = false)
        {
            // The flag only ever goes from false to true here. Once set, a later call with false
            // cannot clear it, so pending GUI-path checks are kept.
            if (!InvalidNodesReportor.GetInstance().NeedCheckGUIPath)
            {
                InvalidNodesReportor.GetInstance().NeedCheckGUIPath = needCheckGUIPath;
            }
            Configuration uiConfiguration = null;
            Set normalSet = null;
            if (uiNode is Configuration)
            {
                uiConfiguration = uiNode as Configuration;
            }
            else if (uiNode is SetCategory)
            {
                SetCategory setCategory = uiNode as SetCategory;
                if (setCategory.TelePortMode)
                {
                    if (setCategory.IsTopSet)
                    {
                        // A return follows the assert so that release builds also stop, because
                        // there is no set to refresh.
                        Debug.Assert(false, "shall never come to here");
                        return;
                    }
                    normalSet = ConfigEditorUtility.GetTopLevelSet(uiNode);
                }
                else
                {
                    uiConfiguration = ConfigEditorUtility.GetConfiguration(setCategory);
                }
            }
            else if (uiNode is FieldBase || uiNode is Set)
            {
                Set topSet = ConfigEditorUtility.GetTopLevelSet(uiNode);

                if (topSet == null)
                    return;
                if (topSet.TelePortMode)
                {
                    normalSet = topSet;
                }
                else
                {
                    uiConfiguration = ConfigEditorUtility.GetConfiguration(topSet);
                }
            }

            if (uiConfiguration != null)
            {
                InvalidNodesReportor.GetInstance().CheckIfNewUIInvalidNodesComing(uiConfiguration);
                // Setting the flag to true and back to false raises two change notifications.
                // Observers react to the true value and the flag is left cleared.
                uiConfiguration.IsNeedUpdateInvalids = true;
                uiConfiguration.IsNeedUpdateInvalids = false;
            }
            else if (normalSet != null)
            {
                InvalidNodesReportor.GetInstance().CheckIfNewUIInvalidNodesComing(normalSet);
                normalSet.IsNeedUpdateInvalids = true;
                normalSet.IsNeedUpdateInvalids = false;
            }
        }


        #region handle the loading of set/config
        /// <summary>
        /// OnLoadedSetTelePort
        /// </summary>
        /// <param name="topSet">set</param>
        internal static void OnLoadedSetTelePort(Set topSet)
        {
            // A teleport set is refreshed only when the active view is that set type's category.
            // Loads for sets that are not shown are skipped.
            if (topSet.TelePortMode && RuntimeInfo.ActiveDataContext is SetCategory && (RuntimeInfo.ActiveDataContext as SetCategory).Name == topSet.SetType)
            {
                // invalid nodes and warnings messages
                RefreshInvaildNodesCollection(topSet);
                RefreshWarningMessageCollection(topSet);
            }
        }

        /// <summary>
        /// OnLoadedConfiguration
        /// </summary>
        /// <param name="uiConfig">config</param>
        internal static void OnLoadedConfiguration(Configuration uiConfig)
        {
            // invalid nodes and warnings messages
            RefreshInvaildNodesCollection(uiConfig);
            RefreshWarningMessageCollection(uiConfig);
        }
        #endregion
    }
}
