/*
 * Creates converters and record handlers by class name through reflection. Both factory methods
 * build a type name from CurrentPAC and a name taken from the map entry, look it up in the
 * assembly of the concrete subclass, and instantiate it. CurrentPAC must be set before either
 * call, since it forms the namespace prefix.
 */
namespace BL.RadioDataHandler.Interface
{
    using System;
    using System.Globalization;
    using System.Reflection;

    using BL.Core.Interface;
    using BL.RFHooks;
    using BL.Utility;

    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.Server.EntityModel.DefineAttributes;
    using Pritatro.CommonCPS.Server.EntityModel.GenericModel;

    public abstract class BaseCECreater : 
        ICE_Creater
    {
        #region ICE_Creater Members

        protected PACType CurrentPAC;

        public IConvertEM2BLElementExecuter CreateFieldValueConverter(MapOfSyncItem thisMapOfSyncItem)
        {
            var strEleCE = thisMapOfSyncItem.BL2EMConverter;


            string progInfo = string.Format(CultureInfo.InvariantCulture, "{0}.RadioDataOperation.{1}", CurrentPAC, strEleCE);
            Assembly asm = Assembly.GetAssembly(this.GetType());
            // Lookup ignores case and throws if no such type exists, so a misspelled map entry
            // fails here rather than returning null.
            Type type = asm.GetType(progInfo,true,true);
        
            // For example, a map entry naming CE_Default resolves to
            // "{CurrentPAC}.RadioDataOperation.CE_Default". The type needs a constructor taking
            // (ICE_Creater, MapOfSyncItem), and the result is null if it does not implement the
            // converter interface.
            var result = Activator.CreateInstance(type, this, thisMapOfSyncItem) as IConvertEM2BLElementExecuter;
            return result;
        }

        public IRecordSyncHandler CreateRecordSyncHandler(MapOfOneTypeOfRecset thisMapOfRecSet)
        {
            var strHandlerName = thisMapOfRecSet.RecordSyncHandler;
            string progInfo = string.Format(CultureInfo.InvariantCulture, "{0}.RadioDataOperation.{1}", CurrentPAC, strHandlerName);
            Assembly asm = Assembly.GetAssembly(this.GetType());
            Type type = asm.GetType(progInfo, true, true);

            // Only the map is passed, so handler types need a one-argument constructor such as
            // Base_RecordSyncHandler(MapOfOneTypeOfRecset).
            var result = Activator.CreateInstance(type, thisMapOfRecSet) as IRecordSyncHandler;
            return result;
        }

        #endregion

        #region IRFHandler Members

        public string Name
        {
            get { return "CECreater"; }
        }

        #endregion


    }
    
}
