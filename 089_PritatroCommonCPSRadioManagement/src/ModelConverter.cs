using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Globalization;
using System.Collections.Concurrent;
using System.Collections.ObjectModel;
using CommonUtility;
using Pritatro.Common.CustomException;
using Pritatro.CommonCPS.Common.CommonUtility;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.RadioManagement.ConvertorExtensions;
using Pritatro.CommonCPS.RadioManagement.Converters;
using Pritatro.CommonCPS.RadioManagement.Global;
using Pritatro.CommonCPS.RadioManagement.ModelConvertor;
using Pritatro.CommonCPS.RadioManagement.SharedServices;
using Pritatro.CommonCPS.RadioManagement.UIModels;
using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.DataTransferObjects;
using Pritatro.CommonCPS.RadioManagement;
using Pritatro.Common.LogUtility;
using System.Linq.Expressions;

namespace Pritatro.CommonCPS.RadioManagement.LocalService
{
    /// <summary>
    /// This static class provides extension methods to convert Server model to Local Model.
    /// it adds validator to local model in the convert action.
    /// </summary>
    public static partial class ModelConverter
    {
        /// <summary>
        /// Stored UserPIN value that CopyRadioSummaryToASTRODevice treats as "no PIN": a radio
        /// summary carrying exactly this string gets an empty UserPIN instead of a decoded one.
        /// </summary>
        private const string EmptyPINEncrypted = "2B35A5517A846507D993101D5345CEE3ABCFE5648BA965F8A16A3EFCC2FF303FB9EEC5227D8F4997AEE03A453506EFC5";

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of Firmware instances
        /// </summary>
        /// <typeparam name="TIn">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<Firmware> ToFirmwares<TIn>(this IEnumerable<TIn> package) where TIn : PackageSummary
        {
            return package.ToUiModel<TIn, Firmware>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of LanguagePacks instances
        /// </summary>
        /// <typeparam name="TIn">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<LanguagePack> ToLanguagePacks<TIn>(this IEnumerable<TIn> package) where TIn : PackageSummary
        {
            return package.ToUiModel<TIn, LanguagePack>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of VoiceAnnouncement instances
        /// </summary>
        /// <typeparam name="T">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<VoiceAnnouncement> ToVoiceAnnouncement<T>(this IEnumerable<T> package) where T : PackageSummary
        {
            return package.ToUiModel<T, VoiceAnnouncement>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of CACertificates instances
        /// </summary>
        /// <typeparam name="T">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<CACertificates> ToCACertificates<T>(this IEnumerable<T> package) where T : PackageSummary
        {
            return package.ToUiModel<T, CACertificates>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of DVRSFiles instances
        /// </summary>
        /// <typeparam name="T">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<DVRSFiles> ToDVRSFiles<T>(this IEnumerable<T> package) where T : PackageSummary
        {
            return package.ToUiModel<T, DVRSFiles>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of TextToSpeech instances
        /// </summary>
        /// <typeparam name="T">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<TextToSpeech> ToTextToSpeech<T>(this IEnumerable<T> package) where T : PackageSummary
        {
            return package.ToUiModel<T, TextToSpeech>();
        }

        /// <summary>
        /// Converts a set of PackageSummary instance to a set of GeneralPackage instances
        /// </summary>
        /// <typeparam name="T">Input type parameter</typeparam>
        /// <param name="package">A set of server PackageSummary instances</param>
        /// <returns></returns>
        public static IEnumerable<GeneralPackage> ToGeneralUIPakcage<T>(this IEnumerable<T> package) where T : PackageSummary
        {
            return package.ToUiModel<T, GeneralPackage>();
        }

        /// <summary>
        /// Convert package summarys to another type of package summarys.
        /// </summary>
        /// <typeparam name="TIn">The packages to convert.</typeparam>
        /// <typeparam name="TResult">The target package.</typeparam>
        /// <param name="packages">The target package summarys.</param>
        /// <returns></returns>
        public static IEnumerable<TResult> ToUiModel<TIn, TResult>(this IEnumerable<TIn> packages)
            where TIn : PackageSummary
            where TResult : PackageBase, new()
        {
            // CommonException is rethrown unchanged; any other failure, including an unsupported
            // package type, is wrapped as RMC_PM_ConvertData_Error.
            try
            {
                List<TResult> result = new List<TResult>();
                // A null input yields an empty list rather than an exception.
                if (packages == null)
                    return result;

                // The cast throws if the summary's concrete type maps to a different UI class than
                // TResult, e.g. a firmware summary requested as LanguagePack.
                result.AddRange(packages.Select(item => (TResult)item.ToUiModel()));
                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.RMC_PM_ConvertData_Error, Resources.RMC_PM_ConvertData_Error, ex);
            }
        }

        /// <summary>
        /// Convert packages to another type packages
        /// </summary>
        /// <typeparam name="TIn">Which package to convert.</typeparam>
        /// <typeparam name="TResult">The target package.</typeparam>
        /// <param name="packages">The packages to convert.</param>
        /// <returns></returns>
        public static IEnumerable<TResult> ConvertPackageTo<TIn, TResult>(this IEnumerable<TIn> packages)
            where TIn : Package
            where TResult : PackageBase, new()
        {
            try
            {
                List<TResult> result = new List<TResult>();
                // Unlike ToUiModel, a null packages argument is not checked here; it fails inside
                // the try and comes back as RMC_PM_ConvertData_Error.
                result.AddRange(packages.Select(item => (TResult)item.AutoConverToSummary().ToUiModel()));
                return result;
            }
            catch (CommonException)
            {
                throw;
            }
            catch (Exception ex)
            {
                throw new CommonException(CommonErrorCode.RMC_PM_ConvertData_Error, Resources.RMC_PM_ConvertData_Error, ex);
            }
        }

        /// <summary>
        /// This method is used to convert sets of IPackage to Sets of Firmware.
        /// </summary>
        /// <typeparam name="T">Conver the package list to Firmware type.</typeparam>
        /// <param name="packages">A object whose type is IEnmuerable<IPackage> which is the list to convert.</param>
        /// <returns>A IEnumerable value means the Firmware.</returns>
        public static IEnumerable<Firmware> ToUimFirmwares<T>(this IEnumerable<T> packages) where T : Package
        {
            return packages.ConvertPackageTo<T, Firmware>();
        }

        /// <summary>
        /// This method is used to convert sets of IPackage to Sets of LanguagePack.
        /// </summary>
        /// <typeparam name="T">Conver the package list to LanguagePack type.</typeparam>
        /// <param name="packages">A object whose type is IEnmuerable<IPackage> which is the list to convert.</param>
        /// <returns>A IEnumerable value means the LanguagePack.</returns>
        public static IEnumerable<LanguagePack> ToUimLanguagePacks<T>(this IEnumerable<T> packages) where T : Package
        {
            return packages.ConvertPackageTo<T, LanguagePack>();
        }


        /// <summary>
        /// This method is used to convert sets of IPackage to Sets of VoiceAnnouncement.
        /// </summary>
        /// <typeparam name="T">Conver the package list to VoiceAnnouncement type.</typeparam>
        /// <param name="packages">A object whose type is IEnmuerable<IPackage> which is the list to convert.</param>
        /// <returns>A IEnumerable value means the VoiceAnnouncement.</returns>
        public static IEnumerable<VoiceAnnouncement> ToUimVoiceAnnouncements<T>(this IEnumerable<T> packages) where T : Package
        {
            return packages.ConvertPackageTo<T, VoiceAnnouncement>();
        }

        /// <summary>
        /// This method is used to convert sets of IPackage to Sets of CACertificates.
        /// </summary>
        /// <typeparam name="T">Conver the package list to CACertificates type.</typeparam>
        /// <param name="packages">A object whose type is IEnmuerable<IPackage> which is the list to convert.</param>
        /// <returns>A IEnumerable value means the CACertificates.</returns>
        public static IEnumerable<CACertificates> ToUimCACertificates<T>(this IEnumerable<T> packages) where T : Package
        {
            return packages.ConvertPackageTo<T, CACertificates>();
        }

        /// <summary>
        /// This method is used to convert sets of IPackage to Sets of DVRSFiles.
        /// </summary>
        /// <typeparam name="T">Conver the package list to DVRSFiles type.</typeparam>
        /// <param name="packages">A object whose type is IEnmuerable<IPackage> which is the list to convert.</param>
        /// <returns>A IEnumerable value means the DVRSFiles.</returns>
        public static IEnumerable<DVRSFiles> ToUimDVRSFiles<T>(this IEnumerable<T> packages) where T : Package
        {
            return packages.ConvertPackageTo<T, DVRSFiles>();
        }

        public static MVOOption ToUIModel(this OptionDesItem option)
        {
            return new MVOOption(option);
        }

        /// <summary>
        /// The server's arguments of a new radio of the model, version and product identifier
        /// chosen, with every option offered (and the choices under them).
        /// </summary>
        public static SelectMVOArguments ToServerModel(this SelectMVOContext context)
        {
            OptionsCollection options = new OptionsCollection();
            foreach (MVOOption option in context.AvailableOptions)
            {
                options.OptionsList.Add(option.Option);
                options.OptionsList.AddRange(option.ChildrenOptions.Select(child => child.Option));
            }

            return new SelectMVOArguments
            {
                CurrentProductFamily = context.SelectedProductFamily,
                ProductIdentifier = context.SelectedProductIdentifier,
                ModelNumber = context.SelectedModelNumber,
                Version = context.SelectedVersion,
                Options = options
            };
        }

        /// <summary>
		/// Convert local package base model to server Package model.
		/// </summary>
        /// <param name="packageBase">The local package base model.</param>
		/// <returns>A Package instance.</returns>
        public static Package ToServerModel(this PackageBase packageBase)
        {
            // A null local package gives an empty Package, never null.
            if (packageBase == null)
            {
                return new Package();
            }

            var entity = new Package
            {
                Uuid = packageBase.Uuid,
                Timestamp = packageBase.Timestamp,
                Comment = packageBase.Comments
            };

            return entity;
        }

        /// <summary>
        /// Convert server PackageSummary model to a local  package base model.
        /// </summary>
        /// <param name="packageSummary">A PackageSummary to convert.</param>
        /// <returns>A package base instance.</returns>
        public static PackageBase ToUiModel(this PackageSummary packageSummary)
        {
            // Order matters only if summary types derive from each other; a type matching none of
            // these throws NotSupportedException.
            if (packageSummary is ASTROFirmwareSummary)
            {
                return new Firmware(packageSummary);
            }

            if (packageSummary is ASTROVoiceAnnouncementSummary)
            {
                return new VoiceAnnouncement(packageSummary);
            }

            if (packageSummary is ASTROCACertificatesSummary)
            {
                return new CACertificates(packageSummary);
            }

            if (packageSummary is ASTRODVRSFilesSummary)
            {
                return new DVRSFiles(packageSummary);
            }

            if (packageSummary is ASTROLanguagePackSummary)
            {
                return new LanguagePack(packageSummary);
            }
            if (packageSummary is GeneralPackageSummary)
            {
                return new GeneralPackage(packageSummary);
            }
            if (packageSummary is TELTERAHomeSetPackageSummary)
            {
                return ((TELTERAHomeSetPackageSummary)packageSummary).ToUiModel();
            }
            throw new NotSupportedException("Unkown Package Type");
        }

        /// <summary>
        /// Convert server package model to a local package base model.
        /// </summary>
        /// <param name="rawData">A package instance to convert.</param>
        /// <param name="setValidator"><c>true</c> set the validator to converted instance; otherwise, false.</param>
        /// <returns>A package base instance.</returns>
        public static PackageBase ToUiModel(this Package rawData, bool setValidator = true)
        {
            // setValidator is not forwarded; the conversion goes through the summary overload,
            // which takes no such flag.
            return rawData.AutoConverToSummary().ToUiModel();
        }

        /// <summary>
        /// Converts server TemplateSummary to ASTROTemplate
        /// </summary>
        /// <param name="rawData">TemplateSummary to be converted</param>
        /// <param name="setValidator">In PBIS mode, always set to false, because Id is not set yet</param>
        /// <returns></returns>
        public static TemplateBase ToUiModel(this TemplateSummary rawData, bool setValidator = true)
        {
            // Only APX template summaries are converted; other summary types give null.
            if (rawData is APXTemplateSummary)
            {
                var astroTemplate = new ASTROTemplate(rawData as APXTemplateSummary);
                if (setValidator)
                {
                    UIModelValidatorFactory.SetValidator(astroTemplate);
                }

                LanguageIndex2LPResourceString(astroTemplate);
                VATotalCount2VAResourceString(astroTemplate);
                // This single-template path queries the server for DVRS packages on each call.
                DvrsFilesFromServer(astroTemplate);
                return astroTemplate;
            }
            return null;
        }

        /// <summary>
        /// A feature set that a mismatch check reports: an option the configuration uses and the
        /// radio lacks.
        /// </summary>
        public static FeatureOptionStatus ToUiModel(this RadioFeatureSet rawData)
        {
            return new FeatureOptionStatus { FeatureName = rawData.OptionID.ToString(), IsMismatchNeedFix = true };
        }

        /// <summary>
        /// Shows the mismatch check's feature sets on the radio, which mismatches while there is
        /// any.
        /// </summary>
        public static void FeaturesToUiModel(RadioBase radio, List<RadioFeatureSet> features)
        {
            radio.RadioFeatureSet = new ObservableCollection<FeatureOptionStatus>(features.Select(feature => feature.ToUiModel()));
            radio.MismatchFlags = features.Count > 0;
        }

        /// <summary>
        /// Converts a server configuration to its UI model, an ASTROConfiguration for an APX one.
        /// </summary>
        public static UIModels.Configuration ToUiModel(this Server.EntityModel.Configuration rawData)
        {
            APXConfiguration apxConfiguration = rawData as APXConfiguration;
            return apxConfiguration == null ? new UIModels.Configuration(rawData) : new ASTROConfiguration(apxConfiguration);
        }

        /// <summary>
        /// Converts a server configuration summary to its UI model, an ASTROConfiguration for an
        /// APX one.
        /// </summary>
        public static UIModels.Configuration ToUiModel(this ConfigurationViewSummary rawData)
        {
            APXConfigurationViewSummary apxSummary = rawData as APXConfigurationViewSummary;
            Server.EntityModel.Configuration entity = apxSummary == null
                ? new Server.EntityModel.Configuration()
                : new APXConfiguration
                {
                    OriginalModelNumber = apxSummary.OriginalModelNumber,
                    OriginalFlashCode = apxSummary.OriginalFlashCode,
                    Original_CFS = apxSummary.Original_CFS
                };
            entity.Uuid = rawData.Uuid;
            entity.Timestamp = rawData.Timestamp;
            entity.Name = rawData.Name;
            entity.Comment = rawData.Comment;
            entity.CreatedDate = rawData.CreatedDate;
            entity.DBNodeUuid = rawData.DBNodeUuid;
            entity.RadioCount = rawData.RadioCount;
            entity.ProductFamily = (ProductFamily)rawData.ProductLine;
            entity.OrginalCPVersion = rawData.OrginalCPVersion;

            UIModels.Configuration config = apxSummary == null ? new UIModels.Configuration(entity) : new ASTROConfiguration((APXConfiguration)entity);
            config.LastModifiedDate = rawData.ModifiedDate;
            config.RadioCount = rawData.RadioCount;
            return config;
        }

        /// <summary>
        /// Converts server TemplateSummary to ASTROTemplate
        /// </summary>
        /// <param name="rawData">List of TemplateSummary to be converted</param>
        /// <param name="setValidator">In PBIS mode, always set to false, because Id is not set yet</param>
        /// <returns></returns>
        public static IList<TemplateBase> ToUiModel(this IList<TemplateSummary> rawData, bool setValidator = true)
        {
            List<TemplateBase> result = new List<TemplateBase>();
            if (rawData != null)
            {
                foreach (TemplateSummary summary in rawData)
                {
                    // Non-APX summaries are skipped, so the result can be shorter than the input.
                    if (summary is APXTemplateSummary)
                    {
                        var astroTemplate = new ASTROTemplate(summary as APXTemplateSummary);
                        if (setValidator)
                        {
                            UIModelValidatorFactory.SetValidator(astroTemplate);
                        }

                        LanguageIndex2LPResourceString(astroTemplate);
                        VATotalCount2VAResourceString(astroTemplate);
                        result.Add(astroTemplate);
                    }
                }
            }
            // DVRS files are filled after the loop with one server package query shared by all
            // templates, rather than one query per template.
            DvrsFilesFromServer(result.OfType<ASTROTemplate>().AsEnumerable());
            return result;
        }

        /// <summary>
        /// Converts Radio to RadioBase.
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="setValidator"></param>
        /// <returns></returns>
        public static RadioBase ToUiModel(this Radio rawData, bool setValidator = true)
        {
            if (rawData is APXRadio)
            {
                // Only APXRadio is converted; other radio types give null.
                return ToUiModel(((APXRadio)rawData).ToSummary(), setValidator);
            }
            return null;
        }
        #region Extend Method
        /// <summary>
        /// Converts server device to radio summary firstly.
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        public static RadioSummary ToRadioSummary(Radio rawData)
        {
            if (rawData is APXRadio)
            {
                return ((APXRadio)rawData).ToSummary();
            }
            return null;
        }

        /// <summary>
        /// Converts the RadioSummary to RadioBase.
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="setValidator"></param>
        /// <returns></returns>
        public static List<RadioBase> ToUiModels(this List<RadioSummary> rawData, bool setValidator = true)
        {
            List<RadioBase> radios = new List<RadioBase>();
            // A null list throws here; each summary goes through the single-radio conversion with
            // the global service container.
            foreach (RadioSummary radio in rawData)
            {
                var uirad = radio.ToUiModel(setValidator);
                radios.Add(uirad);
            }
            return radios;
        }

        /// <summary>
        /// Converts the RadioSummary to RadioBase with a ServiceContainer,only for eQuick,ServiceContainer is can't be get when in validator
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="setValidator"></param>
        /// <returns></returns>
        public static RadioBase ToUiModel(this RadioSummary rawData, bool setValidator = true)
        {
            return ToUiModel(rawData, ServiceContainer.Instance, setValidator);
        }

        /// <summary>
        /// Converts a radio summary using the given service container for the group path and
        /// validator, rather than the global instance.
        /// </summary>
        public static RadioBase ToUiModel(this RadioSummary rawData, IServiceContainer serviceContainer,bool setValidator = true)
        {
            var localData = SetPacSpecificLocalData(rawData);
            // GroupName is resolved from GroupUuid through the group service on every conversion,
            // so each radio costs one lookup.
            localData.GroupName = serviceContainer.GroupService.GetGroupFullPath(rawData.GroupUuid);
            localData.UIJobStatus = localData.JobStatus.ConverterServerJobStatusToUiJobStatus(localData.CruncherStatus, localData.JobType);
            localData.RadioFeatureSet = new ObservableCollection<FeatureOptionStatus>();
            localData.UIRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>();
            localData.ExtendedRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>();
            localData.UIExtendedRadioFeatureSet = new ObservableCollection<FeatureOptionStatus>();

            if (setValidator)
            {
                UIModelValidatorFactory.SetValidator(localData, serviceContainer);
            }
            // CFS is cleared on the source summary after conversion, so calling
            // GetRadioFeatureList with the same summary afterwards returns without setting
            // anything.
            rawData.CFS = null;

            return localData;
        }

        private static RadioBase SetPacSpecificLocalData(RadioSummary rawData)
        {
            // The summary must be an APXRadioSummary that is also an ASTRORadioSummary; any other
            // type makes this cast throw.
            RadioBase localData = new ASTRORadio((ASTRORadioSummary)(rawData as APXRadioSummary));

            #region Matchconstruct logic

            // IsLoading is held true while the summary is copied in and cleared after, so property
            // setters can tell bulk loading from user edits.
            localData.IsLoading = true;

            localData = CopyRadioSummaryToASTRODevice(rawData as APXRadioSummary, localData as ASTRORadio);
            
            localData.IsLoading = false;
            #endregion

            localData.LanguagePacksInfo = LanguageSettingConverter.Convert2UIDispaly(((ASTRORadioSummary)(rawData as APXRadioSummary)).LanguageSetting, rawData);
            // VAFiles is empty when VASetting is null or empty; otherwise it is formatted with the
            // RMC_VA_Files resource.
            localData.VAFiles = string.IsNullOrEmpty(((ASTRORadioSummary)(rawData as APXRadioSummary)).VASetting) ? string.Empty : string.Format(CultureInfo.CurrentCulture, Resources.RMC_VA_Files, ((ASTRORadioSummary)(rawData as APXRadioSummary)).VASetting);
            
            return localData;
        }

        /// <summary>
        /// less re-validate action.
        /// </summary>
        /// <param name="oldDevice"></param>
        /// <param name="fieldValues"></param>
        /// <returns></returns>
        public static RadioBase EditLocalRadio(this RadioBase oldDevice, IList<KeyValuePair<DeviceFieldType, object>> fieldValues)
        {
            var rawData = oldDevice.ToEntity();
            foreach (KeyValuePair<DeviceFieldType, object> item in fieldValues)
            {
                // Each DeviceFieldType name must match a property name on the entity exactly; an
                // unknown name makes GetProperty return null and SetValue throw.
                rawData.GetType().GetProperty(item.Key.ToString()).SetValue(rawData, item.Value);
            }
            // The edited entity is converted again with the default setValidator of true, so the
            // returned radio is a new object and oldDevice is left as it was.
            return rawData.ToUiModel();
        }

        /// <summary>
        /// Get radio feature list from device and parse it and set it to device object.
        /// </summary>
        /// <param name="rawRd"></param>
        /// <param name="localRd"></param>
        public static void GetRadioFeatureList(this RadioSummary rawRd, RadioBase localRd)
        {
            string CFSContent = rawRd.CFS;
            if (string.IsNullOrEmpty(CFSContent))
            {
                return;
            }
            OptionsCollection options = OptionsCollection.DeserializeFromXML(CFSContent);
            if (rawRd is APXRadioSummary)
            {
                // One license entry is built per option in the CFS XML, named from the
                // feature-name cache by the option's integer id.
                IEnumerable<ASTRORadioLicense> radios = options.OptionsList.Select(option => new ASTRORadioLicense { FeatureName = FeatureNameResourceCache.GetAstroFeatureName(option.OptionID.OptionInt) });
                (localRd as ASTRORadio).LicensedFeatureList = new ObservableCollection<ASTRORadioLicense>(radios);
            }
        }

        /// <summary>
        /// Get Radio Type
        /// </summary>
        /// <param name="rawRd"></param>
        /// <returns></returns>
        public static Nullable<APXRadioType> GetAPXRadioType(this RadioSummary rawRd)
        {
            Nullable<APXRadioType> radioType = null;
            if (rawRd is ASTRORadioSummary)
            {
                radioType = ((ASTRORadioSummary)rawRd).APXRadioType;
            }
            return radioType;
        }

        #endregion

        /// <summary>
        /// Convert the local model to server model.
        /// </summary>
        /// <param name="localData">The local model to convert.</param>
        /// <returns></returns>
        public static Radio ToServerModel(this RadioBase localData)
        {
            Radio rdDevice = null;

            // Only ASTRORadio is handled; any other RadioBase gives null.
            if (localData is ASTRORadio)
            {
                // PACBIS : Because: If WorkingCodeplug is null would cause Resillent crashing , and add new ASTRO codeplug just for Resillent can recognize the entity.
                rdDevice = new APXRadio();
                rdDevice.WorkingCodeplug = new APXCodeplug();
                // Configuration and Template objects are created only when the local radio names
                // or references one, so CopyLocalDeviceToRadio writes their fields only in that
                // case.
                if (!string.IsNullOrEmpty(localData.ConfigurationName) || localData.WorkingConfigurationUuid.HasValue)
                {
                    rdDevice.WorkingCodeplug.Configuration = new Pritatro.CommonCPS.Server.EntityModel.Configuration();
                }

                if (!string.IsNullOrEmpty(localData.TemplateName) || localData.WorkingTemplateUuid.HasValue)
                {
                    rdDevice.WorkingCodeplug.Template = new APXTemplate();
                }
                CopyLocalDeviceToASTRORadio(rdDevice as APXRadio, localData as ASTRORadio);
            }

            return rdDevice;
        }

        #region DSA, APXBinaryContainer, feature data, Validator, and so on.

        /// <summary>
        /// Converts APXRadioSystemSummary to AstroSystem
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="setValidator"></param>
        /// <returns></returns>
        
        public static AstroSystem ToUiModel(this APXRadioSystemSummary rawData, bool setValidator = true)
        {
            AstroSystem result = new AstroSystem(rawData);
            if (setValidator)
            {
                UIModelValidatorFactory.SetValidator(result);
            }

            return result;
        }

        public static AstroSystem ToUiModel(this APXRadioSystem rawData, APXRadio radio)
        {
            return rawData.ToSummary(radio).ToUiModel();
        }

        public static ASTROSystemInfo ToUiModel(this APXSystemInfoSummary rawData)
        {
            return new ASTROSystemInfo(rawData);
        }

        public static ASTROSystemRadioInfo ToUiModel(this APXSystemRadioInfoSummary rawData)
        {
            return new ASTROSystemRadioInfo(rawData);
        }

        public static AstroDataProfile ToUiModel(this APXDataProfileSummary rawData, bool setValidator = true)
        {
            AstroDataProfile result = new AstroDataProfile(rawData);
            if (setValidator)
            {
                UIModelValidatorFactory.SetValidator(result);
            }

            return result;
        }

        public static ASTROProfileInfo ToUiModel(this DataProfileInfo rawData)
        {
            return new ASTROProfileInfo(rawData);
        }

        public static ASTROProfileRadioInfo ToUiModel(this ProfileRadioInfoSummary rawData)
        {
            return new ASTROProfileRadioInfo(rawData);
        }

        public static AstroDataProfile ToUiModel(this APXDataProfile apxDataProfile, APXRadio radio)
        {
            // The summary is converted with its validator set before the radio fields below are
            // copied in.
            var result = apxDataProfile.ToSummary().ToUiModel();
            // Radio-derived fields are set while IsLoading is true, so they are treated as loaded
            // data, not user edits.
            result.IsLoading = true;

            if (radio != null)
            {
                if (radio.LastJob != null)
                {
                    result.JobStatus = radio.LastJob.JobStatus;
                }
                result.DeviceID = radio.Uuid;
                result.RadioStatus = radio.RadioStatus;
                result.SerialNumber = radio.SerialNumber;
                if (radio.WorkingCodeplug != null)
                {
                    APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;
                    if (codeplug != null)
                    {
                        result.RadioAlias = codeplug.RadioAlias;
                        if (codeplug.Template != null)
                        {
                            result.TemplateName = codeplug.Template.Name;
                        }
                        result.BluetoothEnable = codeplug.BluetoothEnable;
                    }
                }
            }

            result.IsLoading = false;

            return result;
        }
        /// <summary>
        /// Converts APXOtarProfileDTO to DataProfile
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="setValidator"></param>
        /// <returns></returns>
        public static ASTROOtarProfile ToUiModel(this APXOtarProfileDTO rawData, bool setValidator = true)
        {
            ASTROOtarProfile result = new ASTROOtarProfile(rawData);
            if (setValidator)
            {
                UIModelValidatorFactory.SetValidator(result);
            }

            return result;
        }

        /// <summary>
        /// Converts APXOtarProfileDTO to ASTROOtarProfileRadioInfo
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        public static ASTROOtarProfileRadioInfo ToUiModel(this APXOtarProfileRadioInfoDTO rawData)
        {
            return new ASTROOtarProfileRadioInfo(rawData);
        }

        /// <summary>
        /// Converts APXOtarProfileDTO to ASTROOtarProfileInfo
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        public static ASTROOtarProfileInfo ToUiModel(this APXOtarProfileInfoDTO rawData)
        {
            return new ASTROOtarProfileInfo(rawData);
        }

        public static ASTROOtarProfile ToUiModel(this APXOtarProfile apxOtarProfile, APXRadio radio)
        {
            // The validator is not set on this path.
            var result = apxOtarProfile.ToDto().ToUiModel(false);
            result.IsLoading = true;

            if (radio != null)
            {
                result.RadioID = radio.Uuid;
                result.SerialNumber = radio.SerialNumber;
                if (radio.WorkingCodeplug != null)
                {
                    APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;
                    if (codeplug != null)
                    {
                        result.RadioAlias = codeplug.RadioAlias;
                        if (codeplug.Template != null)
                        {
                            result.TemplateName = codeplug.Template.Name;
                        }
                        if (codeplug.Configuration != null)
                        {
                            result.ConfigurationName = codeplug.Configuration.Name;
                        }
                    }
                }
            }

            result.IsLoading = false;

            return result;
        }

        #endregion

        public static JobContainer ToUiModel(this JobContainerSummary jobContainerSummarie)
        {
            return new JobContainer(jobContainerSummarie);
        }

        /// <summary>
        /// Covert server history job view data to UI history job
        /// </summary>
        public static JobBase ToUiModel(this JobSummaryViewEntity jobSum)
        {
            JobBase job;
            if (jobSum is ReadWriteJobViewSummary)
            {
                job = new ReadWriteDeviceJob((ReadWriteJobViewSummary)jobSum);
            }
            else if (jobSum is BatchOpJobViewSummary)
            {
                job = new OpJob((BatchOpJobViewSummary)jobSum);
            }
            else
            {
                // Only read/write and batch-operation job views are supported; any other job view
                // throws.
                throw new NotImplementedException();
            }
            job.UIJobStatus = jobSum.JobStatus.ConverterServerJobStatusToUiJobStatus(jobSum.CruncherStatus, jobSum.JobType);
            job.Reason = ConveterErrorCodeToReason(jobSum.Parameters, jobSum.ErrorCode, jobSum.ErrorMessage, jobSum.WarningMessage, jobSum.InformationMessage);

            return job;
        }

        public static HistoricalJob ToUiModel(this ReadWriteJob rawData)
        {
            // rawData.JobContainer must not be null, since its JobType is read here.
            var uiJob = new HistoricalJob(rawData)
            {
                JobStatus = rawData.JobStatus.ConverterServerJobStatusToUiJobStatus(rawData.CruncherStatus, rawData.JobContainer.JobType),
                Reason = ConveterErrorCodeToReason(rawData.Parameters, rawData.ErrorCode, rawData.ErrorMessage, rawData.WarningMessage, rawData.InformationMessage)
            };

            return uiJob;
        }

        //PACBIS special logic. the server entity of PACRadioDevice is already set to null in CFS property, then do the below conversion will case null exception.
        public static ReadWriteJob ToServerModel(this HistoricalJob localData)
        {
            // The stored server entity is returned as is instead of being rebuilt from the local
            // fields.
            return localData.RawData;
        }

        public static Radio ToServerModel(this RadioDetails radioDetail)
        {
            return radioDetail.Radio;
        }

        public static UIModels.LanguageDetailInfo ToUiModel(this Server.EntityModel.LanguageDetailInfo rawData)
        {
            return new UIModels.LanguageDetailInfo
            {
                ID = rawData.ID,
                PackageName = rawData.PackageName,
                PackageVersion = rawData.PackageVersion,
                PackageID = rawData.PackageID,
                PackageSize = rawData.PackageSize
            };
        }

        public static VoiceDetailInfo ToUiModel(this VADetailInfo rawData)
        {
            return new VoiceDetailInfo { ID = rawData.ID, PackageName = rawData.PackageName, PackageSize = rawData.PackageSize };
        }

        /// <summary>
        /// Convert ImportRadioFromCSVRequest to RadioBase.
        /// </summary>
        /// <param name="rawData"></param>
        /// <returns></returns>
        public static RadioBase ToUiModel(this ImportRadioFromCSVRequest rawData)
        {
            RadioBase result = null;
            if (rawData is ImportAPXRadioFromCSVRequest)
            {
                result = new ASTRORadio();
                CopyCSVRequestToASTRORadio(rawData as ImportAPXRadioFromCSVRequest, result as ASTRORadio);
            }

            return result;
        }

        /// <summary>
        /// Updates the Server radio entity based upon input import device csv request. This leaves the origianl as is and returns
        /// a cloned one with update.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="radio"></param>
        /// <returns></returns>
        public static Radio UpdateRadioFromCSVRequest(ImportRadioFromCSVRequest request, Radio radio)
        {
            Radio result = null;

            if (request is ImportAPXRadioFromCSVRequest)
            {
                // The radio must be an APXRadio; the clone is changed and the caller's radio is
                // left as it was.
                result = (radio as APXRadio).Clone();
                // A missing codeplug is created so the CSV copy can write codeplug fields.
                if (result.WorkingCodeplug == null)
                {
                    result.WorkingCodeplug = new APXCodeplug();
                }
                CopyCSVRequestToASTRORadio((ImportAPXRadioFromCSVRequest)request, (APXRadio)result);
            }

            return result;
        }

        public static MigrationInfo ToEntityMode(this DBMigrationInfo dbMigrationInfo)
        {
            return new MigrationInfo() { Version = dbMigrationInfo.LegacyDBVersion, MigrationStatus = (int)dbMigrationInfo.CurrentProgress };
        }

        #region PBIS converter helpers

        /// <summary>
        /// Convert language index to LP string.
        /// </summary>
        /// <returns>string for LP</returns>
        private static void LanguageIndex2LPResourceString(ASTROTemplate astroTemplate)
        {
            int? languageIndex = astroTemplate.CPLanguageIndex;
            string lpid = RMCExportInterface.GetInstance().AstroDecodeLanguageIndexToLPID(languageIndex);
            string resourseID = ASTROLanguageUtility.Instance.ConvertLPID2LanguageID(lpid);

            astroTemplate.LanguagePacksInfo = PacResourceFactory.Instance().GetStringByResourceID(resourseID, null);
        }

        /// <summary>
        /// Get the string including the total number of voice announcement against the template
        /// </summary>
        /// <returns></returns>
        private static void VATotalCount2VAResourceString(TemplateBase template)
        {
            template.VAFiles = string.Format(CultureInfo.CurrentCulture, Resources.RMC_VA_Files, template.VATotalCount);
        }

        /// <summary>
        /// Get the string list of DVRS files from server according to template hash code
        /// </summary>
        /// <returns></returns>
        private static void DvrsFilesFromServer(TemplateBase template, List<PackageSummary> pkg = null)
        {
            if (pkg == null)
            {
                // When no package list is given, DVRS packages are fetched from the server.
                pkg = ServerAccessor.GetInstance().ListPackage(PackageType.ASTRODVRSFiles);
            }

            ObservableCollection<ASTRODVRSFileDto> files = new ObservableCollection<ASTRODVRSFileDto>();
            foreach (var summary in pkg)
            {
                // Every package in the list must be an ASTRODVRSFilesSummary with a DVRSFileHash
                // value; otherwise the cast or .Value throws.
                var apxDVRSFilesSummary = (ASTRODVRSFilesSummary)summary;
                // Hash 0 is compared like any other value, so a template with hash 0 matches
                // packages whose hash is 0.
                if (template.DVRSHashCodeLong == apxDVRSFilesSummary.DVRSFileHash.Value) // 0 is valid long value
                {
                    var tempFilesPackage = new ASTRODVRSFileDto(apxDVRSFilesSummary, template.Name);
                    // When a matching package equals the template's current DVRS file, that
                    // existing instance is kept so the selection still refers to the same object.
                    files.Add(tempFilesPackage.Equals(template.DVRSFile) ? template.DVRSFile : tempFilesPackage);
                }
            }
            // add None item to the combobox items source
            files.Add(template.DVRSFile.Uuid == Guid.Empty ? template.DVRSFile : new ASTRODVRSFileDto(template.Name));

            template.DVRSFiles = files;
        }

        /// <summary>
        /// Get the string list of DVRS files from server according to template hash code
        /// </summary>
        /// <returns></returns>
        private static void DvrsFilesFromServer(IEnumerable<TemplateBase> templates)
        {
            var pkg = ServerAccessor.GetInstance().ListPackage(PackageType.ASTRODVRSFiles);
            foreach (var template in templates)
            {
                DvrsFilesFromServer(template, pkg);
            }
        }

        /// <summary>
        /// Copys the data from CVS request to radio entity.
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="radio"></param>
        /// <returns></returns>
        private static Radio CopyCSVRequestToRadio(ImportRadioFromCSVRequest rawData, Radio radio)
        {
            radio.SerialNumber = rawData.SerialNumber;
            // WorkingCodeplug must not be null; UpdateRadioFromCSVRequest creates one before
            // calling.
            radio.WorkingCodeplug.RadioAlias = rawData.RadioAlias;

            // Columns listed in IgnoreColumns are left untouched on the radio. An empty group name
            // removes the group, and a non-empty one renames it or creates it.
            if (!rawData.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => rawData.GroupName)))
            {
                if (string.IsNullOrEmpty(rawData.GroupName))
                {
                    radio.Group = null;
                }
                else
                {
                    if (radio.Group == null)
                    {
                        radio.Group = new Server.EntityModel.Group();
                    }

                    radio.Group.Name = rawData.GroupName;
                }
            }

            if (!rawData.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => rawData.Comments)))
            {
                radio.Comments = rawData.Comments;
            }

            return radio;
        }

