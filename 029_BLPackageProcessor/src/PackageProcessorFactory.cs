/*
 * Looks up the processor for a pair of PAC type and package type in a two-level dictionary. The
 * dictionary is filled once, when the single shared instance is created. Each registered processor
 * object is reused for every call that asks for its pair. A missing pair raises a plain Exception
 * that names the missing key.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Pritatro.CommonCPS.Server.EntityModel;
using BL.PackageProcessor.FW;
using BL.PackageProcessor.LP;
using BL.PackageProcessor.PCR;

namespace BL.PackageProcessor
{
    public class PackageProcessorFactory
    {
        public static PackageProcessorFactory Instance
        {
            get
            {
                return PackageProcessorFactory._self;
            }
        }

        /// <summary>
        /// The PAC type is checked first, so for an unknown PAC type the message names it even if
        /// the package type is also unknown.
        /// </summary>
        public IPkgProcessor GetPackageProcessor(PACType pacType, PackageType pkgType)
        {
            if (!pkgProcessorMap.Keys.Contains(pacType))
            {
                throw new Exception("cannot find pactype for package processor: " + pacType.ToString());
            }

            if (!pkgProcessorMap[pacType].Keys.Contains(pkgType))
            {
                throw new Exception("cannot find package type for package processor: " + pkgType.ToString());
            }

            return pkgProcessorMap[pacType][pkgType];

        }

        /// <summary>
        /// Initialized before the constructor body runs, so AddPkgProcessor always finds a map.
        /// </summary>
        Dictionary<PACType, Dictionary<PackageType, IPkgProcessor>> pkgProcessorMap = new Dictionary<PACType, Dictionary<PackageType, IPkgProcessor>>();

        /// <summary>
        /// Created eagerly when the class is first used; the constructor is private, so Instance is
        /// the only way to reach the map.
        /// </summary>
        private static PackageProcessorFactory _self = new PackageProcessorFactory();

        /// <summary>
        /// Ten registrations: PCR has separate FW and Firmware entries, and XTS gets its own new
        /// instances of the APX VA and firmware processors.
        /// </summary>
        private PackageProcessorFactory()
        {
            AddPkgProcessor(PACType.APX, PackageType.Firmware, new APXFWProcessor());
            AddPkgProcessor(PACType.APX, PackageType.LP, new APXLPProcessor());
            AddPkgProcessor(PACType.APX, PackageType.VA, new APXVAProcessor());
            AddPkgProcessor(PACType.PCR, PackageType.VA, new PCRVAProcessor());
            AddPkgProcessor(PACType.PCR, PackageType.TTS, new PCRTTSProcessor());
            AddPkgProcessor(PACType.PCR, PackageType.LP, new PCRLPProcessor());
            AddPkgProcessor(PACType.PCR, PackageType.FW, new PCRFWProcessor());
            AddPkgProcessor(PACType.PCR, PackageType.Firmware, new PCRFirmwareProcessor());
            AddPkgProcessor(PACType.XTS, PackageType.VA, new APXVAProcessor());
            AddPkgProcessor(PACType.XTS, PackageType.Firmware, new APXFWProcessor());
        }

        private void AddPkgProcessor(PACType pactype, PackageType pkgType, IPkgProcessor processor)
        {
            // The inner map for a PAC type is created on its first registration.
            if (!pkgProcessorMap.Keys.Contains(pactype))
            {
                pkgProcessorMap[pactype] = new Dictionary<PackageType, IPkgProcessor>();
            }

            // Registering the same pair twice throws during construction, and Instance would then
            // throw TypeInitializationException.
            if (pkgProcessorMap[pactype].Keys.Contains(pkgType))
            {
                throw new Exception("duplicated process");
            }

            pkgProcessorMap[pactype][pkgType] = processor;
        }
    }
}
