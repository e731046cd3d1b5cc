/*
 * Helpers that match reference fields to VA files by name. Names are normalized by removing "_",
 * "&", "-" and spaces and uppercasing. MakeSureVaFilesAdded adds any named file missing from a VA
 * set's embedded list, taking it from the server's voice alert packages. SetFieldValueToVaFile
 * then points each field at the first list entry whose file name normalizes to the wanted name.
 * Callers call MakeSureVaFilesAdded before SetFieldValueToVaFile so that matches can be found.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using System.Linq;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.RadioManagement.InteractionHelper;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.UIModels;

namespace Pritatro.CommonCPS.RadioManagement.ConfigManagement

{
    static class VoiceFieldPcrUtility
    {
        /// <summary>
        /// The UI-field overload. A field is skipped when it is neither editable nor visible, when
        /// its name is null or empty, or when it already has a selection whose label matches the
        /// wanted name. Any other field is set to the matching list set's ID. No modify flag is set
        /// here.
        /// </summary>
        public static void SetFieldValueToVaFile(List<NormalRefField> vaFieldList, List<string> formatedNameList, Set voiceAnnouncementSet)
         {
             SetCategory vaListSetCategory = ((voiceAnnouncementSet.Fields["VoiceAnnouncementListItems"]) as CollectionField).SetCategory;
             for(int i = 0; i < vaFieldList.Count; i++)
             {
                 NormalRefField field = vaFieldList[i];
                 // skip hide field
                 if (!field.IsEditable && !field.IsVisible)
                 {
                     continue;
                 }

                 // skip itemer with no Va, and item with already set Va value in UI
                 if (string.IsNullOrEmpty( formatedNameList[i]))
                 {
                     continue;
                 }

                 if (field.SelectedIndex > 0 && IsVaFileMatchFormattedLabel(field.Label, formatedNameList[i]))
                 {
                     continue;
                 }
                 
                 // Only the first matching list entry is used. If no entry matches, the field
                 // keeps its value.
                 Set set = vaListSetCategory.Sets.Where(rc => IsVaFileMatchFormattedLabel(GetVaFileName(rc), formatedNameList[i])).FirstOrDefault();
                 if (set != null)
                 {
                     ((IRefField)field.Node).Value = (set.ID.Value).ToString();
                 }
             }
                   
        }

        /// <summary>
        /// The record-field overload used by the zone command. It assigns the first matching list
        /// set's ID to every field, with no visibility or existing-value checks.
        /// </summary>
        public static void SetFieldValueToVaFile(List<IRefField> vaFieldList, List<string> formatedNameList, Set voiceAnnouncementSet)
        {
            SetCategory vaListSetCategory = ((voiceAnnouncementSet.Fields["VoiceAnnouncementListItems"]) as CollectionField).SetCategory;
            for (int i = 0; i < vaFieldList.Count; i++)
            {
                IRefField field = vaFieldList[i];
                Set set = vaListSetCategory.Sets.Where(rc => IsVaFileMatchFormattedLabel(GetVaFileName(rc), formatedNameList[i])).FirstOrDefault();
                if (set != null)
                {
                    string setValue = set.ID.Value.ToString();
                    // The document is flagged modified only when the value really changes. A
                    // second run with no new files therefore leaves the document clean.
                    if (setValue != field.Value)
                    {
                        field.Document.SetModifyFlag();
                        field.Value = setValue;
                    }
                }
            }
        }

        public static SetCategory MakeSureVaFilesAdded(Set voiceAnnouncementSet, List<string> formatedNameList)
        {
            SetCategory vaListSetCategory = ((voiceAnnouncementSet.Fields["VoiceAnnouncementListItems"]) as CollectionField).SetCategory;
            MakeSureVaFilesAddedToEmbeddedSet(vaListSetCategory, formatedNameList);
            return vaListSetCategory;
        }


        public static SetCategory GetVaSetCategory(Configuration config)
        {
            return config.TopSetCategories.Where(rc => rc.Name == "VoiceAnnouncement").FirstOrDefault();
        }

        /// <summary>
        /// For example, "Zone A-1" becomes "ZONEA1". Dots and other characters are kept.
        /// </summary>
        public static string ConverToVaName(string label)
        {
            // remove special character
            label = label.Replace("_", string.Empty);
            label = label.Replace("&", string.Empty);
            label = label.Replace("-", string.Empty);
            label = label.Replace(" ", string.Empty);
                                              
           // VA file name must be upper case, so convert to upper case
           return label.ToUpperInvariant();
        }

        /// <summary>
        /// Fetches every voice alert package summary from the server (start 0, count int.MaxValue)
        /// and collects those whose names match a missing VA name. It then adds all of them in one
        /// AddOneSet call on the VA list category. The server is contacted only when something is
        /// missing.
        /// </summary>
        private static void MakeSureVaFilesAddedToEmbeddedSet(SetCategory vaListSetCategory, List<string> formatedNameList)
        {
            List<string> missingVaList = FindMissVaList(vaListSetCategory, formatedNameList);
            if (missingVaList.Count > 0)
            {
                AddVAContext addVAContext = new AddVAContext() { SelectedVAs = new ObservableCollection<VoiceAnnouncement>() };

                var packageSummaries = ServerAccessor.GetInstance(true).GetPackageSummaries(0, int.MaxValue, Server.EntityModel.PackageType.VoiceAlertPackage);

                foreach (var package in packageSummaries)
                {
                    foreach (var emptyVaName in missingVaList)
                    {                        
                        // Names that match no package stay missing; each missing name is listed
                        // once, so a package is added at most once.
                        if (IsVaFileMatchFormattedLabel(package.PackageName, emptyVaName))
                        {
                            addVAContext.SelectedVAs.Add((VoiceAnnouncement)ModelConverter.ToUiModel(package));
                        }
                    }
                }
                if (addVAContext.SelectedVAs.Count > 0)
                {
                    SetCategoryVA vaList = (SetCategoryVA)vaListSetCategory;               
                    vaList.AddOneSet(addVAContext);                    
                }
            }
        }

        /// <summary>
        /// Returns each wanted name that matches no existing list entry, in first-seen order.
        /// Duplicate wanted names appear only once.
        /// </summary>
        private static List<string> FindMissVaList( SetCategory vaFileCategory, List<string> formatedLableList)
        {
            List<string> missingVaList= new List<string>();
            List<string> vaNameList = new List<string>();
            foreach (Set set in vaFileCategory.Sets)
            {
                vaNameList.Add(GetVaFileName(set));
            }

            foreach (string formatedLabel in formatedLableList)
            {
                bool isMatch = false;
                foreach (string vaName in vaNameList)
                {
                    if (IsVaFileMatchFormattedLabel(vaName, formatedLabel))
                    {
                        isMatch = true;
                        break;
                    }
                }
                if (!isMatch && !missingVaList.Contains(formatedLabel))
                {
                    missingVaList.Add(formatedLabel);
                }
            }
            return missingVaList;
        }
        
        private static string GetVaFileName(Set set)
        {
            return set.Fields["VAVFNLDLL_VAVFN"].ToString();
        }

        /// <summary>
        /// Strips directory and extension from the file name, then normalizes it and compares it
        /// exactly with vaName. vaName is expected to be normalized already. For example,
        /// "Zone_1.wav" becomes "ZONE1", which matches "ZONE1".
        /// </summary>
        private static bool IsVaFileMatchFormattedLabel(string vaFileName, string vaName)
        {
            return ConverToVaName(Path.GetFileNameWithoutExtension(vaFileName).ToUpperInvariant()) == vaName;
        }
    }
}
