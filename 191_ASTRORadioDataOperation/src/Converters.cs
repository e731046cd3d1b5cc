namespace ASTRO.RadioDataOperation
{
    using System.Collections.Generic;
    using BL.Core.Interface;
    using BL.RadioDataHandler;
    using BL.RadioDataHandler.Interface;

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
}
