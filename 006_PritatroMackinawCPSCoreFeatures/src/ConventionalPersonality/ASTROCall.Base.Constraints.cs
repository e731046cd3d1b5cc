/*
 * Attaches rule objects from ConventionalPersonalityConstraints to the ASTRO Call fields and
 * records dependency links between those fields and others. SetConstraints assigns applicability,
 * option-validity and editability rules field by field. SetupDependencies then links fields of
 * this section to fields in the parent conventional personality, the radio-wide and DVRS-wide
 * features, and the menu, button and remote speaker mic features. Both methods use the fields
 * built in Init, so Init must run first. SetupDependencies also needs Parent to be a
 * ConventionalPersonality, because the cast result is used without a check.
 */
using AcpBusinessLayer;
using SeldeTro;

namespace Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality
{
    public partial class ASTROCall
    {
         /// <summary>
         /// Sets the constraints for Cnv Per ASTRO Call
         /// </summary>
        public override void SetConstraints()
        {
			// The hot list field is a record reference, so only its applicability is ruled;
			// SetupDependencies links it to the Rx voice signal type alone.
			cnvPerASTROCallASTROCallHotList_A7488.IsApplicable = ConventionalPersonalityConstraints.conConventionalSignallingIsNotNonAstro;
			// Unlimited calling has the widest set of sources: selective call, call alert, Rx
			// voice signal type and both tactical inhibit operations are all registered for it in
			// SetupDependencies.
			cnvPerASTROCallASTROUnlimitedCalling_A7501.IsApplicable = ConventionalPersonalityConstraints.ConCnvPerAstroRxSigIsEnaAndCnvPerAstroCaEncIsEnaOrCnvPerAstroBasicScEncIsEna;
			cnvPerASTROCallAutoSelectiveCallTransmit_A7518.IsApplicable = ConventionalPersonalityConstraints.conAstroBasicSelCallEncIsEnabled;
			cnvPerASTROCallCallAlertRxTx_A7586.IsApplicable = ConventionalPersonalityConstraints.conCnvAstroDVRSActViaCallAlertApp;
			// IsIndexValid is assigned only to list fields here. The boolean, record-reference and
			// range fields get an applicability rule alone.
			cnvPerASTROCallCallAlertRxTx_A7586.IsIndexValid = ConventionalPersonalityConstraints.conCnvAstroDVRSActViaCallAlertValid;
			cnvPerASTROCallInCallUserAlertEnable_A8250.IsApplicable = ConventionalPersonalityConstraints.conAstroCallAllertIsEncodeORDecodeEncodeANDCnvPerASTROOrWithUnmuteEnable;
			cnvPerASTROCallSelectiveCallRxTx_A9114.IsApplicable = ConventionalPersonalityConstraints.conConventionalSignallingIsNotNonAstroAndRSI;
			// Selective call Rx/Tx is the only field in this method that also gets an editability
			// rule.
			cnvPerASTROCallSelectiveCallRxTx_A9114.IsEditable = ConventionalPersonalityConstraints.ConCnvPerFieldsEditabilityByZoneClone;
			// Kill and stun share one applicability rule but each has its own option-validity
			// rule.
			cnvPerTacticalInhibitKillOperation_A41553.IsApplicable = ConventionalPersonalityConstraints.ConTacticalInhibitEnAndTxSignalTypeIsAstro;
			cnvPerTacticalInhibitKillOperation_A41553.IsIndexValid = ConventionalPersonalityConstraints.ConKillEncodeDecodeBasedOnRxTxOption;
			cnvPerTacticalInhibitStunOperation_A41557.IsApplicable = ConventionalPersonalityConstraints.ConTacticalInhibitEnAndTxSignalTypeIsAstro;
			cnvPerTacticalInhibitStunOperation_A41557.IsIndexValid = ConventionalPersonalityConstraints.ConStunEncodeDecodeBasedOnRxTxOption;
			// Tactical services operation is the only field here with dependents outside this
			// section: the menu item and every button and RSM conventional-feature field
			// registered in SetupDependencies.
			cnvPerASTROCallTacticalServicesOperation.IsIndexValid = ConventionalPersonalityConstraints.ConTacticalServicesOperationIsValid;
			cnvPerASTROCallTacticalServicesOperation.IsApplicable = ConventionalPersonalityConstraints.ConTacticalServicesOperationIsApplicable;
			cnvPerASTROCallRadioUninhibitDecodeAction_A9045.IsIndexValid = ConventionalPersonalityConstraints.ConRadioUninhibitDecodeActionIsValid;
			cnvPerASTROCallRadioUninhibitDecodeAction_A9045.IsApplicable = ConventionalPersonalityConstraints.ConRadioUninhibitDecodeActionIsApplicable;
			// The two remote monitor fields take only applicability rules and are never linked in
			// SetupDependencies.
			cnvPerASTROCallRemotemonitorfrequencyoption.IsApplicable = ConventionalPersonalityConstraints.cnvPerASTROCallRemotemonitorfrequencyoptionIsApplicable;
			cnvPerASTROCallRemoteMonitorTxRxTime.IsApplicable = ConventionalPersonalityConstraints.cnvPerASTROCallRemoteMonitorTxRxTimeIsApplicable;
        }
		
