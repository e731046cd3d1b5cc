/*
 * Turns a configuration into an MVO entry, but only for the APX kind of configuration; any other
 * kind gives null.
 */
using BL.Constructor.Interface;
using BL.Core.Interface;
using BL.Utility;
using Pritatro.CommonCPS.CommonContract;
using Pritatro.CommonCPS.Server.EntityModel;
using System;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    public static class Extension
    {
        public static MVOEntry ToMVOEntry(this Configuration config)
        {
            if (config is APXConfiguration)
            {
                // Uses the original model number and version. The options come from a zipped XML
                // string deserialized into a list of options, and are null if the result is not
                // that list type.
                return new ASTROMVOEntry
                {
                    ModelNumber = (config as APXConfiguration).OriginalModelNumber,
                    Version = new BLVersion(config.OrginalCPVersion),

                    Options = Serializer.Deserialize_FromXMLZipString(config.Original_OptionsWithPCI, typeof(List<HOption>)) as List<HOption>
                };
            }
            else
            {
                return null;
            }
        }
    }
}
