/*
 * Gathers string keys for one KMF profile entry. They cover OTAR information such as security
 * levels, attempt counts and timers, data transport port and address keys, a lab tool key for the
 * last user-selected profile, and key list settings. Like the other sets, it holds only const
 * strings that callers compile in. Value prefixes vary between SecKmfProf and SecKmfProfile, so
 * the exact text matters.
 */
using System;

namespace ASTRO.RadioFeatures.Consts
{
    [Serializable]
    sealed public class SecureKMFProfileSet
    {
        public const string ErasePreviousKeysetonOTARChangeover="SecKmfProfASTROOTARInformationErasePreviousKeysetonOTARChangeover_A7978";
        public const string IndividualASTROOTARRadioID="SecKmfProfASTROOTARInformationIndividualASTROOTARRadioID_A8285";
        public const string OTARRxSecurityLevel="SecKmfProfASTROOTARInformationOTARRxSecurityLevel_A8674";
        public const string OTARTxSecurityLevel="SecKmfProfASTROOTARInformationOTARTxSecurityLevel_A8677";
        public const string RekeyRequestStatusAlertTone="SecKmfProfASTROOTARInformationRekeyRequestStatusAlertTone_A8928";
        public const string ResponseKind="SecKmfProfASTROOTARInformationResponseKind_A8947";
        public const string UserSelectableRekeyRequest="SecKmfProfASTROOTARInformationUserSelectableRekeyRequest_A9608";
        public const string SecureKMFProfile="SecKmfProfASTROOTARInformationKeyofSecureKMFProfile_A12663";
        /// <summary>
        /// NumberofAttempts, OTARInactivityTimerhrs and TimeBetweenAttemptssec show their units in
        /// the member names, but the inactivity value ends in hr, not hrs.
        /// </summary>
        public const string NumberofAttempts="SecKmfProfASTROOTARInformationNumberofAttempts_A8576";
        public const string OTARInactivityTimerhrs="SecKmfProfASTROOTARInformationOTARInactivityTimerhr_A8673";
        public const string TimeBetweenAttemptssec="SecKmfProfASTROOTARInformationTimeBetweenAttemptssec_A9375";
        /// <summary>
        /// Data transport keys for the KMF UDP port, the subscriber OTAR port and the KMF IP
        /// address.
        /// </summary>
        public const string KMFUDPPort="SecKmfProfDataTransportKMFUDPPort_A8384";
        public const string SubscriberOTARPort="SecKmfProfDataTransportSubscriberOTARPort_A9226";
        public const string KMFIPAddress="SecKmfProfDataTransportKMFIPAddress_A8375";
        public const string LastUserSelectedProfileKey="SecKmfProfLabtoolLastUserSelectedProfileKey_A8416";
        /// <summary>
        /// From here on, the values end in bare digits. SecureProfileGUID and InfiniteUKEKRetention
        /// use a SecKmfProfile prefix instead of SecKmfProf.
        /// </summary>
        public const string RadioInhibitViaASTROOTAR = "SecKmfProfRadioInhibitViaASTROOTAR_43690";
        public const string SecureProfileGUID = "SecKmfProfileSecureProfileGUID_43662";
        public const string IndependentKeyList = "SecKmfProfGenIndependentKeyList_43597";
        public const string EraseAllKeys = "SecKmfProfKeyListMgmtEraseAllKeys_43650";
        public const string InfiniteUKEKRetention = "SecKmfProfileInfiniteUKEKRetention_43651";
        public const string OTARGenerateKeyLossKey = "SecKmfProfOTARGenerateKeyLossKey_43652";
        public const string KVLFipsLevel3ApprovedMode = "SecKmfProfKVLFIPSLevel3ApprovedMode_43653";
        public const string UserSelectable = "SecKmfProfUserSelectable_43657";
        public const string ErasePreviousOnUserChange = "SecKmfProfErasePreviousOnUserChange_43658";
    }
}
