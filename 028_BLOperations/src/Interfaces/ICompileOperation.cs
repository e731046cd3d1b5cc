namespace BL.Operations.Interfaces
{
    using System.Collections.Generic;
    using BL.Compile.Interface;
    using BL.Core.Interface;
    using Pritatro.Common.Communication.Pba;
    using Pritatro.Common.Communication.CommonUtil;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Provide ability to do compile. ability based on mvo related, it is more sensible to add this ability into MVOProvider.
    /// </summary>
    public interface ICompileOperation
    {
          /// <summary>
        /// SpellCheck
        /// </summary>
        /// <param name="doc">BL document</param>
        /// <param name="mvoEntry">mvo entry</param>
        /// <returns>Spell check result</returns>
        SpellCheckResult SpellCheck(IBLDocument doc, MVOEntry mvoEntry = null);

        /// <summary>
        /// Compile
        /// </summary>
        /// <param name="doc">BL document</param>
        /// <returns>Compile result</returns>
        PbaObject Compile(IBLDocument doc);

        /// <summary>
        /// Populate the validation fields from the pba
        /// </summary>
        /// <param name="ValidationInformation">Validation data lost</param>
        /// <param name="productFamily">product family</param>
        /// <param name="Pba">pba</param>
        /// <param name="devInfo">device information</param>
        /// <returns>the validation fields</returns>
        IList<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInformation, ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo);

        /// <summary>
        /// Get the reference value data for the feild in a compare operation
        /// </summary>
        /// <param name="block">block data</param>
        /// <param name="fieldName">field Name</param>
        /// <param name="Blockoffset">OffSet</param>
        /// <param name="productFamily">product family</param>
        /// <param name="CPLayoutVersion">layout Version</param>
        /// <returns>the CPField Data</returns>
        ICPFieldData GetFieldValueFromBlockData(byte[] block, string fieldName, int Blockoffset, ProductFamily  productFamily , string CPLayoutVersion);

        /// <summary>
        /// Generate MVO Entry From PBA
        /// </summary>
        /// <param name="pba">pba</param>
        /// <param name="productFamily">product family</param>
        /// <param name="devInfo">device information</param>
        /// <returns>MVOEntry</returns>
        MVOEntry GenerateMVOEntryFromPBA(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo);
    }
}
