/*
 * Imports a list of CA certificate files as packages inside a single batch job. For each path,
 * OnDoWork first stops if cancellation is pending and then runs ValidateCertificateFile. It has
 * the radio feature factory analyse the file into a Package and hands that Package to the package
 * management service, which also returns a flag through bModify. The resulting summary is
 * converted to a CACertificates UI item and sent to the view cache as an update or an addition. A
 * CommonException for any file becomes a failed job record under the same container guid, and the
 * loop moves on to the next path.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Security.Cryptography.X509Certificates;

using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;

using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.LocalService;
using Pritatro.CommonCPS.RadioManagement.SharedServices;

using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.EntityModel;

namespace Pritatro.CommonCPS.RadioManagement.BatchOp
{
    public class ImportCACertificatesPackageBatchOp : AbstractBatchOp<string>
    {
        #region Constructor

        /// <summary>
        /// The list order is the order in which OnDoWork imports the files and counts progress.
        /// </summary>
        public ImportCACertificatesPackageBatchOp(List<String> vaFileList)
        {
            SelectedItems = vaFileList;
        }

        #endregion

        #region Public Properties

        public override Server.CommonDBConstants.JobType Type
        {
            get { return Server.CommonDBConstants.JobType.JOB_TYPE_IMPORT_CA_Certificates; }
        }

        public override string JobName
        {
            get { return Resources.RMC_ImportCACertificatesPackage; }
        }

        #endregion

        #region Protected Methods

        protected override void OnDoWork(DoWorkEventArgs e)
        {
            int currentIndex = 0;

            foreach (String file in SelectedItems)
            {
                // Cancellation is checked only before a file starts, so a file already being
                // imported runs to the end; returning here leaves the later paths with neither a
                // result nor a failure record.
                if (CancellationPending)
                {
                    return;
                }

                Package analyticsPkg = null;

                try
                {
                    // A null path reaches the else branch and is logged as a generic import error,
                    // while format and size problems arrive as their own CommonException codes
                    // thrown from inside the validator.
                    if (ValidateCertificateFile(file))
                    {
                        analyticsPkg = RadioFeatureOperationFactory.GetInstance().AnalysisPackageInfo(file);
                        // The Url is the import source passed to the service next, so any missing
                        // link becomes a CommonException and the file is recorded as failed
                        // instead of breaking the loop.
                        if (analyticsPkg == null || analyticsPkg.RMFile == null || analyticsPkg.RMFile.Url == null)
                        {
                            throw new CommonException(Resources.RMC_PM_CpsDidntReturnInfo + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                        }

                        bool bModify = false;
                        // bModify is set by the service: true leads to an update notification
                        // below and false to an add notification.
                        Server.EntityModel.PackageSummary summary =
                            ServiceContainer.Instance.PackageManagementService.CheckAndImportBacthPackage(JobContainerGuid, analyticsPkg.RMFile.Url, analyticsPkg, file,
                                out bModify);

                        // A null summary skips the view cache and records no failure either.
                        if (summary != null)
                        {
                            CACertificates caCertificates = ModelConverter.ToUiModel(summary) as CACertificates;

                            if (bModify)
                            {
                                ViewCacheNotifier.NotifyViewCacheUpdateItems<CACertificates>(new List<CACertificates>() { caCertificates });
                            }
                            else
                            {
                                ViewCacheNotifier.NotifyViewCacheAddItems<CACertificates>(new List<CACertificates>() { caCertificates });
                            }
                        }

                    }
                    else
                    {
                        throw new CommonException(CommonErrorCode.CertificateImportError, " " + Resources.RMC_Certificate_Error_Importing + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                    }
                }

                catch (CommonException ex)
                {
                    // Only CommonException is caught here; another exception, such as a read
                    // failure in the validator, leaves OnDoWork and skips the remaining files. The
                    // record keeps the path as its description, along with the exception's own
                    // code and message.
                    Server.EntityModel.BatchOperationJob batchOperationJob = new BatchOperationJob();
                    batchOperationJob.JobDescription = file;
                    batchOperationJob.ErrorCode = (int)ex.ErrorCode;
                    batchOperationJob.ErrorMessage = ex.Message;
                    if (ex.CommonExceptionData != null)
                    {
                        // Parameters carried in the exception data are flattened into one string
                        // for the job record.
                        batchOperationJob.Parameters = JobErrorParameterConverter.ConverterParameterArrayToString(ex.CommonExceptionData.Paramters);
                    }
                    batchOperationJob.JobStatus = Server.CommonDBConstants.JobStatus.JOB_STATUS_FAILURE;
                    batchOperationJob.JobContainerUuid = JobContainerGuid;

                    ServiceContainer.Instance.RadioService.AddBatchOperationJob(batchOperationJob);
                }


                // The count covers finished files, whether they succeeded or failed; after the
                // third of five paths it is 3.
                currentIndex++;
                ReportProgress(currentIndex);
            }
        }

        /// <summary>
        /// Exposes the private checks to callers unchanged, with the same return value and the same
        /// exceptions.
        /// </summary>
        public bool ValidateCertificates(string file)
        {
            return ValidateCertificateFile(file);
        }

        /// <summary>
        /// Returns false only for a null path; any other problem throws a CommonException or lets
        /// the file-reading exception through.
        /// </summary>
        private bool ValidateCertificateFile(string file)
        {
            if (file == null)
            {
                return false;
            }

            //We use "using" so that certificate file is released.
            X509Certificate2 cert;
            try
            {
                // The file is read by the constructor (a certificate made empty and imported into
                // is refused where certificates are immutable, as under Mono); a file that is no
                // certificate fails as an invalid format, before the text and size checks run.
                cert = new X509Certificate2(file);
            }
            catch (System.Security.Cryptography.CryptographicException ex)
            {
                // The cryptographic exception is kept as the inner exception, under the same
                // format code that the text check below uses.
                throw new CommonException(CommonErrorCode.CertificateInvalidFormat, " " + Resources.RMC_Certificate_Invalid_Format + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file), ex);
            }
            using (cert)
            {
                //Let's verify imported file has a certificate.
                if (!File.ReadAllText(file).Contains("BEGIN CERTIFICATE") && !File.ReadAllText(file).Contains("END CERTIFICATE"))
                {
                    throw new CommonException(CommonErrorCode.CertificateInvalidFormat, " " + Resources.RMC_Certificate_Invalid_Format + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                }

                //Certificates should be smaller than 10k. 
                var caCertificateFile = new FileInfo(file);
                // The limit is in bytes and inclusive: a 10000-byte file passes, and a 10001-byte
                // file throws the size error.
                if (caCertificateFile.Length > 10000)
                {
                    throw new CommonException(CommonErrorCode.CertificateFileSizeInvalid, " " + Resources.RMC_Certificate_Invalid_Size + " " + string.Format(CultureInfo.CurrentCulture, Resources.RMC_PM_File0, file));
                }

                // This is reached only after parsing, the marker check and the size check all
                // succeed; the using block then disposes the certificate, which serves no other
                // purpose here.
                return true;
            }
        }

        #endregion
    }
}
