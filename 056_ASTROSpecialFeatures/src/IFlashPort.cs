/*
 * Declares the flashport and MVO validation contracts, plus a combined ASTRO contract that
 * inherits both and adds a two-argument options lookup.
 */
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;

namespace ASTRO.SpecialFeatures
{
    /// <summary>
    /// The members marked new repeat the inherited signatures exactly, so one public method on an
    /// implementing class satisfies both the new and the inherited declaration.
    /// </summary>
    public interface IASTROSpecialFeatures: IFlashPort, IMVO_Feature
    {
        new KeyValuePair<Radio, Codeplug> Flashport(Radio toUpgradeRadio, Codeplug workingCodeplug, string newFlashCode, Configuration config, string codeplugVersion, Package firmware);

        new IBLDocument Flashport(IBLDocument doc, string modelNumber, string newFlashCode, string codeplugVersion, Package firmware);

        new OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode, ProductFamily productFamily);

        /// <summary>
        /// Has no counterpart in IFlashPort, so it is reachable only through IASTROSpecialFeatures.
        /// </summary>
        OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode);

        new bool ValidateModelNumberAndFlashcode(PACType pacType, string flashcode, string modelNumber, string codeplugVersion, ProductFamily productFamily);

        new bool ValidateFlashcode(PACType pacType, string flashcode, List<string> hOptions, string modelNumber, string codeplugVersion, ProductFamily productFamily);
    }

    /// <summary>
    /// Both Flashport overloads take a codeplug version and firmware package; one returns a
    /// converted Radio and Codeplug pair, the other a document.
    /// </summary>
    public interface IFlashPort
    {
        KeyValuePair<Radio, Codeplug> Flashport(Radio toUpgradeRadio, Codeplug workingCodeplug, string newFlashCode,Configuration config, string codeplugVersion, Package firmware);

        IBLDocument Flashport(IBLDocument fullDoc, string modelNumber, string newFlashCode, string codeplugVersion, Package firmware);

        OptionsCollection GetASTROOptionsCollection(string modelNumber, string flashCode, ProductFamily productFamily);
    }

    public interface IMVO_Feature
    {
        bool ValidateModelNumberAndFlashcode(PACType pacType, string flashcode, string modelNumber, string codeplugVersion, ProductFamily productfamily);
        bool ValidateFlashcode(PACType pacType, string flashcode, List<string> hOptions,string modelNumber, string codeplugVersion, ProductFamily productFamily);

    }
}
