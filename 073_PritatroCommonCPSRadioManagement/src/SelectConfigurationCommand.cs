namespace Pritatro.CommonCPS.RadioManagement.Command
{
    using System;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using System.Windows.Data;
    using Pritatro.Common.CustomException;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using Pritatro.CommonCPS.RadioManagement.LocalService;
    using Pritatro.CommonCPS.RadioManagement.SharedServices;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel.ParameterClasses;
    using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;

    /// <summary>
    /// This command is responsible for selecting a configuration and inform next step. 
    /// This command should only called when there are multiple compatible configurations.
    /// </summary>
    internal class SelectConfigurationCommand : CommandBase
    {
        /// <summary>
        /// This command is responsible for selecting a configuration and inform next step. 
        /// This command should only called when there are multiple compatible configurations.
        /// </summary>
        /// <param name="paras">The parameters list which this command can accept.
        /// <list type="Object">target device list</list></param>
        /// <returns>Can execute or not</returns> 
        public override bool CanExecute(params object[] paras)
        {
            if (RuntimeInfo.ModeIdentifier != ModeIdentifier.Online)
            {
                return false;
            }

            // paras[0] must be an IList<RadioBase>. Any other type gives null, and the Count check
            // below then throws.
            IList<RadioBase> targetDevices = paras[0] as IList<RadioBase>;

            // true indicate it's an ASTRO or SmartZone Case
            bool isAstroCase = true;

            // An empty selection can never run, which keeps the [0] lookups in the helpers and in
            // ExecuteCmd in range.
            if (targetDevices.Count == 0)
            {
                return false;
            }

            // DMR and DMR IV selections are accepted as soon as the list is non-empty. They skip
            // the per-radio support and MVO checks below.
            if (RuntimeInfo.PACIdentifier == PACIdentifier.dmrIV)
            {
                return true;
            }

            if (RuntimeInfo.PACIdentifier == PACIdentifier.dmr)
            {
                return true;
            }

            // Every radio must pass both checks, and the first failure rejects the whole
            // selection.
            foreach (var radio in targetDevices)
            {
                // 1. the radio must support to select a configuration
                if (!ServiceContainer.Instance.TemplateService.IsRadioCanSelectAConfiguration(radio.ToEntity()))
                {
                    return false;
                }

                // 2. the radio must contain MVO
                if (!LocalServiceUtility.HasMVO(radio))
                {
                    return false;
                }
            }

            if (RuntimeInfo.PACIdentifier == PACIdentifier.Astro)
            {
                // The portable or mobile test is only applied in ASTRO mode. The model number and
                // transmit power checks are left to ExecuteCmd, which throws instead of disabling
                // the command.
                if (ASTRO_MixedBothPortableAndMobile(targetDevices) == true)
                {
                    return false;
                }

                return isAstroCase;
            }

            return isAstroCase;
        }

        protected override object ExecuteCmd(params object[] paras)
        {
            // radios
            // 1. if it's an ASTRO radio, the flash code and the portable or mobile type are sent along
            // 2. if it's not an ASTRO radio, then just select the configuration
            IList<RadioBase> radios = paras[0] as IList<RadioBase>;
            // The first radio's product family is used for the compatibility query, so every other
            // radio must share it. An empty list throws here before any check runs.
            ProductFamily? productFamily = radios[0].ProductFamily;
            foreach (RadioBase radio in radios)
            {
                if (radio.ProductFamily != productFamily)
                {
                    throw new CommonException(CommonErrorCodeExtension.CMN1092143);
                }
            }

            if (RuntimeInfo.PACIdentifier == PACIdentifier.Astro)
            {
                // 0 means the radios match. 1 means portables with different model numbers, 2
                // means mobiles with different three-character prefixes, and 3 means mobiles with
                // different transmit power. Any other value falls through the switch without an
                // error.
                int ASTRO_tempValue = ASTRO_ModelNumberTxPowerMismatch(radios);

                switch (ASTRO_tempValue)
                {
                    case 1:
                        throw new CommonException(CommonErrorCodeExtension.CMN1092294);
                    case 2:
                        throw new CommonException(CommonErrorCodeExtension.CMN1092295);
                    case 3:
                        throw new CommonException(CommonErrorCodeExtension.CMN1092296);
                }
            }

            PortableOrMobileEnum portableOrMobile = PortableOrMobileEnum.None;
            string purhcasedCode = string.Empty;

            if (RuntimeInfo.PACIdentifier == PACIdentifier.Astro)
            {
                // The flash code is read from the first radio only, and the cast assumes every
                // radio is an ASTRORadio in ASTRO mode. If the first radio is some other type, the
                // cast gives null and this line throws.
                purhcasedCode = (radios[0] as ASTRORadio).AstroPurchasedFlashCode;
                if (ServiceContainer.Instance.ConfigurationService.ASTRO_IsPortable(radios[0].ModelNumber))
                {
                    portableOrMobile = PortableOrMobileEnum.PortableSub;
                }
                else
                {
                    portableOrMobile = PortableOrMobileEnum.MobileSub;
                }
            }

            FilterParameter_OfListCompatibleConfiguration filterParameter_OfListCompatibleConfiguration = new FilterParameter_OfListCompatibleConfiguration();
            filterParameter_OfListCompatibleConfiguration.NeedPortableOrMobile = portableOrMobile;
            filterParameter_OfListCompatibleConfiguration.ModelNumber = radios[0].ModelNumber;
            filterParameter_OfListCompatibleConfiguration.FlashCode = purhcasedCode;
            // Model number, portable or mobile type and flash code all come from the first radio.
            // The checks above keep that value representative of the whole selection.
            filterParameter_OfListCompatibleConfiguration.MandatorySetsList = LocalService.GetMandatorySetsList();

            ObservableCollection<Configuration> allConfiguration = LocalService.GetCompatibleConfigurationList(productFamily, filterParameter_OfListCompatibleConfiguration);
            SelectConfigurationContext context = new SelectConfigurationContext();
            // The dialog gets clones, so edits made in it do not reach the caller's radio objects.
            List<RadioBase> ASTROProducts = radios.Select(d => d.Clone() as RadioBase).ToList();
            context.Radios = new ObservableCollection<RadioBase>(ASTROProducts);

            context.Configurations = CollectionViewSource.GetDefaultView(allConfiguration);
            Interaction.ShowSelectConfigurationDialog(context);
            return null;
        }

        /// <summary>
        /// this function will check if exsits any mixed radio like portable and mobile
        /// </summary>
        /// <param name="targetDevices">radio list</param>
        /// <returns>if mixed portable and mobile，return true, else return false</returns>
        private bool ASTRO_MixedBothPortableAndMobile(IList<RadioBase> targetDevices)
        {
            // The first radio sets the reference type. Comparing every radio, including the first,
            // against it finds any mix of portable and mobile.
            bool tempModelType = ServiceContainer.Instance.ConfigurationService.ASTRO_IsPortable(targetDevices[0].ModelNumber);

            foreach (RadioBase radio in targetDevices)
            {
                if (tempModelType != ServiceContainer.Instance.ConfigurationService.ASTRO_IsPortable(radio.ModelNumber))
                {
                    return true;
                }
            }

            return false;
        }

        // for astro, nearly choosen equip. have different model number and tx power,
        // we need check before sending the command to server to proceed the compatible configuration process
        private int ASTRO_ModelNumberTxPowerMismatch(IList<RadioBase> targetDevices)
        {
            // first a portable sets the base
            bool baseModelType = ServiceContainer.Instance.ConfigurationService.ASTRO_IsPortable(targetDevices[0].ModelNumber);
            string baseModelPrefix;
            bool baseHighPower;
            RadioBase radio;
            // Portable or mobile is taken from the first radio only. CanExecute rejects mixed
            // selections, so the first radio stands for the whole list.
            if (baseModelType)
            {
                // for portable, case-1: exact match for model number
                foreach (RadioBase equipment in targetDevices)
                {
                    radio = equipment;

                    // Portables need an exact model number match, which is stricter than the
                    // prefix check used for mobiles.
                    if (targetDevices[0].ModelNumber != radio.ModelNumber)
                    {
                        // the radio they select are not in the same ModelNumber
                        return 1;
                    }
                }
            }
            else
            {
                // for mobile, case-2 and case-3:
                // for mobile, case-2:This test is to deal with the difference between L and H while the M and A is ignored.
                // for mobile, however, we do not want customer to select both H and L
                baseModelPrefix = baseModelType == false ? targetDevices[0].ModelNumber.Substring(0, 3) : string.Empty;

                // for mobile, case-3:
                // for mobile, radio user will have a UI to HIGHLY confirm the Tx Power mismatch problem
                baseHighPower = ServiceUtility.IsHighPower(targetDevices[0].ModelNumber);
                Int32 targetDevicesCount = targetDevices.Count;

                // as we have already tested the [0], so we start from [1] directly
                for (int i = 1; i < targetDevicesCount; i++)
                {
                    radio = targetDevices[i];
                    string modelNumerTemp = radio.ModelNumber;
                    // Only the first three characters of the model number are compared, so mobiles
                    // that differ later in the number still pass this check. Every model number
                    // here must have at least three characters, or Substring throws.
                    if (baseModelPrefix != modelNumerTemp.Substring(0, 3))
                    {
                        // the radio they select are not in the same ModelNumber Prefix
                        return 2;
                    }
                    bool isHighPower = ServiceUtility.IsHighPower(radio.ModelNumber);
                    // A high-power and a low-power mobile in the same selection return 3 even when
                    // their prefixes match, because the prefix check runs first for each radio.
                    if (ServiceUtility.IsHighPower(radio.ModelNumber) != baseHighPower)
                    {
                        return 3;
                    }
                }
            }
            return 0;
        }
    }
}
