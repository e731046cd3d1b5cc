/*
 * Declares three delegate types. One compares two PbaObject instances for a product family and
 * returns a list of PBAComparePathResult, with an optional filter list and flag. The other two are
 * callbacks that take a BL document.
 */
using BL.Utility;


namespace Client.Commands.CompileTest
{
    public delegate System.Collections.Generic.List<PBAComparePathResult> CompareRawData(
        Pritatro.Common.Communication.Pba.PbaObject sourcePba,
        Pritatro.Common.Communication.Pba.PbaObject targetPba,
        Pritatro.CommonCPS.Server.EntityModel.ProductFamily productFamily,
        System.Collections.Generic.List<string> filterList = null,
        bool isPureDefaultCodeplug = false
        );

    public delegate void CorrectFieldsInDocument(BL.Core.Interface.IBLDocument doc);

    public delegate void ValidateUnpackDocument(string pbaPath, BL.Core.Interface.IBLDocument doc);
}