        /// <summary>
        /// Sets the necessary dependency for Cnv Per ASTRO Call.
        /// </summary>
        public override void SetupDependencies()
        {    
        // Get a Cnv Per Object to dependency links.
        Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality cnvPerObject = Parent as Pritatro.MackinawCPS.CoreFeatures.ConventionalPersonality.ConventionalPersonality; 
        
			// Add dependencies
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallASTROCallHotList_A7488); 
		// Each call has the form Source.AddDependentObject(dependent), so the argument relies on
		// the receiver. Fields of this section also act as sources here; for example, selective
		// call feeds unlimited calling and auto selective call transmit.
		cnvPerASTROCallSelectiveCallRxTx_A9114.AddDependentObject(cnvPerASTROCallASTROUnlimitedCalling_A7501); 
		cnvPerASTROCallCallAlertRxTx_A7586.AddDependentObject(cnvPerASTROCallASTROUnlimitedCalling_A7501); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallASTROUnlimitedCalling_A7501); 
		cnvPerTacticalInhibitKillOperation_A41553.AddDependentObject(cnvPerASTROCallASTROUnlimitedCalling_A7501); 
		cnvPerTacticalInhibitStunOperation_A41557.AddDependentObject(cnvPerASTROCallASTROUnlimitedCalling_A7501); 
		cnvPerASTROCallSelectiveCallRxTx_A9114.AddDependentObject(cnvPerASTROCallAutoSelectiveCallTransmit_A7518); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallAutoSelectiveCallTransmit_A7518); 
		cnvPerObject.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerASTROCallAutoSelectiveCallTransmit_A7518); 
		// RefDVRSWide looks up the first record of feature 4142 on every access, so the DVRS
		// hardware enable source comes from that shared record rather than from this personality.
		RefDVRSWide.General.RadErgoWideDigitalVehicularRepeaterSystemDVRSHardwareEnable_A7911.AddDependentObject(cnvPerASTROCallCallAlertRxTx_A7586); 
		cnvPerObject.General.CnvPerFeaturesDVRSProf_A41794.AddDependentObject(cnvPerASTROCallCallAlertRxTx_A7586); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallCallAlertRxTx_A7586); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallInCallUserAlertEnable_A8250); 
		cnvPerASTROCallCallAlertRxTx_A7586.AddDependentObject(cnvPerASTROCallInCallUserAlertEnable_A8250); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallSelectiveCallRxTx_A9114); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerTacticalInhibitKillOperation_A41553); 
		// Kill and stun each depend on the same three sources: Rx voice signal type, radio-wide
		// tactical inhibit enable and ASTRO system signaling.
		RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(cnvPerTacticalInhibitKillOperation_A41553); 
		cnvPerObject.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerTacticalInhibitKillOperation_A41553); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerTacticalInhibitStunOperation_A41557); 
		RefRadioWide.UserInformationAndPasswords.RadWideUserInformationAndPasswordsTacticalInhibitEnable_A34405.AddDependentObject(cnvPerTacticalInhibitStunOperation_A41557); 
		cnvPerObject.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerTacticalInhibitStunOperation_A41557); 
		// RefRadioLock and RefRadioWide both return the first record of feature 2045. These radio
		// lock and password fields therefore come from the same record that supplies tactical
		// inhibit enable.
		RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsRadioLock_A8836.AddDependentObject(cnvPerASTROCallRadioUninhibitDecodeAction_A9045); 
		RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsMandatoryPassword_A8461.AddDependentObject(cnvPerASTROCallRadioUninhibitDecodeAction_A9045); 
		RefRadioLock.UserInformationAndPasswords.RadWideUserInformationandPasswordsUnlockPassword_A8690.AddDependentObject(cnvPerASTROCallRadioUninhibitDecodeAction_A9045); 
		cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044.AddDependentObject(cnvPerASTROCallTacticalServicesOperation); 
		cnvPerObject.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerASTROCallTacticalServicesOperation); 
		cnvPerObject.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerASTROCallTacticalServicesOperation); 
		// Rx voice signal type is itself registered as a dependent of Tx voice signal type and
		// ASTRO system. A change to either of those can therefore reach, through it, the nine
		// fields linked to Rx voice signal type.
		cnvPerObject.TxOptions.CnvPerTxOptionsTxVoiceSignalType_A9574.AddDependentObject(cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044); 
		cnvPerObject.Signaling.CnvPerSignalingASTROSystem_A7498.AddDependentObject(cnvPerObject.RxOptions.CnvPerRxOptionsRxVoiceSignalType_A9044); 
		// Here the direction reverses: the menu item field in record 0, section 10024 of feature
		// 2088 becomes a dependent of tactical services operation. The cast result is used
		// unchecked, so that section must exist with this type.
		CnvPerASTROCallTacticalServicesOperation.AddDependentObject((SeldeTro.FeatureManager.GetFeature(2088)[0][10024] as Pritatro.MackinawCPS.CoreFeatures.MenuItems.General).DispMenuConventionalSelectedMenuItems_A21736);
		// The buttons feature may be absent or of another type, in which case no button fields are
		// linked.
		var btnRecset = SeldeTro.FeatureManager.GetFeature(2042) as Pritatro.MackinawCPS.CoreFeatures.Buttons.ButtonsRecset;
		if (btnRecset != null)
		{
			// Only the first button record is read. Its section 10091 holds the embedded recordset
			// whose nodes are walked below.
			var pbtnInnerReset = btnRecset[0][10091].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerRecset;
			if (pbtnInnerReset != null)
			{
				foreach (AcpBusinessLayer.FeatureNode node in pbtnInnerReset)
				{
					// Each node's section 10092 is used without a null check, so every node must
					// hold that section type. Each button's conventional feature field then
					// depends on tactical services operation.
					var pbtnInnerSec = node[10092] as Pritatro.MackinawCPS.CoreFeatures.Buttons.PortableButtonInnerSection;
					CnvPerASTROCallTacticalServicesOperation.AddDependentObject(pbtnInnerSec.BtnGeneralConventionalFeature_A19544);
				}
			}
		}		
		// The remote speaker mic feature repeats the button pattern with sections 10079 and 10080.
		// If the feature or its embedded recordset is missing, no RSM fields are linked.
		var rsmRecset = SeldeTro.FeatureManager.GetFeature(2036) as Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic.RemoteSpeakerMicRecset;
		if (rsmRecset != null)
		{
			var rsmbtnInnerReset = rsmRecset[0][10079].EmbeddedRecset as Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic.RSMButtonInnerRecset;
			if (rsmbtnInnerReset != null)
			{
				foreach (AcpBusinessLayer.FeatureNode node in rsmbtnInnerReset)
				{
					var rsmbtnInnerSec = node[10080] as Pritatro.MackinawCPS.CoreFeatures.RemoteSpeakerMic.RSMButtonInnerSection;
					// Each RSM conventional feature field becomes a dependent of tactical services
					// operation, matching the button loop.
					CnvPerASTROCallTacticalServicesOperation.AddDependentObject(rsmbtnInnerSec.RadErgoCfgRSMlConventionalFeature_A19640);
				}
			}
		}
			
        }
    }
}
