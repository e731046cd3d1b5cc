/*
 * Makes a copy of each selected home set package under a new name that no existing home set
 * package uses. For each item, GenHomeSetNameUnique first builds the copy name from the current
 * server list. The item's FileData then picks the path. With no file data, a fresh home set is
 * created through the local service and a succeeded job is logged directly. With file data, the
 * bytes go to a temporary jar that is imported through the package management service. Either way,
 * the view cache is notified, a CommonException becomes a failed job for that item, and progress
 * is reported after each item.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.ComponentModel;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.Common.CustomException;
using System.Collections.Concurrent;
using System.Text.RegularExpressions;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class DuplicateTELTERAHomeSetBatchOp : AbstractBatchOp<PBBUIHomeSet>
    {
        /// <summary>
        /// Upper bound on a generated package name; every truncation in GenHomeSetNameUnique keeps
        /// the result within this many characters.
        /// </summary>
        private const int MaxPackageNameLength = 255;

        #region Constructors
        public DuplicateTELTERAHomeSetBatchOp(IList<PBBUIHomeSet> duplicateHomeSet)
        {
            // Copies the caller's list with ToList, so later changes to that list do not change
            // which items the job processes.
            this.SelectedItems = duplicateHomeSet.ToList();
        }
        #endregion //Constructors

        #region Properties
        public override Pritatro.CommonCPS.Server.CommonDBConstants.JobType Type
        {
            get
            {
                return JobType.TELTERADuplicateHome;
            }
        }

        public override string JobName
        {
            get
            {
                return Resources.RMC_DuplicateTELTERAHomeSetPackage;
            }
        }
        #endregion //Properties

        #region Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            // Count of processed items, reported as progress whether the item succeeded or failed.
            int i = 0;

            foreach (PBBUIHomeSet selectedItem in this.SelectedItems)
            {
                TELTERAHomeSet homeSet = null;

                // Checked before each item, so a cancel stops the job between items; copies
                // already made stay in place.
                if (this.CancellationPending)
                {
                    return;
                }

                try
                {
                    // The server's home set list is fetched again for each item, so the copy name
                    // is computed against what the server holds at that moment.
                    string tempPath = System.IO.Path.GetTempPath();
                    string activitySetNameUnique = GenHomeSetNameUnique(selectedItem.ActivitySetName);
                    // The temporary name varies only with the current millisecond (0 to 999);
                    // File.Create overwrites any file already at that path.
                    string activitySetNameJarTemp = tempPath + "ActivitySet" + DateTime.Now.Millisecond.ToString(System.Globalization.CultureInfo.InvariantCulture) + ".jar";

                    //Check package binding data validated
                    byte[] data = null;

                    data = selectedItem.FileData;
                    // No file data: a new home set is created through the local service instead of
                    // importing a package file.
                    if (data == null)
                    {
                        homeSet = new TELTERAHomeSet();
                        //Prepare PackageName

                        homeSet.PackageName = activitySetNameUnique;
                        homeSet.CreatedDate = DateTime.Now;
                        //Create. this HomeSet is DefaultHomeSet "ActivitySet.jar"
                        homeSet = (this.LocalService as IPBBDenaliLocalService).NewTELTERAHomeSet(homeSet);

                        #region Notify ViewCache
                        TELTERAHomeSetPackageSummary pkgSummary = new TELTERAHomeSetPackageSummary
                        {
                            PackageName = homeSet.PackageName,
                            Comment = homeSet.Comment,
                            CreatedDate = homeSet.ModifiedDate,
                            Uuid = homeSet.Uuid
                        };
                        PBBUIHomeSet uiModel = ModelConverter.ToUiModel(pkgSummary);
                        uiModel.Timestamp = homeSet.Timestamp;
                        uiModel.ActivitySetName = activitySetNameUnique;

                        // This path does not go through CheckAndImportBacthPackage, so the
                        // succeeded job entry is added here.
                        BatchOperationJob job = new BatchOperationJob
                        {
                            JobDescription = Resources.RMC_TELTERA_DuplicatedHomeSet + activitySetNameUnique,
                            JobStatus = JobStatus.Succeeded,
                            JobContainerUuid = JobContainerGuid
                        };

                        ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);

                        ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIHomeSet> { uiModel });
                        #endregion NotifyViewCacheAddItems
                    }
                    else
                    {
                        int size = data.Length;
                        // The import call below reads the package by path, so the bytes are
                        // written to the temporary jar first.
                        using (FileStream fs = System.IO.File.Create(activitySetNameJarTemp))
                        {
                            fs.Write(data, 0, size);
                            fs.Flush();
                            fs.Close();
                        }

                        //Prepare PackageName
                        homeSet = new TELTERAHomeSet();
                        homeSet.PackageName = activitySetNameUnique;

                        homeSet.RMFile = new RMFile { Url = activitySetNameJarTemp };
                        homeSet.TargetDevice = 0;

                        if (homeSet == null || homeSet.RMFile == null || homeSet.RMFile.Url == null)
                        {
                            throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + String.Format(System.Globalization.CultureInfo.CurrentCulture, Resources.RMC_PM_File0, homeSet));
                        }

                        //Import package
                        bool conflict = false;
                        // Imports the temporary jar under the unique name; conflict is set by the
                        // service and decides below whether the view updates an existing entry or
                        // adds a new one.
                        PackageSummary package = ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, activitySetNameJarTemp, homeSet, Resources.RMC_TELTERA_DuplicatedHomeSet + activitySetNameUnique, out conflict);
                        if (package != null)
                        {
                            // A null package skips the view notification, but the temporary file
                            // is still deleted.
                            PBBUIHomeSet uiModel = ModelConverter.ToUiModel(package) as PBBUIHomeSet;
                            if (conflict)
                            {
                                //notify
                                ViewCacheNotifier.NotifyViewCacheUpdateItems(new List<PBBUIHomeSet> { uiModel });
                            }
                            else
                            {
                                //notify
                                ViewCacheNotifier.NotifyViewCacheAddItems(new List<PBBUIHomeSet> { uiModel });
                            }
                        }
                        // Reached only when the import returns without throwing; an exception
                        // skips this delete.
                        File.Delete(activitySetNameJarTemp);
                    }
                }
                catch (CommonException ex)
                {
                    // The failed job names the source set by its original name, not the generated
                    // copy name.
                    BatchOperationJob job = new BatchOperationJob
                    {
                        JobDescription = Resources.RMC_TELTERA_HomeSetDuplicating + selectedItem.ActivitySetName,
                        ErrorCode = (int)ex.ErrorCode,
                        ErrorMessage = ex.Message,
                        JobStatus = JobStatus.Failed,
                        JobContainerUuid = JobContainerGuid
                    };
                    if (ex.CommonExceptionData != null)
                    {
                        job.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(job);
                }
                // Only CommonException is caught above; any other exception leaves the loop before
                // progress is reported.
                this.ReportProgress(++i);
            }
        }

        /// <summary>
        /// Appends the copy mark to the name, then keeps appending "(n)" until no existing home set
        /// package name starts with the candidate. n is the lowest number past a run of indexes
        /// already taken. For example, with a mark of "_Copy" and existing "Home_Copy" and
        /// "Home_Copy(1)", the first pass collects indexes 1 and 1, picks 2 and tries
        /// "Home_Copy(2)". The next pass finds no match, so "Home_Copy(2)" is returned.
        /// </summary>
        private String GenHomeSetNameUnique(string HomeSetName)
        {
            List<PackageSummary> HomeSetList = (ServiceContainer.Instance.PackageManagementService as IPBBPackageService).ListTELTERAPackages(PackageType.TELTERAHomeSet, null);

            string markStr = Resources.RMC_LDT_Duplicate_Name_Copy;
            bool exsistFlag = true;
            string indexLater = "";
            string repeatPkgName = "";
            // The base name is cut so that base plus mark is at most MaxPackageNameLength. For
            // example, a 254-character name with a 5-character mark keeps its first 250
            // characters.
            if ((HomeSetName + markStr).Length > MaxPackageNameLength)
            {
                HomeSetName = HomeSetName.Substring(0, MaxPackageNameLength - markStr.Length);
            }
            HomeSetName += markStr;

            //recode the package name when comes to the uplimit
            repeatPkgName = HomeSetName;

            do
            {
                bool hasRepeateName = false;
                List<int> usedIndexs = new List<int>();
                foreach (TELTERAHomeSetPackageSummary pkgSummary in HomeSetList)
                {
                    // This is a prefix test, so "Home_Copy(12)" also counts as a match for the
                    // candidate "Home_Copy(1)" and forces another pass.
                    if (pkgSummary.PackageName.Length >= HomeSetName.Length
                        && pkgSummary.PackageName.Substring(0, HomeSetName.Length) == HomeSetName)
                    {
                         hasRepeateName = true;
                        string strIndex = "";
                        // At the cap, the candidate was rebuilt as truncated base plus mark plus
                        // "(n)". Stripping the last "(n)" gives the stem that matching names are
                        // compared against.
                        if (HomeSetName.Length == MaxPackageNameLength)
                        {
                            if (HomeSetName.EndsWith(markStr + "(" + indexLater + ")", StringComparison.CurrentCulture))
                            {
                                repeatPkgName = HomeSetName.Substring(0, HomeSetName.LastIndexOf("(" + indexLater + ")", StringComparison.CurrentCulture));
                            }
                        }
                        // Replace removes every occurrence of the stem, leaving text such as "(3)"
                        // or an empty string.
                        strIndex = pkgSummary.PackageName.Replace(repeatPkgName, "");
                        // An exact name match counts as index 1, so the first numbered copy gets
                        // (2).
                        if (string.IsNullOrEmpty(strIndex))
                        {
                            strIndex = "1";
                            usedIndexs.Add(Convert.ToInt32(strIndex, System.Globalization.CultureInfo.CurrentCulture));
                        }
                        else
                        {
                            // For longer text, a remainder ending in the mark counts as 1;
                            // otherwise the outer characters are dropped, so "(3)" becomes "3".
                            // Text of two characters or fewer is kept as it is.
                            if (strIndex.Length > 2)
                            {
                                if (strIndex.EndsWith(Resources.RMC_LDT_Duplicate_Name_Copy, StringComparison.CurrentCulture))
                                    strIndex = "1";
                                else
                                    strIndex = strIndex.Substring(1, strIndex.Length - 2);
                            }
                            // Only remainders made of digits are recorded; other prefix matches
                            // still set hasRepeateName.
                            if (Regex.IsMatch(strIndex, @"^\d+$"))
                            {
                                usedIndexs.Add(Convert.ToInt32(strIndex, System.Globalization.CultureInfo.CurrentCulture));
                            }
                        }
                    }
                }
                int index = 0;
                if (hasRepeateName)
                {
                    // After sorting, the first index whose successor is unused gives index = i +
                    // 1. For example, [1, 2, 4] yields 3. If prefix matches produced no digits,
                    // the list is empty and index stays 0, giving "(0)".
                    usedIndexs.Sort();
                    foreach (int i in usedIndexs)
                    {
                        if (usedIndexs.Contains(i + 1))
                        {
                            continue;
                        }
                        index = i + 1;
                        break;
                    }
                    indexLater = index.ToString(System.Globalization.CultureInfo.CurrentCulture);
                    // If adding "(n)" would pass the cap, the current name is cut and mark plus
                    // "(n)" is appended again, so the result is exactly MaxPackageNameLength long.
                    if ((HomeSetName + "(" + indexLater + ")").Length > MaxPackageNameLength)
                    {
                        HomeSetName = HomeSetName.Substring(0, MaxPackageNameLength - (markStr + "(" + indexLater + ")").Length);
                        HomeSetName = HomeSetName + markStr + "(" + indexLater + ")";
                    }
                    else
                        HomeSetName = HomeSetName + "(" + indexLater + ")";
                }
                else
                {
                    // Ends the loop only when no existing name starts with the candidate.
                    exsistFlag = false;
                }
            }
            while (exsistFlag);

            return HomeSetName;
        }
        #endregion //Methods
    }
}