        /// <summary>
        /// Copies ImportRadioFromCSVRequest to ASTRO APXRadio model.
        /// </summary>
        /// <param name="request"></param>
        /// <param name="radio"></param>
        /// <returns></returns>
        private static Radio CopyCSVRequestToASTRORadio(ImportAPXRadioFromCSVRequest request, APXRadio radio)
        {
            CopyCSVRequestToRadio(request, radio);
            //CPS migrate to 16.9.0.92 APX4500 client, update for Mask only column in APX CSV template
            APXCodeplug codeplug = radio.WorkingCodeplug as APXCodeplug;

            // Each codeplug field is overwritten only when its column is not in IgnoreColumns, so
            // skipped columns keep the radio's existing values.
            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.BluetoothDUNPeerIP)))
            {
                codeplug.BluetoothDUNPeerIP = request.BluetoothDUNPeerIP;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.BluetoothDUNSubscriberIP)))
            {
                codeplug.BluetoothDUNSubscriberIP = request.BluetoothDUNSubscriberIP;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.BluetoothFriendlyName)))
            {
                codeplug.BluetoothFriendlyName = request.BluetoothFriendlyName;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.ForeignIP)))
            {
                radio.ForeignIP = request.ForeignIP;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.OtarID)))
            {
                codeplug.OtarID = request.OtarID;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.PeerIP)))
            {
                codeplug.PeerIP = request.PeerIP;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.SubscriberIP)))
            {
                codeplug.SubscriberIP = request.SubscriberIP;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.UserLoginUnitID)))
            {
                codeplug.UserLoginUnitID = request.UserLoginUnitID;
            }

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.UserName)))
            {
                codeplug.UserName = request.UserName;
            }
            //End of CSV format change

            if (!request.IgnoreColumns.Contains(PropertyHelper.GetPropertyName(() => request.VRID)))
            {
                codeplug.VRID = request.VRID;
            }

            return radio;
        }

        /// <summary>
        /// Copies ImportRadioFromCSVRequest to local device.
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="localData"></param>
        /// <returns></returns>
        private static RadioBase CopyCSVRequestToRadio(ImportRadioFromCSVRequest rawData, RadioBase localData)
        {
            localData.SerialNumber = rawData.SerialNumber;
            localData.RadioAlias = rawData.RadioAlias;
            localData.GroupName = rawData.GroupName;
            localData.Comments = rawData.Comments;
            return localData;
        }

        /// <summary>
        /// Copies ImportRadioFromCSVRequest to ASTRO local device.
        /// </summary>
        /// <param name="rawData"></param>
        /// <param name="localData"></param>
        /// <returns></returns>
        private static RadioBase CopyCSVRequestToASTRORadio(ImportAPXRadioFromCSVRequest rawData, ASTRORadio localData)
        {
            // Unlike the server-entity path, every field is copied here with no IgnoreColumns
            // check, and ReadPassword goes into PassWord.
            CopyCSVRequestToRadio(rawData, localData);
            localData.BluetoothDUNPeerIP = rawData.BluetoothDUNPeerIP;
            localData.BluetoothDUNSubscriberIP = rawData.BluetoothDUNSubscriberIP;
            localData.BluetoothFriendlyName = rawData.BluetoothFriendlyName;
            localData.ForeignIP = rawData.ForeignIP;
            localData.OtarID = rawData.OtarID;
            localData.PeerIP = rawData.PeerIP;
            localData.SubscriberIP = rawData.SubscriberIP;
            localData.UserLoginUnitID = rawData.UserLoginUnitID;
            localData.UserName = rawData.UserName;
            localData.PassWord = rawData.ReadPassword;
            localData.VRID = rawData.VRID;
            return localData;
        }


        /// <summary>
        /// This method copies the value of RadioSummary of Server to the Radio device which will be showed in UI.
        /// The pattern of Copy... are used for more readable instance of convert methods with new features added.
        /// Just need to add new Copy... action in this method.
        /// </summary>
        /// <param name="rawData">RadioSummary from Server model.</param>
        /// <param name="localData">Pac device which will be showed on UI.</param>
        /// <returns>The PacDevice populated by RadioSummary information.</returns>
        private static RadioBase CopyRadioSummaryToASTRODevice(APXRadioSummary rawData, ASTRORadio localData)
        {
            localData.AstroPurchasedFlashCode = RadioFeatureOperationFactory.GetInstance().AstroDecodeFlashCode(rawData.AstroPurchasedFlashCode);
            // A null or empty stored PIN, or one equal to EmptyPINEncrypted, is shown as an empty
            // string and is never passed to AstroPINPasswordConvert; only other values are
            // decoded.
            if (!string.IsNullOrEmpty(rawData.UserPIN) && rawData.UserPIN != EmptyPINEncrypted)
            {
                localData.UserPIN = RadioFeatureOperationFactory.GetInstance().AstroPINPasswordConvert(rawData.UserPIN, false);
            }
            else
            {
                localData.UserPIN = string.Empty;
            }

            // Licensed features are parsed only when both the decoded flash code and the model
            // number are present; otherwise the list is empty, never null.
            if (!string.IsNullOrEmpty(localData.AstroPurchasedFlashCode) && (!string.IsNullOrEmpty(rawData.ModelNumber)))
            {
                List<ASTRORadioLicense> licensedFeatures = RadioFeatureOperationFactory.GetInstance().AstroParseFlashCode(rawData, localData);

                localData.LicensedFeatureList = new ObservableCollection<ASTRORadioLicense>(licensedFeatures);
            }
            else
            {
                localData.LicensedFeatureList = new ObservableCollection<ASTRORadioLicense>();
            }

            localData.ID = rawData.Uuid;
            localData.PasswordPolicy = rawData.PasswordPolicy;

            return localData;
        }
        /// <summary>
                /// Copy the values from the local model to server model.
                /// </summary>
                /// <param name="rawData"></param>
                /// <param name="localData">Local radio object</param>
        private static void CopyLocalDeviceToRadio(Radio rawData, RadioBase localData)
        {
            rawData.Comments = localData.Comments;

            // The group is sent only when the current group has a non-empty id; otherwise the
            // entity's Group is left as it was.
            if (localData.CurentGroup != null && localData.CurentGroup.ID.HasValue && localData.CurentGroup.ID != Guid.Empty)
            {
                rawData.Group = new Server.EntityModel.Group { Uuid = localData.CurentGroup.ID.Value, Name = localData.CurentGroup.Name };
            }

            rawData.Uuid = localData.DeviceUuid;
            rawData.ModelNumber = localData.ModelNumber;
            rawData.SerialNumber = localData.SerialNumber;
            rawData.WorkingCodeplugUuid = localData.WorkingCodeplugUUID;

            rawData.ProductFamily = (int?)localData.ProductFamily;
            // WorkingCodeplug must already be set by the caller; ToServerModel sets it to a new
            // APXCodeplug before calling here.
            Codeplug codeplug = rawData.WorkingCodeplug;
            if (localData.WorkingCodeplugUUID != null)
            {
                codeplug.Uuid = localData.WorkingCodeplugUUID.Value;
            }

            codeplug.CodeplugVersion = localData.CodeplugVersion;
            codeplug.FirmwareVersion = localData.FirmwareVersion;
            codeplug.BBFBundleVersion = localData.BBFBundleVersion;
            codeplug.RadioAlias = localData.RadioAlias;
            codeplug.Timestamp = localData.CodeplugTimestamp;
            if (codeplug.Template != null)
            {
                if (localData.WorkingTemplateUuid != null)
                {
                    codeplug.Template.Uuid = localData.WorkingTemplateUuid.Value;
                }

                codeplug.Template.Name = localData.TemplateName;
                codeplug.Template.Timestamp = localData.TemplateTimestamp;
            }

            if (codeplug.Configuration != null)
            {
                if (localData.WorkingConfigurationUuid != null)
                {
                    codeplug.Configuration.Uuid = localData.WorkingConfigurationUuid.Value;
                }
            }

            codeplug.ChangeIndicator = localData.ChangeIndicator;

            // LastJob is built only when the local radio has a job id; nullable status and type
            // fields keep their defaults when absent.
            if (localData.JobUuid != null)
            {
                rawData.LastJob = new ReadWriteJob();
                rawData.LastJob.JobContainer = new JobContainerSummary();
                if (localData.CruncherStatus != null)
                {
                    rawData.LastJob.CruncherStatus = localData.CruncherStatus.Value;
                }

                if (localData.JobStatus != null)
                {
                    rawData.LastJob.JobStatus = localData.JobStatus.Value;
                }

                rawData.LastJob.JobContainer.JobName = localData.JobName;
                if (localData.JobType != null)
                {
                    rawData.LastJob.JobContainer.JobType = localData.JobType.Value;
                }

                rawData.LastJob.Timestamp = localData.JobTimestamp;
                rawData.LastJob.Uuid = localData.JobUuid.Value;
            }

            rawData.RadioStatus = (RadioStatus?)localData.RadioStatus;
            rawData.Timestamp = localData.RadioTimestamp;
        }
        /// <summary>
        /// Copy the values from the local model to server model.
        /// </summary>
        /// <param name="rawData">APX sever radio object</param>
        /// <param name="localData">Local radio object</param>
        private static void CopyLocalDeviceToASTRORadio(APXRadio rawData, ASTRORadio localData)
        {
            CopyLocalDeviceToRadio(rawData, localData);
            APXCodeplug codeplug = rawData.WorkingCodeplug as APXCodeplug;
            if (codeplug != null)
            {
                // This encoded flash code is overwritten again below by
                // ServerSideASTROPurchasedFlashCode.
                codeplug.AstroPurchasedFlashCode = RadioFeatureOperationFactory.GetInstance().AstroEncodeFlashCode(localData.AstroPurchasedFlashCode);
                codeplug.PeerIP_A41818 = localData.PeerIP_Link2;
                codeplug.PeerIP = localData.PeerIP;
                codeplug.AskRequired = localData.AskRequired;
                codeplug.BluetoothDUNPeerIP = localData.BluetoothDUNPeerIP;
                codeplug.BluetoothDUNSubscriberIP = localData.BluetoothDUNSubscriberIP;
                codeplug.BluetoothFriendlyName = localData.BluetoothFriendlyName;
                codeplug.OtarID = localData.OtarID;
                codeplug.SubscriberIP = localData.SubscriberIP;
                codeplug.SubscriberIP_A41819 = localData.SubscriberIP_Link2;
                codeplug.UserLoginUnitID = localData.UserLoginUnitID;
                codeplug.UserName = localData.UserName;
                // The PIN is passed through AstroPINPasswordConvert with true, the opposite
                // direction of the false used when reading from the server.
                codeplug.UserPIN = RadioFeatureOperationFactory.GetInstance().AstroPINPasswordConvert(localData.UserPIN, true);

                if (localData.ExtendedFlags != null)
                {
                    codeplug.ExtendedFlags = (int)localData.ExtendedFlags;
                }

                codeplug.RadioAliasEnable = localData.RadioAliasEnable;
                codeplug.OtarEnable = localData.OtarEnable;
                codeplug.AstroOtarEnable = localData.ASTROOtarEnable;
                codeplug.MSOtarEnable = localData.MSOtarEnable;
                codeplug.SecureOperation = localData.SecureOperation;
                codeplug.AESEnable = localData.AESEnable;
                codeplug.BluetoothDunPeerIpAssignmentType = localData.AssignmentType;
                codeplug.BluetoothEnable = localData.BluetoothEnable;
                codeplug.LocationEnable = localData.LocationEnable;
                codeplug.P25LocationReporting = localData.P25LocationReporting;
                codeplug.LocationServerIPAddress = localData.LocServerIPAddress;
                codeplug.ArsMode = localData.ArsMode;
                codeplug.DirectLocationRegistration = localData.DirectLocationRegistration;
                codeplug.BluetoothPANNetworkBaseAddress = localData.BluetoothPANNetworkBaseAddress;
                codeplug.UserNameDisplayTextSize = localData.UserNameDisplayTextSize;
                codeplug.UserLoginUnitIDTextSize = localData.UserLoginUnitIDTextSize;
                codeplug.UserLoginUnitIDEnable = localData.UserLoginUnitIDEnable;
                codeplug.AutomaticRegistrationServerAddress = localData.AutoRegServerAddress;
                //call to avoid modication of previous saved ASTROFlashCode
                codeplug.AstroPurchasedFlashCode = localData.ServerSideASTROPurchasedFlashCode;


                rawData.ForeignIP = localData.ForeignIP;
                codeplug.UpgradeAbility = localData.UpgradeAbility;

                codeplug.DeviceInfoFields = localData.DeviceInfoFields;
                codeplug.OwnerAdvKeyType = localData.OwnerAdvKeyType;
                codeplug.DisableWriteProtect = localData.DisableWriteProtect;
                // OwnerSystemId goes to a different codeplug field depending on OwnerAdvKeyType: 0
                // writes HomeSystemId, 1 writes OwnerWacnId, and any other value writes neither.
                if (codeplug.OwnerAdvKeyType == 0)
                {
                    codeplug.HomeSystemId = localData.OwnerSystemId;
                }
                else if (codeplug.OwnerAdvKeyType == 1)
                {
                    codeplug.OwnerWacnId = localData.OwnerSystemId;
                }
                codeplug.VRID = localData.VRID;
                codeplug.DVRSHardwareEnable = localData.DVRSHardwareEnable;
            }
        }

        #endregion

        /// <summary>
        /// Converts the Job parameters to readable string.
        /// </summary>
        /// <param name="parameters"></param>
        /// <param name="errorCode"></param>
        /// <param name="errorMessage"></param>
        /// <param name="WarningMessage"></param>
        /// <param name="InformationMessage"></param>
        /// <returns></returns>
        private static string ConveterErrorCodeToReason(string parameters, int? errorCode, string errorMessage, string WarningMessage, string InformationMessage)
        {
            string reason = null;
            string[] parametersArray = JobErrorParameterConverter.ConverterStringToParameterArray(parameters);
            // Priority is error code, then warning, then information; only the first non-null
            // source is used, so a job with an error code never shows its warning text.
            if (errorCode != null)
            {
                // Get ret code detail information from Error
                CommonErrorCode code = (CommonErrorCode)errorCode.Value;
                // For these two codes a server-supplied errorMessage takes precedence over the
                // resource text; every other code always uses the resource text with the decoded
                // parameters.
                if (code == CommonErrorCode.RMC_Report_Devices_Error || code == CommonErrorCode.SY_InternalError)
                {
                    if (!string.IsNullOrEmpty(errorMessage))
                    {
                        reason = errorMessage;
                    }
                    else
                    {
                        reason = ResourceHelper.GetCommonErrorMessageByID(code.ToString(), parametersArray);
                    }
                }
                else
                {
                    reason = ResourceHelper.GetCommonErrorMessageByID(code.ToString(), parametersArray);
                }
                // Every error reason is prefixed with the numeric code in square brackets, e.g.
                // code 1234 with text "Timeout" becomes "[#1234]Timeout" if the bracket resources
                // are "[" and "]".
                reason = Resources.Left_Square_Brackets + "#" + (int)code + Resources.Right_Square_Brackets + reason;
            }
            else if (WarningMessage != null)
            {
                reason = ResourceHelper.GetCommonErrorMessageByID(WarningMessage, parametersArray);
            }
            else if (InformationMessage != null)
            {
                reason = InformationMessage;
            }
            // Line breaks are flattened to spaces so the reason fits one grid cell; a null or
            // empty reason is returned unchanged.
            if (!string.IsNullOrEmpty(reason))
            {
                reason = reason.Replace(Environment.NewLine, " ");
            }
            return reason;
        }

        #region Test Mismatch Infomation
        private class MismatchResult
        {
            public bool MismatchFlagResult { get; set; }
            public ObservableCollection<FeatureOptionStatus> FeatureStatusList { get; set; }
            public List<RadioFeatureSet> MismatchOptionList { get; set; }
            public OptionsCollection RadioOptions { get; set; }
        }

        /// <summary>
        /// Cache keyed by two strings, holding mismatch results built from the radio's option data.
        /// </summary>
        private static ConcurrentDictionary<string, ConcurrentDictionary<string, MismatchResult>> mismatchCache =
            new ConcurrentDictionary<string, ConcurrentDictionary<string, MismatchResult>>();

        #endregion
    }
}
