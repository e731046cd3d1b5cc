/*
 * Writes the sync types description of four PAC types to XML files, then gets each PAC type's
 * description from the shared helper.
 */
using System.Collections.Generic;
using BL.MapOfSyncProperties;
using BL.RadioDataHandler.Factory;
using Client.Controller;
using Pritatro.Common.RadioSyncAlgorithm;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.EntityModel.GenericModel;
using Pritatro.CommonCPS.CommonContract;
using System.IO;
using System.Windows.Forms;

namespace Client.Commands.CExport
{
    public class CmdExportSyncTypesDescription : IMenuCommand
    {

        public CmdExportSyncTypesDescription()
        {

        }

        public bool CanAction()
        {
            return true;
        }

        public void DoAction(object arg)
        {
            // Standard, CPS, Glycerol and AutoCPS are handled in this order, one file each.
            List<PACType> lstVector = new List<PACType>() { PACType.Standard, PACType.CPS, PACType.Glycerol, PACType.AutoCPS};
            foreach (PACType vector in lstVector)
            {
                BL.RadioDataHandler.Interface.ISyncMapHandler handle = RadioDataHandlerFactory.CreateSyncMapHandler(vector);
                CreateEmptySyncMapXML(vector, handle);
            }

            foreach (PACType vector in lstVector)
            {
                SyncTypesDescription description = SyncTypesDescriptionHelper.Instance.GetSyncTypesDescription(vector);
            }
        }


        private void CreateEmptySyncMapXML(PACType pri_PACType, BL.RadioDataHandler.Interface.ISyncMapHandler syncMapHandler)
        {
            // The file is named after the PAC type and placed at the root of drive C, and an
            // existing file with the same name is written over.
            string syncMapfilePath = System.IO.Path.GetFullPath(string.Format(@"c:\{0}_EmptySyncMapXML.xml",
                pri_PACType.ToString()));
            // The handler is cast to BaseSyncMapHandler to reach its description, and the cast
            // throws InvalidCastException for any other handler type.
            Serializer.Serialize_DataContract_ToXMLFile(((BaseSyncMapHandler)syncMapHandler).syncTypesDescription, syncMapfilePath);
        }
    }

}
