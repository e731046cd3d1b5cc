/*
 * Handles the enterprise Wi-Fi codeplug ID as raw bytes. Pack ignores the field's current value
 * and writes the 16 bytes of a fresh random GUID as the CP value, so every pack produces a new ID.
 * UnPack copies the CP bytes back into the binary field.
 */
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using BL.Core.Interface;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.IO;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("DeviceMgmt", "DeviceMgmtEnterpriseWifiCodeplugId", ProductFamily.ASTRO, "")]
    public class CodeplugIdConverter : AbstractBLValueConverter
    {
        public override void Pack(IField dlField)
        {
            var ret = this.ConvertTo<IBinaryField>(dlField);

            Guid g = Guid.NewGuid();
            var bytes = g.ToByteArray();

            ByteArrayValue b = new ByteArrayValue()
            {
                Data = new MemoryStream(bytes)
            };
            dlField.CPValue = b;
        }

        public override void UnPack(IField dlField)
        {
            var binField = this.ConvertTo<IBinaryField>(dlField);
            // Unpack reads the bytes of this field's own CP value.
            var bitLv = dlField;
            // Expects a ByteArrayValue; any other CP value yields null here.
            ByteArrayValue val = bitLv.CPValue as ByteArrayValue;
            binField.BinValue = val.Data.ToArray();
        }

    }
}
