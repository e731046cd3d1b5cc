/*
 * Moves the DeviceMgmtSeamlessUpdateRmPsk bytes between the binary field and a CP value that wraps
 * them in a ByteArrayValue backed by a MemoryStream.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System.IO;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("DeviceMgmt", "DeviceMgmtSeamlessUpdateRmPsk", ProductFamily.ASTRO, "")]
    public class RmPskConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            var binField = this.ConvertTo<IBinaryField>(dlField);
            ByteArrayValue val = new ByteArrayValue()
            {
                Data = new MemoryStream(binField.BinValue)
            };
            dlField.CPValue = val;
        }

        public override void UnPack(IField dlField)
        {
            var binField = this.ConvertTo<IBinaryField>(dlField);
            // Reads the CP value from the field of that name in the first DeviceMgmt record rather
            // than from dlField itself, so at least one DeviceMgmt record must exist.
            var bitLv = binField.GetRecSetOfTopLevel("DeviceMgmt")[0].GetField("DeviceMgmtSeamlessUpdateRmPsk");
            ByteArrayValue val = bitLv.CPValue as ByteArrayValue;
            binField.BinValue = val.Data.ToArray();
        }
    }    
}
