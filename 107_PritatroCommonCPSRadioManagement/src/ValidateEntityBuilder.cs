/*
 * Builds ValidateEntitySet objects, each naming one related object and its ValidateFieldType and
 * listing ValidatedField entries that carry a Uuid, type and timestamp copied from the entities
 * the caller passes in. Each public Create method hands its argument to the matching
 * BuildBasicEntitySet overload, which yields a set with one entry for that object. Only device
 * deletion appends more entries: the radio's last job and its working codeplug.
 */
using System;
using System.Collections.Generic;
using Pritatro.CommonCPS.Server.EntityModel;
using Pritatro.CommonCPS.Server.CommonDBConstants;

namespace Pritatro.CommonCPS.RadioManagement.SharedServices
{
    internal static class ValidateEntityBuilder
    {
        /// <summary>
        /// Entries are ordered device, job, working codeplug; a radio with a last job but no
        /// working codeplug yields two entries, Device then Job.
        /// </summary>
        public static ValidateEntitySet CreateValidateEntityForDeleteDevice(Radio device)
        {
            ValidateEntitySet validateEntitySetForDeleting = BuildBasicEntitySet(device);

            AddJobEntity(device, validateEntitySetForDeleting);
            AddWorkingCpEntity(device, validateEntitySetForDeleting);

            return validateEntitySetForDeleting;
        }

        public static ValidateEntitySet CreateValidateEntityForDeleteConfiguration(ConfigurationViewSummary configuration)
        {
            return BuildBasicEntitySet(configuration);
        }

        /// <summary>
        /// Uses the Device overload, so the set holds only the radio entry, without the job and
        /// codeplug entries that deletion adds.
        /// </summary>
        public static ValidateEntitySet CreateValidateEntityForSaveAndApplyTempConfiguration(Radio radio)
        {
            return BuildBasicEntitySet(radio);
        }

        public static ValidateEntitySet CreateValidateEntityForApplyConfiguration(Radio device, ConfigurationViewSummary configuration)
        {
            return BuildBasicEntitySet(configuration);
        }

        public static ValidateEntitySet CreateValidateEntityForDeleteTelePortSet(RecordSummary emItem)
        {
            return BuildBasicEntitySet(emItem);
        }

        public static ValidateEntitySet CreateValidateEntityForApplyIPProgramSystem(Radio radio, IPProgramSystem sys)
        {
            return BuildBasicEntitySet(sys);
        }

        /// <summary>
        /// Adds a Codeplug entry only when WorkingCodeplugUuid has a value; the timestamp comes
        /// from the WorkingCodeplug object, so that object must be loaded whenever the Uuid is set,
        /// or reading Timestamp throws NullReferenceException.
        /// </summary>
        private static void AddWorkingCpEntity(Radio device, ValidateEntitySet entitySet)
        {
            if (device.WorkingCodeplugUuid.HasValue)
            {
                ValidatedField fElement = new ValidatedField();
                fElement.Uuid = device.WorkingCodeplugUuid.Value;
                fElement.Type = ValidateFieldType.Codeplug;
                fElement.Timestamp = device.WorkingCodeplug.Timestamp;
                entitySet.ValidateEntityList.Add(fElement);
            }
        }

        /// <summary>
        /// Same rule for the last job: a Job entry is added only when LastJobUuid has a value, and
        /// LastJob must then be non-null for its Timestamp to be read.
        /// </summary>
        private static void AddJobEntity(Radio device, ValidateEntitySet entitySet)
        {
            if (device.LastJobUuid.HasValue)
            {
                ValidatedField fElement = new ValidatedField();
                fElement.Uuid = device.LastJobUuid.Value;
                fElement.Type = ValidateFieldType.Job;
                fElement.Timestamp = device.LastJob.Timestamp;
                entitySet.ValidateEntityList.Add(fElement);
            }
        }

        /// <summary>
        /// The set's RelatedObject and its single entry both point at the radio itself, typed
        /// Device, with the radio's own Timestamp.
        /// </summary>
        private static ValidateEntitySet BuildBasicEntitySet(Radio device)
        {
            ValidateEntitySet entitySet = new ValidateEntitySet
            {
                RelatedObject = device.Uuid,
                Type = ValidateFieldType.Device,
                ValidateEntityList = new List<ValidatedField>()
            };

            ValidatedField validatedItem = new ValidatedField();
            validatedItem.Uuid = device.Uuid;
            validatedItem.Type = ValidateFieldType.Device;
            validatedItem.Timestamp = device.Timestamp;
            entitySet.ValidateEntityList.Add(validatedItem);

            return entitySet;

        }

        /// <summary>
        /// Internal rather than private, so other code in the assembly can call this overload
        /// directly; it yields one Configuration entry holding the configuration's Uuid and
        /// Timestamp.
        /// </summary>
        internal static ValidateEntitySet BuildBasicEntitySet(ConfigurationViewSummary configuration)
        {
            ValidateEntitySet validateEntitySetForCfg = new ValidateEntitySet();
            validateEntitySetForCfg.RelatedObject = configuration.Uuid;
            validateEntitySetForCfg.Type = ValidateFieldType.Configuration;
            validateEntitySetForCfg.ValidateEntityList = new List<ValidatedField>() ;
            ValidatedField validate = new ValidatedField();
            validate.Uuid = configuration.Uuid;
            validate.Type = ValidateFieldType.Configuration;
            validate.Timestamp = configuration.Timestamp;
            validateEntitySetForCfg.ValidateEntityList.Add(validate);
            return validateEntitySetForCfg ;

        }

        private static ValidateEntitySet BuildBasicEntitySet(RecordSummary emItem)
        {
            ValidateEntitySet validateEntitySetForCfg = new ValidateEntitySet();
            // The UUID string goes through the Guid constructor, which throws FormatException for
            // text that is not a GUID and ArgumentNullException for null; it is parsed again for
            // the entry below, so RelatedObject and the entry Uuid are equal.
            validateEntitySetForCfg.RelatedObject = new Guid(emItem.UUID);
            validateEntitySetForCfg.Type = ValidateFieldType.AstroTelePortSet;
            validateEntitySetForCfg.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validate = new ValidatedField();
            validate.Uuid = new Guid(emItem.UUID);
            validate.Type = ValidateFieldType.AstroTelePortSet;
            validate.Timestamp = emItem.Timestamp;
            validateEntitySetForCfg.ValidateEntityList.Add(validate);
            return validateEntitySetForCfg;
        }

        /// <summary>
        /// One IPProgramSystem entry keyed by the system's Uuid and Timestamp.
        /// </summary>
        private static ValidateEntitySet BuildBasicEntitySet(IPProgramSystem sys)
        {
            ValidateEntitySet validateEntitySetForCfg = new ValidateEntitySet();
            validateEntitySetForCfg.RelatedObject = sys.Uuid;
            validateEntitySetForCfg.Type = ValidateFieldType.IPProgramSystem;
            validateEntitySetForCfg.ValidateEntityList = new List<ValidatedField>();
            ValidatedField validate = new ValidatedField();
            validate.Uuid = sys.Uuid;
            validate.Type = ValidateFieldType.IPProgramSystem;
            validate.Timestamp = sys.Timestamp;
            validateEntitySetForCfg.ValidateEntityList.Add(validate);
            return validateEntitySetForCfg;
        }
    }
}
