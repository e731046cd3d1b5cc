namespace Pritatro.CommonCPS.ResourceRepository
{
    /// <summary>
    /// The English texts of the older screens (131 jobs, 132 and 133 PCR keys, 091 and 092 PCR
    /// licences). The product's texts are not in
    /// the tree: these are made from their names.
    /// </summary>
    public partial class Resources
    {
        public const string Add_Privacy_Key = "Add Privacy Key";
        public const string Add_Symmetric_Key = "Add Symmetric Key";
        public const string Error_DuplicateKeyAlias = "A key with this alias already exists.";
        public const string Error_DuplicatePrivacyKeyID = "A privacy key with this ID already exists.";
        public const string Error_DuplicateSymmetricKeyID = "A symmetric key with this ID already exists.";
        public const string Error_InvalidPrivacyKeyID = "The privacy key ID must be a number from 1 to 255.";
        public const string Error_InvalidPrivacyKeyValue = "The privacy key value must be 1 to 16 hexadecimal digits.";
        public const string Error_InvalidSymmetricKeyID = "The symmetric key ID must be a number from 1 to 255.";
        public const string Error_InvalidSymmetricKeyValue = "The symmetric key value must be 10 or 64 hexadecimal digits.";
        public const string Error_KeyAliasTooLong = "The key alias must be at most 16 characters.";
        public const string Error_PrivacyKeyAliasNull = "The privacy key alias cannot be empty.";
        public const string Error_PrivacyKeyAlias_Whitespace = "The privacy key alias cannot be only spaces.";
        public const string Error_SymmetricKeyAliasNull = "The symmetric key alias cannot be empty.";
        public const string Error_SymmetricKeyAlias_Whitespace = "The symmetric key alias cannot be only spaces.";
        public const string General_JobCount = "Jobs";
        public const string General_Selected = "Selected";
        public const string Device_View = "Devices";
        public const string Job_View = "Jobs";
        public const string Load_Job_Failed = "Loading the jobs from the server failed.";
        public const string Search_Failed = "The search failed.";
        public const string General_SymmetricKeys = "Symmetric Keys";
        public const string Load_Privacy_key_Data_From_Server_Failed = "Loading the privacy keys from the server failed.";
        public const string Load_Symmetric_key_Data_From_Server_Failed = "Loading the symmetric keys from the server failed.";
        public const string New_Key_Failed = "Adding the key failed.";
        public const string General_RadioLicenses = "Radio Licenses";
        public const string PcrLicensedFeaturesError = "The licensed features can't be read:";
        public const string License_Status_PCR_Disabled = "Disabled";
        public const string License_Status_PCR_Free = "Free";
        public const string License_Status_PCR_Active = "Active";
        public const string Licenses_RestoreProcess_Start = "Restoring the licenses...";
        public const string License_Restore_CheckRadioStatus = "The licenses of radio {0} can't be restored now: the radio is not read yet or has a job in progress.";
        public const string License_Restore_Processing = "Restoring the licenses of radio {0}...";
        public const string License_Restore_Completed = "The licenses of radio {0} are restored.";
        public const string License_Restore_Error = "The licenses of radio {0} could not be restored: {1}";
        public const string RMC_PM_UpgradeCodeplugFailed = "The radio's template could not be upgraded with the features.";
    }
}
