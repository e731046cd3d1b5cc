using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Operations.PacSpecialLogic.Interface
{
    /// <summary>
    /// The product-specific hooks that the generic operations call for one PAC; a PAC's handler is
    /// found by PacSpecialLogicFactory through the RF handler registry.
    /// </summary>
    public interface IPacSpecialLogic
    {
        string GetVirtualPreloadField(string setType, string fieldName, IDictionary<string, string> preparedFields);

        BLVersion GetVersionForQueryFPSFields(KeyValuePair<Radio, Codeplug> radioPair);

        OptionsCollection GenerateOptionsCollection(List<HOption> HOptionList, ProductFamily productFamily);

        MVOEntry InitMvoEntry(SelectMVOArguments selectMVOArguments);

        List<HOption> ConvertToHOption(OptionsCollection optionsCollection, ProductFamily productFamily);

        void FillOriginalMVOInformationIntoConfig(Configuration configuration, KeyValuePair<Radio, Codeplug> EMRadio);

        void AppendAppOptionsToMVOEntry(MVOEntry mvoEntry, IList<string> appOptions);
    }
}
