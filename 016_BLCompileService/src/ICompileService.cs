using System;
using System.Collections.Generic;
using System.Linq;
using BL.Compile.Engine;
using BL.Compile.Interface;
using BL.Compile.Metadata;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.Common.Communication.CommonUtil;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.Common.CommonLib;

using BL.Compile.Service.Helper;
using BL.Compile.Service.Callback;

namespace BL.Compile.Service
{
    /// <summary>
    /// Contract for turning product documents into programming images and back, and for reading
    /// fields, blocks and version support from those images. Members that take a product family and
    /// version resolve layout per family, so the same image bytes can read differently under
    /// another family or version.
    /// </summary>
    public interface ICompileService
    {
        /// <summary>
        /// Call once before any other member so that per-family data the other members look up is
        /// ready; the shown contract gives no other order of setup.
        /// </summary>
        void Init();
        /// <summary>
        /// Checks the document without producing an image, so spelling problems can be reported
        /// before a compile is attempted.
        /// </summary>
        SpellCheckResult SpellCheck(IBLDocument doc);
        /// <summary>
        /// The optional image is passed in when one already exists, so a compile can start from it;
        /// leaving it null asks for a new image built only from the document.
        /// </summary>
        PbaObject Compile(IBLDocument doc, PbaObject pba = null);
        /// <summary>
        /// Takes both the earlier image and its device information, so the result can be built
        /// against what the device already holds rather than from nothing.
        /// </summary>
        PbaObject Compile(ICPDocument doc, PbaObject original_Pba, DeviceInfo original_DeviceInfo);
        /// <summary>
        /// Gives the same content as a compile, but as XML text rather than an image object.
        /// </summary>
        String Compile2XML(IBLDocument doc);
        /// <summary>
        /// Reverse of compile; the device information is needed because the image alone does not
        /// say how its bytes are laid out.
        /// </summary>
        IBLDocument Decompile(IBLDocument doc, PbaObject pba, DeviceInfo devInfo);
        /// <summary>
        /// Same reverse step, but returns the other document kind and picks the layout from the
        /// product family instead of an existing document.
        /// </summary>
        ICPDocument Decompile(ProductFamily productFamily, PbaObject pba, DeviceInfo devInfo);
        /// <summary>
        /// Convert PBA to XML.
        /// </summary>
        /// <param name="pba">PBA Object.</param>
        /// <param name="productFamily">Product family.</param>
        /// <param name="devInfo">Device information.</param>
        /// <returns>XML string.</returns>
        String ConvertPBA2XML(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo);
        /// <summary>
        /// Get data block type list information
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="blVersion">BL version</param>
        /// <returns>data block type list</returns>
        List<Pritatro.Common.Communication.Pba.DataBlockType> GetDataBlockTypeList(ProductFamily productFamily, BLVersion blVersion);
        /// <summary>
        /// Builds one entry from an image; family and device information choose how the image is
        /// read, as in the other image readers here.
        /// </summary>
        MVOEntry GenerateMVOEntryFromPBA(PbaObject pba, ProductFamily productFamily, DeviceInfo devInfo);
        /// <summary>
        /// Returns the field as a string whatever its stored type, so callers that need a number or
        /// a list must parse the result.
        /// </summary>
        String GetFieldFromPBAbyName(PbaObject pba, ProductFamily productFamily, String FieldName, DeviceInfo devInfo);
        /// <summary>
        /// Retrive CP codeplug image size from BlackLight document, all record should go into effect.
        /// </summary>
        /// <param name="doc">Product document.</param>
        /// <returns>Code plug image size.</returns>
        int GetCodeplugImageSize(IBLDocument doc);
        /// <summary>
        /// Get block name by block types
        /// </summary>
        /// <param name="pba">PBA Object</param>
        /// <param name="productFamily">Product family.</param>
        /// <param name="BlockType">the value of block type </param>
        /// <returns>the name of the block</returns>
        string GetBlockNameByType(ProductFamily productFamily, PbaObject pba, int BlockType);
        /// <summary>
        /// Convert PBA content according the input old version and the target version
        /// </summary>
        /// <param name="filePath">input PBA full file path</param>
        /// <param name="version">output PBA version</param>
        /// <param name="oldVersion">input PBA version</param>
        /// <param name="productFamily">product family</param>
        /// <returns>output PBA object after converting</returns>
        PbaObject ConverterPba(string filePath, string version, string oldVersion, ProductFamily productFamily);
        /// <summary>
        /// Get synchronization block list according to the PC block name list
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="pba">PBA object</param>
        /// <param name="blockName">PC block name</param>
        /// <returns>Synchronization block list</returns>
        List<string> GetSynchronizationBlockList(ProductFamily productFamily, PbaObject pba, string blockName);

