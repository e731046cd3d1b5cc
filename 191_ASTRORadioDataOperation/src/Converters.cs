namespace ASTRO.RadioDataOperation
{
    using System.Collections.Generic;
    using BL.Constructor.Interface;
    using BL.Constructor.Service;
    using BL.Core.Interface;
    using BL.RadioDataHandler;
    using BL.RadioDataHandler.Interface;
    using Pritatro.Common.CommonLib;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// A radio or codeplug property held by one field, as the value of that field.
    /// </summary>
    public class CE_Default : BL.RadioDataHandler.Interface.CE_Default
    {
        public CE_Default(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }
    }

    /// <summary>
    /// A radio or codeplug property held by one field, read from the field only.
    /// </summary>
    public class CE_Default_OneWay : BL.RadioDataHandler.Interface.CE_Default_OneWay
    {
        public CE_Default_OneWay(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }
    }

    /// <summary>
    /// The radio's product family from its document's product line; a radio entity keeps the
    /// family as a long, which holds every family.
    /// </summary>
    public class CE_VirtualRadioModel_ProductFamily : BL.RadioDataHandler.Interface.CE_VirtualRadioModel_ProductFamily
    {
        public CE_VirtualRadioModel_ProductFamily(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            return (long)blNodes[0].Document.ProductLine;
        }
    }

    /// <summary>
    /// The one record of a record set as the XML of its field names and values.
    /// </summary>
    public class CE_SingleInstanceRecSet_to_XMLString : BL.RadioDataHandler.Interface.CE_SingleInstanceRecSet_to_XMLString
    {
        public CE_SingleInstanceRecSet_to_XMLString(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }
    }

    /// <summary>
    /// The codeplug's purchased flash code: the bytes of the flash code its options record holds
    /// (a 15-character one or an expanded one).
    /// </summary>
    public class CE_FlashCode_ToBytes : CE_Base_OneWay
    {
        public CE_FlashCode_ToBytes(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            string flashCode = ((IStrField)blNodes[0]).Value;
            byte[] bytes = new byte[0];
            if (flashCode.Length <= 15)
            {
                new FlashcodeDecoder().Decode(flashCode, ref bytes);
            }
            else
            {
                new FlashcodeDecoder().DecodeExpandedFlashcode(flashCode, ref bytes);
            }
            return bytes;
        }
    }

    /// <summary>
    /// The codeplug's options (CFS): the features that the flash code of its options record turns on
    /// for its document's model, each active.
    /// </summary>
    public class CE_Options_ToCFS : CE_Base_OneWay
    {
        public CE_Options_ToCFS(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }

        public override object ConvertFromBL2EM(List<INode> blNodes)
        {
            SyncDataUtility.AssertOnlyOne(blNodes);
            IMVOHanlder mvo = MVOHandlerFactory.Instance(PACType.ASTRO);
            OptionsCollection cfs = new OptionsCollection();
            foreach (HOption option in mvo.GetASTROFeatureList(mvo.GetMVOEntryFromBLDocument(blNodes[0].Document).ModelNumber, ((IStrField)blNodes[0]).Value))
            {
                cfs.OptionsList.Add(new OptionDesItem(option.OptionTag, new ASTRO_OptionIDDefinition(option.OptionID), ProductFamily.ASTRO));
            }
            return cfs.SerializeToXML();
        }
    }
}
