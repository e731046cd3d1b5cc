/*
 * Exposes ASTRO flashport and flash-code validation through one object. Flashport runs and option
 * lookups go unchanged to the injected IFlashPort, and both validations go to the injected
 * IMVO_Feature, so the class holds no state beyond those two references. Callers can reach it
 * through the static Instance property, which asks the dependency-injection container for
 * IASTROSpecialFeatures.
 */
using BL.Core.Interface;
using DependencyInjectionMainContainer;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace ASTRO.SpecialFeatures
{
    public class ASTROSpecialFeatures : IASTROSpecialFeatures
    {
        private readonly IMVO_Feature _mvoFeature;
        private readonly IFlashPort _flashPort;

        /// <summary>
        /// Resolved through the container on every read and not cached here; which object comes
        /// back depends on how IASTROSpecialFeatures is registered.
        /// </summary>
        public static IASTROSpecialFeatures Instance
        {
            get
            {
                return MainDependencyInjectionContainer.GetInstance<IASTROSpecialFeatures>();
            }
        }

        /// <summary>
        /// Both dependencies are stored without null checks, so a missing one only surfaces when a
        /// forwarding method is first called.
        /// </summary>
        public ASTROSpecialFeatures(IFlashPort iFlashPort, IMVO_Feature mvoFeature)
        {
            _flashPort = iFlashPort;

            _mvoFeature = mvoFeature;
        }

        public KeyValuePair<Radio, Codeplug> Flashport(Radio toUpgradeRadio, Codeplug workingCodeplug, string newFlashCode, Configuration config, string codeplugVersion, Package firmware)
        {
            return _flashPort.Flashport(toUpgradeRadio, workingCodeplug, newFlashCode, config, codeplugVersion, firmware);
        }

        public IBLDocument Flashport(IBLDocument doc, string modelNumber, string newFlashCode, string codeplugVersion, Package firmware)
        {
            return _flashPort.Flashport(doc, modelNumber, newFlashCode, codeplugVersion, firmware);
        }

        public OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode, ProductFamily productFamily)
        {
            return _flashPort.GetASTROOptionsCollection(modelNumber, flashCode, productFamily);
        }

        /// <summary>
        /// Shorthand for the three-argument overload with the product family fixed to
        /// ProductFamily.ASTRO.
        /// </summary>
        public OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode)
        {
            return _flashPort.GetASTROOptionsCollection(modelNumber, flashCode, ProductFamily.ASTRO);
        }
        public bool ValidateModelNumberAndFlashcode(PACType pacType, string flashcode, string modelNumber, string codeplugVersion, ProductFamily productFamily)
        {
            return _mvoFeature.ValidateModelNumberAndFlashcode(pacType, flashcode, modelNumber, codeplugVersion, productFamily);
        }

        public bool ValidateFlashcode(PACType pacType, string flashcode, List<string> hOptions,string modelNumber, string codeplugVersion, ProductFamily productFamily )
        {
            return _mvoFeature.ValidateFlashcode(PACType.ASTRO, flashcode, hOptions, modelNumber, codeplugVersion, productFamily);
        }
    }
}
