namespace ASTRO.RadioDataOperation
{
    using BL.RadioDataHandler.Interface;
    using Pritatro.CommonCPS.Server.EntityModel;

    /// <summary>
    /// Creates the converters the ASTRO sync map names, from this assembly's namespace.
    /// </summary>
    public class CECreater : BaseCECreater
    {
        public CECreater()
        {
            this.CurrentPAC = PACType.ASTRO;
        }
    }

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
    /// Several fields held by one property as the XML of their names and values.
    /// </summary>
    public class CE_MultiFields_ToXMLString : BL.RadioDataHandler.Interface.CE_MultiFields_ToXMLString
    {
        public CE_MultiFields_ToXMLString(ICE_Creater ce_Creater, MapOfSyncItem thisMapOfSyncItem)
            : base(ce_Creater, thisMapOfSyncItem)
        {
        }
    }
}
