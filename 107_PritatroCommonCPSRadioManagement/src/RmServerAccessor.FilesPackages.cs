/*
 * Forwards file, package, template, license and purchase requests from the client to the remote
 * server proxy, and turns failures into the client's own exception type. Most methods are one-line
 * pass-throughs inside the same catch block: log the exception, let the shared helper convert and
 * rethrow it, then throw a generic connection CommonException if the helper returns. The file
 * methods do more work. Uploads split the content into chunks. Every chunk carries one new session
 * GUID, its starting offset, the total length and a SHA-256 hash of the whole content. Downloads
 * rebuild a file by repeated 300 KB reads until its recorded length is reached.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.Composition;
using System.Globalization;
using System.IO;
using System.ServiceModel;

using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.RMServerContract;
using Pritatro.CommonCPS.Server.RMServerContract.DataQueryObjects;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.Common.CustomException;
using ResourceRepository = Pritatro.CommonCPS.ResourceRepository.Resources;
using Pritatro.Common.LogUtility;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    public partial class RmServerAccessor : IServerAccessor
    {
        #region Methods

        #region License related
        /// <summary>
        /// Passes the radio, feature list, submit flag, response bytes and batch container straight
        /// to the server's restore call and returns its update result unchanged.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RestoreCMSCFeatures(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid)
        {
            try
            {
                return this.RMServer.RestoreLicenseToCMSC(radioUuid, featureList, isSubmit, response, batchJobContainerUuid);
            }
            catch (Exception ex)
            {
                // The log label is kept as written, so search logs for it rather than for the
                // method name.
                Logger.Log("Method:RestoreRadioFeatures", ex);
                // The helper receives the raw exception; when it returns instead of throwing, the
                // next line still makes sure the catch ends in an exception.
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // Fallback error used when the helper returns normally. The original exception is
                // not attached here, so its details reach only the log written above.
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        public void SubmitRadioFeatures(Guid radioId, List<RadioFeatureRequest> features, byte[] targetFlashCode, LicenseFrom licenseFrom)
        {
        }
        #endregion
        #region Template Related
        /// <summary>
        /// Returns the server's profile count for an optional group and a search string; both are
        /// forwarded without checks.
        /// </summary>
        [Obsolete]
        public int GetASTRODataProfileCount(Guid? groupUUID, string searchString)
        {
            try
            {
                // A null group UUID is passed through as is; how it is read is decided on the
                // server side.
                return RMServer.GetAPXDataProfileCount(groupUUID, searchString);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetASTRODataProfileCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }
        /// <summary>
        /// Returns the server's total template count and takes no filter.
        /// </summary>
        [Obsolete]
        public int GetTemplateCount()
        {
            try
            {
                return RMServer.GetTemplateCount();
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetTemplateCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Pages through the templates the server matches against the given radios: startIndex and
        /// count select the window, and the list is returned as the server builds it.
        /// </summary>
        [Obsolete]
        public IList<TemplateSummary> GetCompatibleTemplateSummaryList(List<Guid> radioUUIDList, int startIndex, int count)
        {
            try
            {
                // Uses the rmServer member here, while other methods use the RMServer member.
                return this.rmServer.ListMatchedTemplate(radioUUIDList, startIndex, count);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetCompatibleTemplateSummaryList", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }


        /// <summary>
        /// Returns the total number of matched templates for the radio list; callers can pair it
        /// with the paged list above to size their paging.
        /// </summary>
        [Obsolete]
        public long GetCompatibleTemplateCount(List<Guid> radioUUIDList)
        {
            try
            {
                return this.rmServer.GetMatchedTemplateCount(radioUUIDList);
            }
            catch (Exception ex)
            {
                // Shares its log label with the paged list method, so log entries from the two
                // cannot be told apart by label.
                Logger.Log("Method:GetCompatibleTemplateSummaryList", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }
        #endregion
        #region PackageSummaries related

        /// <summary>
        /// Returns one page of package summaries of the given type, optionally limited to a region.
        /// </summary>
        public IList<PackageSummary> GetPackageSummaries(int startIndex, int length, PackageType type, int? region)
        {
            try
            {
                // The fifth argument, a model filter, is always null here; ListPackage further
                // down is the caller that supplies one.
                return RMServer.ListPackageSummary(startIndex, length, type, region,null);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetPackageSummaries", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }


        /// <summary>
        /// Counts the packages of a type for an optional region, to go with the paged
        /// GetPackageSummaries.
        /// </summary>
        public int GetPackagesCount(PackageType packageType, int? pairGroupRegion)
        {
            try
            {
                return this.RMServer.GetPackagesCount(packageType, pairGroupRegion);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetPackagesCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }
        #endregion
        #region File

        /// <summary>
        /// Uploads a file from disk in 3 MiB chunks and returns the server record from the last
        /// chunk call. An empty file is rejected before any data is sent. Access errors get a
        /// message naming the path, and any other non-CommonException is wrapped as an add-file
        /// error.
        /// </summary>
        public RMFile AddFile(string filePath, FileType fileType = FileType.File)
        {
            // This Start entry is paired with the End entry near the return. If an exception
            // escapes, that End entry is never written.
            LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "PreImportTemplateToServer().AddFile() Start");

            try
            {
                // Only the name part of the path is computed. The upload calls below take no name,
                // so this value is not used further.
                string strFileName = new FileInfo(filePath).Name;
                RMFile rmFile = null;

                // The stream is opened read-only, so a missing file raises an exception. That
                // exception is not an access error or a CommonException, so the general catch
                // wraps it as an add-file error.
                using (FileStream readStream = new FileStream(filePath, FileMode.Open, FileAccess.Read))
                {
                    // Zero-length files are rejected here. The CommonException passes through the
                    // CommonException catch unchanged, so callers see this specific code.
                    if (readStream.Length == 0)
                    {
                        throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.RmcTtsVoiceAnnounceCpsFileNothingRead);
                    }

                    // 1024 * 1024 * 3 = 3,145,728 bytes per chunk. The buffer is reused for every
                    // read.
                    int rawDataLen = 1024 * 1024 * 3;
                    byte[] rawData = new byte[rawDataLen];
                    // The hash covers the whole file and is computed before any chunk goes out,
                    // because every chunk call sends it.
                    string fileSHA256 = ServerAccessor.GetSha256HashCode(readStream);

                    // One GUID shared by all chunks of this upload, to link them as one file.
                    Guid sessionId = Guid.NewGuid();
                    // The hash call reads from the same stream. Rewinding to zero makes the loop
                    // below start at the first byte, so the first chunk is not lost or short.
                    readStream.Position = 0;
                    // The names are swapped in meaning: bytesSent is the count returned by the
                    // latest read, and bytesRead is the offset where that chunk begins.
                    int bytesSent = 0;
                    int bytesRead = 0;
                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "AddFile().AddFileEnhancement() Start");

                    // Example for a 7 MiB file: the reads return 3,145,728, 3,145,728 and
                    // 1,048,576 bytes at offsets 0, 3,145,728 and 6,291,456. The fourth read
                    // returns 0 and ends the loop.
                    while ((bytesSent = readStream.Read(rawData, 0, rawDataLen)) > 0)
                    {
                        // Goes through this class's own AddFileEnhancement, not the proxy directly
                        // as AddFileContent does. Each call overwrites rmFile, so only the last
                        // chunk's result is returned.
                        rmFile = this.AddFileEnhancement(fileType, sessionId, bytesRead, rawData, bytesSent, readStream.Length, fileSHA256);

                        // The offset is advanced after the call, so each chunk is sent with the
                        // position where it starts.
                        bytesRead = bytesRead + bytesSent;
                    }

                    LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "AddFile().AddFileEnhancement() End");
                }

                LogManager.GetLogger("RMC_Performance_Logger").Performance("ImportArchiveBatchOp", "PreImportTemplateToServer().AddFile() End");

                return rmFile;
            }
            catch (UnauthorizedAccessException ex)
            {
                // The formatted message includes the path. The original exception is kept as the
                // inner exception.
                throw new CommonException(string.Format(CultureInfo.CurrentCulture, Pritatro.CommonCPS.ResourceRepository.Resources.RMC_PM_CannotAccessTheFile0, filePath), ex);
            }
            catch (CommonException)
            {
                // Lets CommonExceptions raised here or below, such as the empty-file error, pass
                // through unchanged.
                throw;
            }
            catch (Exception ex)
            {
                // Any other failure, including a missing file or a failure inside a chunk call,
                // becomes a generic add-file error with the cause attached.
                throw new CommonException(
                    Pritatro.Common.CustomException.CommonErrorCode.RmcPmAddFileToServerError,
                    Pritatro.CommonCPS.ResourceRepository.Resources.RMC_PM_AddFileToServer_Error, ex);
            }
        }

        /// <summary>
        /// Uploads an in-memory buffer as a single chunk under a new session, with the same empty
        /// check and error wrapping as the path overload.
        /// </summary>
        public RMFile AddFile(byte[] fileData, FileType fileType = FileType.File)
        {
            LogManager.GetLogger("RMC_Performance_Logger").Performance("Create tts file", "CreateTtsVoiceAnnounceFileForFriendlyNameField()");
            try
            {
                // A null array throws NullReferenceException here. The general catch wraps it as
                // an add-file error.
                if (fileData.Length == 0)
                {
                    throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.RmcTtsVoiceAnnounceCpsFileNothingRead);
                }

                // The hash is computed over the entire buffer, which is also the only chunk sent.
                string fileSHA256 = ServerAccessor.GetSha256HashCode(fileData);

                Guid sessionId = Guid.NewGuid();
                int bytesRead = 0;
                LogManager.GetLogger("RMC_Performance_Logger").Performance("CreateTtsVoiceAnnounceFileForFriendlyNameField", "AddFile().AddFileEnhancement() Start");


                // Offset 0, chunk length and total length are all fileData.Length, so the whole
                // buffer goes in one call with no size cap. For a 500,000-byte buffer, the
                // arguments are 0, 500,000 and 500,000.
                RMFile file = this.AddFileEnhancement(fileType, sessionId, bytesRead, fileData, fileData.Length, fileData.Length, fileSHA256);

                LogManager.GetLogger("RMC_Performance_Logger").Performance("CreateTtsVoiceAnnounceFileForFriendlyNameField", "AddFile().AddFileEnhancement() End");

                return file;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(
                    Pritatro.Common.CustomException.CommonErrorCode.RmcPmAddFileToServerError,
                    Pritatro.CommonCPS.ResourceRepository.Resources.RMC_PM_AddFileToServer_Error, ex);
            }
        }

        /// <summary>
        /// Downloads a file's content by first reading its record for the length, then fetching
        /// 307,200-byte pieces until that length is reached, and returns the joined bytes.
        /// </summary>
        public byte[] GetFileContent(Guid fileUuid)
        {
            try
            {
                RMFile file = this.RMServer.GetFile(fileUuid);

                // The result array is sized from the record's length cast to int. A zero-length
                // file skips the loop and returns an empty array.
                byte[] fileContent = new byte[(int)file.Length];

                using (MemoryStream memStream = new MemoryStream())
                {
                    int readDataLen = 0;

                    // Example for a 700,000-byte file: the requests start at offsets 0, 307,200
                    // and 614,400. If the server returns 307,200, 307,200 and 85,600 bytes,
                    // readDataLen ends at 700,000.
                    while (readDataLen < file.Length)
                    {
                        // Each request asks for up to 307,200 bytes from offset readDataLen. The
                        // loop advances by however many bytes actually come back.
                        var content = this.RMServer.GetFileContentEnhancement(file, readDataLen, 307200);

                        memStream.Write(content, 0, content.Length);

                        readDataLen = readDataLen + content.Length;
                    }

                    // Rewinds the buffer before copying. Without this, Read would start at the end
                    // and copy nothing.
                    memStream.Seek(0, SeekOrigin.Begin);
                    // Copies readDataLen bytes. This fits the array only when the pieces add up
                    // exactly to the recorded length.
                    memStream.Read(fileContent, 0, readDataLen);
                    memStream.Close();
                }

                return fileContent;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetFileContent", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Uploads a byte array to the server proxy in 300 KB chunks, always as a plain file, and
        /// returns the record from the last chunk. Empty input sends nothing and returns null.
        /// </summary>
        public RMFile AddFileContent(byte[] data)
        {
            try
            {
                RMFile rmFile = null;

                // A null array makes the MemoryStream constructor throw ArgumentNullException. The
                // catch below logs and converts it.
                using (MemoryStream readStream = new MemoryStream(data))
                {
                    Guid sessionId = Guid.NewGuid();
                    int bytesRead = 0;
                    // 307,200 bytes is the chunk size, so a 700,000-byte input goes out as
                    // 307,200, 307,200 and 85,600 bytes.
                    byte[] rawData = new byte[307200];
                    // The total length is captured once and sent with every chunk.
                    long fileLen = readStream.Length;

                    // Send the file in pieces of maximal 300KB.
                    int bytesSent = 0;
                    // Hashes the whole input up front. It hashes the array rather than the stream,
                    // so the stream position is not touched and needs no rewind.
                    String fileSha256 = ServerAccessor.GetSha256HashCode(data);
                    while ((bytesSent = readStream.Read(rawData, 0, 307200)) > 0)
                    {
                        // Calls the proxy directly with the shared session, the starting offset,
                        // the chunk size, the total length and the hash. The result overwrites
                        // rmFile on each pass.
                        rmFile = this.RMServer.AddFileEnhancement(FileType.File, sessionId, bytesRead, rawData, bytesSent, fileLen, fileSha256); 
                        bytesRead = bytesRead + bytesSent;
                    }

                    readStream.Close();
                }

                return rmFile;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:AddFileContent", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the server's file record, such as the length that GetFileContent relies on,
        /// without fetching any content.
        /// </summary>
        public RMFile GetFile(Guid fileUuid)
        {
            try
            {
                return this.RMServer.GetFile(fileUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetFile", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }
        #endregion

        #region ARPX Firmware
        /// <summary>
        /// Gets available ASTRO packages by package type.
        /// </summary>
        /// <param name="packageType">Package type</param>
        /// <param name="targetModel">target model</param>
        /// <param name="packageVersion">package version</param>
        /// <returns>Available FPIs - firmwares and codeplug packages</returns>
        public List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> GetASTROPackagesByTargetModelVersion(PackageType packageType, string targetModel, string packageVersion, bool isFreon, bool isEqual = true)
        {
            try
            {
                // The equality flag defaults to true and, like the other arguments, is passed to
                // the server unchanged. Its effect on version matching is decided there.
                return this.RMServer.ListASTROPackagesByTargetModelVersion(packageType, targetModel, packageVersion, isFreon, isEqual);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetASTROPackagesByTargetModelVersion", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Lists the single firmwares the server reports as available for the given package
        /// version.
        /// </summary>
        public List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> LoadAvailableSingleFirmwares(string packageVersion)
        {
            try
            {
                return this.RMServer.ListAvailableSingleFirmwares(packageVersion);
            }
            catch (Exception ex)
            {
                // Uses another method's log label, so its entries appear under that name.
                Logger.Log("Method:GetASTROPackagesByTargetModelVersion", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Forwards the query object as is and returns the server's firmware list.
        /// </summary>
        public List<ASTROFirmware> GetAstroAmpFirmwares(AstroAmpFirmwareQuery query)
        {
            try
            {
                return RMServer.GetAstroAmpFirmwares(query);
            }
            catch (Exception e)
            {
                Logger.Log("Method:GetAstroAmpFirmwares", e);
                CommonExceptionHelper.ConvertExceptiontAndThrow(e);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// A null family is passed on to the server, which decides what to list.
        /// </summary>
        public List<string> ListLanguagePackNames(LanguagePackFamily? languagePackFamily)
        {
            try
            {
                return RMServer.ListLanguagePackNames(languagePackFamily);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListLanguagePackNames", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Fetches every summary of a type in one call: start 0 and length Int32.MaxValue act as no
        /// paging. Region is null, and the optional model filter is forwarded.
        /// </summary>
        public List<PackageSummary> ListPackage(PackageType packageType, string modelFilter = null)
        {
            try
            {
                return RMServer.ListPackageSummary(0, Int32.MaxValue, packageType, null, modelFilter);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListPackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        public List<Guid> GetReferencedRadioUuidListByPackageUuid(Guid packageUuid)
        {
            try
            {
                return null;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetReferencedRadioUuidListByPackageUuid", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Only the compatible version reaches the server. The package type is not passed on.
        /// </summary>
        public List<Pritatro.CommonCPS.Server.EntityModel.ASTROPackage> ListASTROPackagesByCompatibleVersion(PackageType packageType, string compatibleVersion)
        {
            try
            {
                return this.RMServer.ListASTROPackagesByCompatibleVersion(compatibleVersion);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListASTROPackagesByCompatibleVersion", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the package record by UUID. Its concrete type can be a subtype, which
        /// DownLoadAstroPackage below checks for.
        /// </summary>
        public Pritatro.CommonCPS.Server.EntityModel.Package GetPackage(Guid packageUuid)
        {
            try
            {
                return this.RMServer.GetPackage(packageUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAstroPackageByUuid", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        public string DownLoadAstroPackage(Guid packageUuids)
        {
            try
            {
                // The as cast yields null when the package is missing or is not this subtype.
                // Execution then continues to getPackageName with that null.
                ASTROPackage astroPackage = this.RMServer.GetPackage(packageUuids) as ASTROPackage;
                string packageName = this.getPackageName(astroPackage);

                // Content is fetched only when the package exists and has a file UUID. Every other
                // case falls through to the empty string.
                if (astroPackage != null && astroPackage.FileUuid.HasValue)
                {
                    byte[] fileContent = this.GetFileContent(astroPackage.FileUuid.Value);
                    // Path.GetTempFileName creates an empty temporary file on disk and returns its
                    // path. That path, the bytes and the package name go to WriteFile, whose
                    // return value is the result.
                    return WriteFile(fileContent, Path.GetTempFileName(), packageName);
                }

                // An empty string, not null, tells callers that there was nothing to download.
                return string.Empty;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:DownLoadAstroPackage", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        #endregion
        #region Upgrade Template
        /// <summary>
        /// Saves new template for upgrade.
        /// </summary>
        /// <param name="temp">The temporary.</param>
        /// <exception cref="Pritatro.Common.CustomException.CommonException"></exception>
        public Guid SaveNewTemplateForUpgrade(Template temp)
        {
            // Sends the template to the server and returns the GUID the server assigns.
            try
            {
                return this.rmServer.SaveNewTemplateForUpgrade(temp);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:SaveNewTemplateForUpgrade", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Forwards the radio, the template, the features, the response bytes, the batch container,
        /// the entity set and the optional sync data. The sync data defaults to null and is passed
        /// on unchanged.
        /// </summary>
        public CFSUpdateResult ApplyUpdatedTemplateToRadio(Guid radioUuid, Guid templateGuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, byte[] response, Guid batchJobContainerUuid,ValidateEntitySet entitySet, Dictionary<string, object> syncData = null)
        {
            try
            {
                return this.rmServer.ApplyUpdatedTemplateToRadio(radioUuid, templateGuid, featureList, response, batchJobContainerUuid, entitySet, syncData);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ApplyUpdatedTemplateToRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }
        #endregion

        #region License related
        /// <summary>
        /// Registers the given features to the radio on the server. It mirrors the call below
        /// except for the server method it targets.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RegisterLicenseToRadio(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid)
        {
            try
            {
                return this.rmServer.RegisterLicenseToRadio(radioUuid, featureList, isSubmit, response, batchJobContainerUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:RegisterLicenseToRadio", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Same arguments and result as RegisterLicenseToRadio, but calls the server's
        /// register-to-CMSC method.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RegisterLicenseToCMSC(Guid radioUuid, List<Pritatro.CommonCPS.Server.EntityModel.RadioFeature> featureList, bool isSubmit, byte[] response, Guid batchJobContainerUuid)
        {
            try
            {
                return this.rmServer.RegisterLicenseToCMSC(radioUuid, featureList, isSubmit, response, batchJobContainerUuid);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:RegisterLicenseToCMSC", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }


        /// <summary>
        /// Unlike the other methods, this one has a separate catch for typed service faults, and
        /// its fallback exception keeps the original as the inner exception.
        /// </summary>
        public Server.EntityModel.GenericModel.CFSUpdateResult RecoverCMSCFeatures(Guid radioId, List<RadioFeatureRequest> features, string hostID, byte[] targetFlashCode, byte[] capacityResponse)
        {
            try
            {
               return this.RMServer.RecoverCMSCFeatures(radioId, features, hostID, targetFlashCode,capacityResponse);
            }
            catch (FaultException<CommonExceptionData> fex)
            {
                Logger.Log("Method:RecoverRadioFeatures", fex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(fex);
                // If the helper returns, the original fault is rethrown with its stack intact,
                // instead of being replaced by the generic connection error.
                throw;
            }
            catch (Exception ex)
            {
                Logger.Log("Method:RecoverRadioFeatures", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                // The cause is attached here, so callers can inspect it through the inner
                // exception.
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage, ex);
            }
        }
        #endregion

        #region Purchase Related

        /// <summary>
        /// Pages through the radios available for purchase that match a group and filter.
        /// featureType defaults to 0.
        /// </summary>
        public List<RadioSummary> ListAvailableRadioForPurchase(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0)
        {
            try
            {
                // Passes null in the slot between count and featureType.
                return this.rmServer.ListAvailableRadioForPurchase(groupUUID, filter, startIndex, count, null, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListAvailableRadioForPurchase", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Passes a null serial-number list, so this takes the same server call as the overload
        /// below with no selection.
        /// </summary>
        public int GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, int startIndex, int count, int featureType = 0)
        {
            try
            {
                return this.rmServer.GetAvailableRadioForPurchaseCount(groupUUID, filter, null, featureType);
            }
            catch (Exception ex)
            {
                // The log label names the listing method, not this count method.
                Logger.Log("Method:ListAvailableRadioForPurchase", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Counts matching radios, limited by the caller's selected serial numbers. The list is
        /// forwarded as given.
        /// </summary>
        public int GetAvailableRadioForPurchaseCount(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, int featureType = 0)
        {
            try
            {
                return this.rmServer.GetAvailableRadioForPurchaseCount(groupUUID, filter, selectedSerialNumbers, featureType);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:GetAvailableRadioForPurchaseCount", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        /// <summary>
        /// Returns the serial numbers the server matches for the group, the filter and the selected
        /// serial numbers.
        /// </summary>
        public List<string> ListFeatureMatchedRadios(Guid? groupUUID, RadioFeatureFilter filter, List<string> selectedSerialNumbers, string searchString)
        {
            try
            {
                // The third argument is always string.Empty. The searchString parameter is not
                // used in the call.
                return this.rmServer.ListFeatureMatchedRadios(groupUUID, filter, string.Empty, selectedSerialNumbers);
            }
            catch (Exception ex)
            {
                Logger.Log("Method:ListFeatureMatchedRadios", ex);
                CommonExceptionHelper.ConvertExceptiontAndThrow(ex);
                throw new CommonException(Pritatro.Common.CustomException.CommonErrorCode.InternalConnectionErrorUnKnownNetworkError, this.genericErrorMessage);
            }
        }

        #endregion
        #endregion
    }

}