        /// <summary>
        /// Get field value from block
        /// </summary>
        /// <param name="block">block data</param>
        /// <param name="fieldName">field name</param>
        ICPFieldData GetFieldValueFromBlockData(byte[] block, string fieldName, int Blockoffset, ProductFamily productFamily, String CPLayoutVersion);

        /// <summary>
        /// Reverse of reading a single field: packs name and value pairs into block bytes using the
        /// layout of the given family and layout version; names that layout does not define cannot
        /// be placed.
        /// </summary>
        byte[] GetBlockDataFromFieldList(List<KeyValuePair<string, object>> FieldList, ProductFamily productFamily, String CPLayoutVersion);
        /// <summary>
        /// get CP record value from Document
        /// </summary>
        /// <param name="Doc">BL Document</param>
        /// <param name="FieldPath">format: EMS Table Name-Field Path</param>
        /// <returns>field value, if the type is complex, then return an CPFieldDataList includes field name and value</returns>
        object GetFieldCPValueFromBLDocument(IBLDocument Doc, String FieldPath);

        /// <summary>
        /// Get data block size list according to the PC block name list
        /// sorted the blocks by offset, if the two blocks has same offset, then followed by size
        /// ascending order
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="version">CP Version</param>
        /// <returns>Data block offset, size list</returns>
        List<KeyValuePair<int, KeyValuePair<int, int>>> GetDynamicBlockSizeList(ProductFamily productFamily, String version);

        /// <summary>
        /// Get the field list according to the classify information.
        /// </summary> 
        /// <param name="ValidationInfoList">classify information list</param>
        /// <param name="pba">PBA information</param>
        /// <param name="productFamily">Product family</param>
        /// <returns>Classify Field List</returns>
        List<ValidationFieldsItem> PopulateValidationFields(List<ValidationInformation> ValidationInfoList, ProductFamily productFamily, PbaObject Pba, DeviceInfo devInfo );

        /// <summary>
        /// Extract field information from PBAObject
        /// </summary>
        /// <param name="productFamily">Product family</param>
        /// <param name="pba">PBA Object</param>
        /// <param name="fieldName">field path</param>
        List<ICPFieldData> ExtractFieldValueFromPBA(ProductFamily productFamily, PbaObject pba, string fieldName, DeviceInfo devInfo);

        /// <summary>
        /// Whether the CP Version is supported by one product family
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <param name="cpV">CP version</param>
        /// <returns>return true if the CP Version is supported; otherwise, return false</returns>
        bool IsSupportedCPVersion(ProductFamily productFamily, String cpV);

        /// <summary>
        /// Get the minimal suported CP version
        /// </summary>
        /// <param name="productFamily">product family</param>
        /// <returns>the minimal supported CP version</returns>
        String GetMinimalSupportedCPVersion(ProductFamily productFamily);
    }
 
    /// <summary>
    /// Small unit of work with a single entry point, so callers can hold and run different jobs the
    /// same way.
    /// </summary>
    internal interface ITask
    {
        /// <summary>
        /// Run Method
        /// </summary>
        void Run();
    }

    /// <summary>
    /// Says where a set was found when looking it up.
    /// </summary>
    internal enum SetExistanceType
    {
        /// <summary>
        /// The set is not present.
        /// </summary>
        NotExist,
        /// <summary>
        /// The set is present at the top level.
        /// </summary>
        TopSet,
        /// <summary>
        /// The set is present only inside another set.
        /// </summary>
        EmbeddedSet,
        ExistAndConfigSet = TopSet,
        ExistAndOtherSet = EmbeddedSet,
    }
}
