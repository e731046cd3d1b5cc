/*
 * Defines one configuration section of twelve settings, seven bounded integer timers and five text
 * values, each held in a framework field object that the section builds, labels with a resource
 * string, assigns a user view level and a transfer order, and then exposes through flat
 * pass-through properties. The parameterless Init, run from the public constructor, builds every
 * field with explicit integer bounds. The list-taking Init rebuilds only the fields named in its
 * list, and only while AppInfoManager.DropOperation is set. Both overloads end by stamping the
 * section's name, Id 10073, label and transfer order 6. Every accessor reads through to the
 * current field object with no null check, so a field must be built before any of its properties
 * are used.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using AcpBusinessLayer;
using SeldeTro;


namespace Pritatro.MackinawCPS.CoreFeatures.DataWide
{
  /// <summary>
  /// Marked Serializable so instances can pass through .NET serialization; the protected
  /// constructor taking SerializationInfo and StreamingContext is the matching hook, and it hands
  /// everything to the FeatureSection base without doing any work of its own.
  /// </summary>
  [Serializable]
  public class LabtoolDATA_CFG : AcpBusinessLayer.FeatureSection
  {
    /// <summary>
    /// Range field for the context activation holdoff timer. Init builds it with 300 as the first
    /// argument and the pair 1 and 300 after its resource label, the Admin view, transfer order -1
    /// and hex display off.
    /// </summary>
    private AcpSimpleRangeField labtoolContextActivationHoldoffTimerSec;
    /// <summary>
    /// Range field built by Init with 60 first and the pair 0 and 255, the CustomerAdmin view and
    /// transfer order -1; it and the random access timer are the only range fields whose lower
    /// number is 0.
    /// </summary>
    private AcpSimpleRangeField dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
    /// <summary>
    /// Range field built by Init with 30 first and the pair 1 and 120, the CustomerAdmin view and
    /// transfer order 50, the first slot of the 50 to 57 sequence.
    /// </summary>
    private AcpSimpleRangeField labtoolContextRenewalTimerMin;
    /// <summary>
    /// Range field built by Init with 60 first and the pair 1 and 300, the CustomerAdmin view and
    /// transfer order 51.
    /// </summary>
    private AcpSimpleRangeField dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
    /// <summary>
    /// Range field built by Init with 10 first and the pair 1 and 255, the Admin view and transfer
    /// order 52; with the holdoff timer it is one of only two fields set to Admin.
    /// </summary>
    private AcpSimpleRangeField labtoolDefaultReadyTimerSec;
    /// <summary>
    /// Range field built by Init with 180 first and the pair 1 and 600, the widest pair of any
    /// range field, the CustomerAdmin view and transfer order -1.
    /// </summary>
    private AcpSimpleRangeField dataWideDVRSActWaitTime_A40128;
    /// <summary>
    /// Range field built by Init with 195 first and the pair 0 and 511, the CustomerAdmin view and
    /// transfer order -1.
    /// </summary>
    private AcpSimpleRangeField randomAccessAckTimerMsec_42016;
    /// <summary>
    /// Declared as AcpField&lt;string&gt; but always assigned an AcpStringField, so that class must
    /// derive from or otherwise be assignable to AcpField&lt;string&gt;. Init gives it the trailing
    /// number 128, the CustomerAdmin view and transfer order 53.
    /// </summary>
    private AcpField<string> dataWideLabtoolDeviceProvisioningServiceIDScope_43553;
    /// <summary>
    /// String field whose default is the five-character text "USgov"; its trailing constructor
    /// number is 6, the smallest of the five string fields, and its transfer order is 54.
    /// </summary>
    private AcpField<string> cloudRegion_43554;
    /// <summary>
    /// String field with trailing constructor number 256, the only string field above 255, and
    /// transfer order 55.
    /// </summary>
    private AcpField<string> dataWideLabtoolDeviceProvisioningServiceURI_43555;
    /// <summary>
    /// String field with trailing constructor number 255 and transfer order 56.
    /// </summary>
    private AcpField<string> dataWideIdentityManagementGatewayHostname_43556;
    /// <summary>
    /// Last string field, with trailing constructor number 255 and transfer order 57, the highest
    /// per-field order in the section.
    /// </summary>
    private AcpField<string> dataWideVirtualPartnerGatewayHostname_43557;

    /// <summary>
    /// Builds a section that is ready to use at once: after the base attaches the parent node,
    /// Init() creates all twelve fields, so every accessor below works as soon as construction
    /// returns.
    /// </summary>
    public LabtoolDATA_CFG(AcpBusinessLayer.FeatureNode parent) : base(parent)
    {
      // Init is virtual and is called from the constructor, so in a derived class its override
      // runs before the derived constructor body; an override cannot rely on state that body sets.
      Init();
    }

    /// <summary>
    /// Deserialization path. It calls neither Init overload itself, so whether the twelve field
    /// objects exist afterwards depends entirely on what base(info, context) restores; any field
    /// left null makes its accessors throw NullReferenceException.
    /// </summary>
    protected LabtoolDATA_CFG(System.Runtime.Serialization.SerializationInfo info, System.Runtime.Serialization.StreamingContext context) : base(info, context){}


    /// <summary>
    /// Creates all twelve fields from scratch, replacing any objects a previous call stored, then
    /// sets the section metadata. Range fields use the ten-argument constructor with an explicit
    /// pair of bounds, and string fields use the five-argument constructor. In every range field
    /// the first number lies inside its pair, for example 195 between 0 and 511.
    /// Init(List&lt;string&gt;) repeats these defaults, labels, views and orders, so a change here
    /// must be copied there.
    /// </summary>
    public override void Init()
    {



      
//Field LabtoolContextActivationHoldoffTimerSecAPCO25
    labtoolContextActivationHoldoffTimerSec = new AcpSimpleRangeField(300,
      this,
      "LabtoolContextActivationHoldoffTimerSec",
      CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFTIMERSEC,
      1,
      300,
      null,
      null
      ,0
      ,1
      );
//LabtoolContextActivationHoldoffTimerSecAPCO25
            this.labtoolContextActivationHoldoffTimerSec.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Admin;
      // Transfer order -1 keeps this field out of the 50 to 57 sequence used by the positioned
      // fields; the OTAP, DVRS and random access timers also use -1, and Init(List<string>) writes
      // the same -1 for each of them.
      this.labtoolContextActivationHoldoffTimerSec.DataTransferOrder = -1;
      // Hex display is switched off on all seven range fields in both Init overloads; the string
      // fields never set ShowHexValue at all.
      this.labtoolContextActivationHoldoffTimerSec.ShowHexValue = false;
      //Field DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668APCO25
    dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668 = new AcpSimpleRangeField(60,
      this,
      "DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668",
      CommonResources.AcgResources.ID_OTAPDEFAULTINACTIVITYTIMER,
      0,
      255,
      null,
      null
      ,0
      ,1
      );
//DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668APCO25
            this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // The lower number 0 passed above, instead of the 1 used by most timers, means this pair
      // covers 256 values from 0 to 255.
      this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.DataTransferOrder = -1;
      this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.ShowHexValue = false;
      //Field LabtoolContextRenewalTimerMinAPCO25
    labtoolContextRenewalTimerMin = new AcpSimpleRangeField(30,
      this,
      "LabtoolContextRenewalTimerMin",
      CommonResources.AcgResources.ID_CONTEXTRENEWALTIMERMIN,
      1,
      120,
      null,
      null
      ,0
      ,1
      );
//LabtoolContextRenewalTimerMinAPCO25
            this.labtoolContextRenewalTimerMin.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // Orders 50, 51 and 52 go to the renewal, packet data activate and ready timers in that
      // sequence, and the string fields continue from 53 to 57 with no gaps. Inserting a
      // positioned field means renumbering every field after it, in both Init overloads.
      this.labtoolContextRenewalTimerMin.DataTransferOrder = 50;
      // This block shows the complete setup for a positioned range field: construct, set the view,
      // set the order, switch off hex display.
      this.labtoolContextRenewalTimerMin.ShowHexValue = false;
      //Field DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686APCO25
    dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686 = new AcpSimpleRangeField(60,
      this,
      "DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686",
      CommonResources.AcgResources.ID_PACKETDATAACTIVATEWAITTIMERSEC,
      1,
      300,
      null,
      null
      ,0
      ,1
      );
//DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686APCO25
            this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // Shares the pair 1 and 300 with the holdoff timer but starts from 60 rather than 300, and
      // unlike that timer it has a real transfer order and the CustomerAdmin view.
      this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.DataTransferOrder = 51;
      this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.ShowHexValue = false;
      //Field LabtoolDefaultReadyTimerSecAPCO25
    labtoolDefaultReadyTimerSec = new AcpSimpleRangeField(10,
      this,
      "LabtoolDefaultReadyTimerSec",
      CommonResources.AcgResources.ID_DEFAULTREADYTIMERSEC,
      1,
      255,
      null,
      null
      ,0
      ,1
      );
//LabtoolDefaultReadyTimerSecAPCO25
            this.labtoolDefaultReadyTimerSec.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Admin;
      // Order 52 is the last range-field slot; the next order, 53, goes to the first string field.
      this.labtoolDefaultReadyTimerSec.DataTransferOrder = 52;
      this.labtoolDefaultReadyTimerSec.ShowHexValue = false;
      //Field DataWideDVRSActWaitTime_A40128APCO25
    dataWideDVRSActWaitTime_A40128 = new AcpSimpleRangeField(180,
      this,
      "DataWideDVRSActWaitTime_A40128",
      CommonResources.AcgResources.ID_DVRSACTIVATIONWAITTIMESEC,
      1,
      600,
      null,
      null
      ,0
      ,1
      );
//DataWideDVRSActWaitTime_A40128APCO25
            this.dataWideDVRSActWaitTime_A40128.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // Unpositioned, like the holdoff, OTAP and random access timers; its first argument 180 sits
      // well inside the 1 to 600 pair.
      this.dataWideDVRSActWaitTime_A40128.DataTransferOrder = -1;
      this.dataWideDVRSActWaitTime_A40128.ShowHexValue = false;
      //Field RandomAccessAckTimerMsec_42016APCO25
    randomAccessAckTimerMsec_42016 = new AcpSimpleRangeField(195,
      this,
      "RandomAccessAckTimerMsec_42016",
      CommonResources.AcgResources.ID_ENHANCEDDATARANDOMACCESSACKTIMERMSEC,
      0,
      511,
      null,
      null
      ,0
      ,1
      );
//RandomAccessAckTimerMsec_42016APCO25
            this.randomAccessAckTimerMsec_42016.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // With the pair 0 and 511 and first argument 195, this is the second range field that admits
      // 0 as its lower number.
      this.randomAccessAckTimerMsec_42016.DataTransferOrder = -1;
      this.randomAccessAckTimerMsec_42016.ShowHexValue = false;
      //Field DataWideLabtoolDeviceProvisioningServiceIDScope_43553APCO25
    dataWideLabtoolDeviceProvisioningServiceIDScope_43553 = new AcpStringField("<DPS_ID_SCOPE>",
      this,
      "DataWideLabtoolDeviceProvisioningServiceIDScope_43553",
      CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEIDSCOPE,
      128);
//DataWideLabtoolDeviceProvisioningServiceIDScope_43553APCO25
            this.dataWideLabtoolDeviceProvisioningServiceIDScope_43553.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // String fields get only a view and a transfer order after construction, with no
      // ShowHexValue; their trailing constructor numbers are 128, 6, 256, 255 and 255 in
      // declaration order.
      this.dataWideLabtoolDeviceProvisioningServiceIDScope_43553.DataTransferOrder = 53;
      //Field CloudRegion_43554APCO25
    cloudRegion_43554 = new AcpStringField("USgov",
      this,
      "CloudRegion_43554",
      CommonResources.AcgResources.ID_DATAWIDECLOUDREGION,
      6);
//CloudRegion_43554APCO25
            this.cloudRegion_43554.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // The default "USgov" is five characters long against the trailing 6 passed to the
      // constructor; a longer default would exceed that number.
      this.cloudRegion_43554.DataTransferOrder = 54;
      //Field DataWideLabtoolDeviceProvisioningServiceURI_43555APCO25
    dataWideLabtoolDeviceProvisioningServiceURI_43555 = new AcpStringField("global.azure-devices-provisioning.net",
      this,
      "DataWideLabtoolDeviceProvisioningServiceURI_43555",
      CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEURI,
      256);
//DataWideLabtoolDeviceProvisioningServiceURI_43555APCO25
            this.dataWideLabtoolDeviceProvisioningServiceURI_43555.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // Order 55 continues the unbroken run from 53; the remaining two string fields take 56 and
      // 57.
      this.dataWideLabtoolDeviceProvisioningServiceURI_43555.DataTransferOrder = 55;
      //Field DataWideIdentityManagementGatewayHostname_43556APCO25
    dataWideIdentityManagementGatewayHostname_43556 = new AcpStringField("identity.gateway.example",
      this,
      "DataWideIdentityManagementGatewayHostname_43556",
      CommonResources.AcgResources.ID_DATAWIDEIDENTITYMANAGEMENTGATEWAYHOSTNAME,
      255);
//DataWideIdentityManagementGatewayHostname_43556APCO25
            this.dataWideIdentityManagementGatewayHostname_43556.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      this.dataWideIdentityManagementGatewayHostname_43556.DataTransferOrder = 56;
      //Field DataWideVirtualPartnerGatewayHostname_43557APCO25
    dataWideVirtualPartnerGatewayHostname_43557 = new AcpStringField("partner.gateway.example",
      this,
      "DataWideVirtualPartnerGatewayHostname_43557",
      CommonResources.AcgResources.ID_DATAWIDEVIRTUALPARTNERGATEWAYHOSTNAME,
      255);
//DataWideVirtualPartnerGatewayHostname_43557APCO25
            this.dataWideVirtualPartnerGatewayHostname_43557.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
      // Order 57 closes the per-field sequence; a new positioned field would take 58 unless the
      // sequence is renumbered.
      this.dataWideVirtualPartnerGatewayHostname_43557.DataTransferOrder = 57;
      // Section metadata is written after the fields. Init(List<string>) writes the same four
      // values unconditionally, so the two copies must stay identical.
      FeatureSectionName = "Labtool - DATA_CFG";
      // The same section Id, 10073, is written by both overloads; it is the section's own
      // identifier, separate from the field names.
      Id = 10073;
      UIName = CommonResources.AcgResources.ID_LABTOOLDATA_CFG;
      // The section-level transfer order 6 is a separate value from the per-field orders 50 to 57
      // set above.
      this.DataTransferOrder = 6;
    }

    /// <summary>
    /// Selective rebuild. When AppInfoManager.DropOperation is true and producerFields is non-null,
    /// each field whose exact name appears in the list is replaced by a new object. Fields that are
    /// not named keep whatever object they already had. With the flag false, a null list or an
    /// empty list, no field changes, and fields that were never built stay null. The section
    /// metadata at the end is written in every case.
    /// </summary>
    public override void Init(List<string> producerFields)
    {
        // Both conditions must hold. Because && stops at the first false operand, producerFields
        // is not read when DropOperation is false, and the null test keeps every Contains call
        // below from running on a null list.
        if(SeldeTro.AppInfoManager.DropOperation && producerFields != null){         
          // List<string>.Contains uses default string equality, which is ordinal and case
          // sensitive, so an entry must match the name given to the field constructor exactly,
          // such as "LabtoolContextActivationHoldoffTimerSec"; a name that appears twice in the
          // list has the same effect as appearing once.
          if(producerFields.Contains("LabtoolContextActivationHoldoffTimerSec"))
          {
              //LabtoolContextActivationHoldoffTimerSecAPCO25
              this.labtoolContextActivationHoldoffTimerSec =  new AcpSimpleRangeField(300,
                  this,
                  "LabtoolContextActivationHoldoffTimerSec",
                  CommonResources.AcgResources.ID_CONTEXTACTIVATIONHOLDOFFTIMERSEC,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //LabtoolContextActivationHoldoffTimerSecAPCO25
                  this.labtoolContextActivationHoldoffTimerSec.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Admin;
              // The rebuilt range field comes from the eight-argument constructor, which leaves
              // out the two integers Init passes after the label (1 and 300 for this timer); any
              // bounds its Min and Max accessors report after this rebuild come from that
              // constructor overload, not from this class.
              this.labtoolContextActivationHoldoffTimerSec.DataTransferOrder = -1;
              // The view, order and hex settings repeat the Init values exactly, so only the
              // missing bounds pair separates the two construction paths for range fields.
              this.labtoolContextActivationHoldoffTimerSec.ShowHexValue = false;
              
          }
          // When this name is absent, the earlier OTAP field object stays in place untouched,
          // along with any value already stored on it.
          if(producerFields.Contains("DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668"))
          {
              //DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668APCO25
              this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668 =  new AcpSimpleRangeField(60,
                  this,
                  "DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668",
                  CommonResources.AcgResources.ID_OTAPDEFAULTINACTIVITYTIMER,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668APCO25
                  this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              // The -1 order is repeated here so a rebuilt field keeps the same unpositioned state
              // it had after Init.
              this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.DataTransferOrder = -1;
              this.dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.ShowHexValue = false;
              
          }
          // A rebuilt field is a new object: any caller that kept the reference returned by the
          // LabtoolContextRenewalTimerMin property before this call still holds the replaced
          // instance, not the one stored here now.
          if(producerFields.Contains("LabtoolContextRenewalTimerMin"))
          {
              //LabtoolContextRenewalTimerMinAPCO25
              this.labtoolContextRenewalTimerMin =  new AcpSimpleRangeField(30,
                  this,
                  "LabtoolContextRenewalTimerMin",
                  CommonResources.AcgResources.ID_CONTEXTRENEWALTIMERMIN,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //LabtoolContextRenewalTimerMinAPCO25
                  this.labtoolContextRenewalTimerMin.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              // Order 50 matches Init, so a rebuild does not move this field within the transfer
              // sequence.
              this.labtoolContextRenewalTimerMin.DataTransferOrder = 50;
              this.labtoolContextRenewalTimerMin.ShowHexValue = false;
              
          }
          // The first argument 60 is kept, but Init's pair 1 and 300 is not passed on this path.
          if(producerFields.Contains("DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686"))
          {
              //DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686APCO25
              this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686 =  new AcpSimpleRangeField(60,
                  this,
                  "DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686",
                  CommonResources.AcgResources.ID_PACKETDATAACTIVATEWAITTIMERSEC,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686APCO25
                  this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.DataTransferOrder = 51;
              this.dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.ShowHexValue = false;
              
          }
          // The first argument 10 is kept, but Init's pair 1 and 255 is not passed on this path.
          if(producerFields.Contains("LabtoolDefaultReadyTimerSec"))
          {
              //LabtoolDefaultReadyTimerSecAPCO25
              this.labtoolDefaultReadyTimerSec =  new AcpSimpleRangeField(10,
                  this,
                  "LabtoolDefaultReadyTimerSec",
                  CommonResources.AcgResources.ID_DEFAULTREADYTIMERSEC,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //LabtoolDefaultReadyTimerSecAPCO25
                  this.labtoolDefaultReadyTimerSec.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.Admin;
              // Admin view and order 52 repeat the Init values for this timer.
              this.labtoolDefaultReadyTimerSec.DataTransferOrder = 52;
              this.labtoolDefaultReadyTimerSec.ShowHexValue = false;
              
          }
          // The first argument 180 is kept, but Init's pair 1 and 600 is not passed on this path.
          if(producerFields.Contains("DataWideDVRSActWaitTime_A40128"))
          {
              //DataWideDVRSActWaitTime_A40128APCO25
              this.dataWideDVRSActWaitTime_A40128 =  new AcpSimpleRangeField(180,
                  this,
                  "DataWideDVRSActWaitTime_A40128",
                  CommonResources.AcgResources.ID_DVRSACTIVATIONWAITTIMESEC,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //DataWideDVRSActWaitTime_A40128APCO25
                  this.dataWideDVRSActWaitTime_A40128.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.dataWideDVRSActWaitTime_A40128.DataTransferOrder = -1;
              this.dataWideDVRSActWaitTime_A40128.ShowHexValue = false;
              
          }
          // The first argument 195 is kept, but Init's pair 0 and 511 is not passed on this path.
          if(producerFields.Contains("RandomAccessAckTimerMsec_42016"))
          {
              //RandomAccessAckTimerMsec_42016APCO25
              this.randomAccessAckTimerMsec_42016 =  new AcpSimpleRangeField(195,
                  this,
                  "RandomAccessAckTimerMsec_42016",
                  CommonResources.AcgResources.ID_ENHANCEDDATARANDOMACCESSACKTIMERMSEC,
                  null,
                  null
                  ,0
                  ,1
                  );
					  //RandomAccessAckTimerMsec_42016APCO25
                  this.randomAccessAckTimerMsec_42016.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.randomAccessAckTimerMsec_42016.DataTransferOrder = -1;
              this.randomAccessAckTimerMsec_42016.ShowHexValue = false;
              
          }
          // String fields are rebuilt with the same five-argument constructor and arguments as in
          // Init, so for them both overloads produce equivalent objects; only the range fields
          // differ between the two paths.
          if(producerFields.Contains("DataWideLabtoolDeviceProvisioningServiceIDScope_43553"))
          {
              //DataWideLabtoolDeviceProvisioningServiceIDScope_43553APCO25
              this.dataWideLabtoolDeviceProvisioningServiceIDScope_43553 =  new AcpStringField("<DPS_ID_SCOPE>",
                  this,
                  "DataWideLabtoolDeviceProvisioningServiceIDScope_43553",
                  CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEIDSCOPE,
                  128);
					  //DataWideLabtoolDeviceProvisioningServiceIDScope_43553APCO25
                  this.dataWideLabtoolDeviceProvisioningServiceIDScope_43553.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.dataWideLabtoolDeviceProvisioningServiceIDScope_43553.DataTransferOrder = 53;
              
          }
          // Rebuilt with the same "USgov" default and trailing 6 as in Init.
          if(producerFields.Contains("CloudRegion_43554"))
          {
              //CloudRegion_43554APCO25
              this.cloudRegion_43554 =  new AcpStringField("USgov",
                  this,
                  "CloudRegion_43554",
                  CommonResources.AcgResources.ID_DATAWIDECLOUDREGION,
                  6);
					  //CloudRegion_43554APCO25
                  this.cloudRegion_43554.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              // Order 54 matches Init; only the view and the order are reapplied to string fields,
              // as in the first overload.
              this.cloudRegion_43554.DataTransferOrder = 54;
              
          }
          // Rebuilt with the same default and trailing 256 as in Init.
          if(producerFields.Contains("DataWideLabtoolDeviceProvisioningServiceURI_43555"))
          {
              //DataWideLabtoolDeviceProvisioningServiceURI_43555APCO25
              this.dataWideLabtoolDeviceProvisioningServiceURI_43555 =  new AcpStringField("global.azure-devices-provisioning.net",
                  this,
                  "DataWideLabtoolDeviceProvisioningServiceURI_43555",
                  CommonResources.AcgResources.ID_DATAWIDELABTOOLDEVICEPROVISIONINGSERVICEURI,
                  256);
					  //DataWideLabtoolDeviceProvisioningServiceURI_43555APCO25
                  this.dataWideLabtoolDeviceProvisioningServiceURI_43555.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.dataWideLabtoolDeviceProvisioningServiceURI_43555.DataTransferOrder = 55;
              
          }
          // Rebuilt with the same default and trailing 255 as in Init.
          if(producerFields.Contains("DataWideIdentityManagementGatewayHostname_43556"))
          {
              //DataWideIdentityManagementGatewayHostname_43556APCO25
              this.dataWideIdentityManagementGatewayHostname_43556 =  new AcpStringField("identity.gateway.example",
                  this,
                  "DataWideIdentityManagementGatewayHostname_43556",
                  CommonResources.AcgResources.ID_DATAWIDEIDENTITYMANAGEMENTGATEWAYHOSTNAME,
                  255);
					  //DataWideIdentityManagementGatewayHostname_43556APCO25
                  this.dataWideIdentityManagementGatewayHostname_43556.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              this.dataWideIdentityManagementGatewayHostname_43556.DataTransferOrder = 56;
              
          }
          // Last conditional rebuild; after it, control falls out of the guarded block to the
          // metadata lines that always run.
          if(producerFields.Contains("DataWideVirtualPartnerGatewayHostname_43557"))
          {
              //DataWideVirtualPartnerGatewayHostname_43557APCO25
              this.dataWideVirtualPartnerGatewayHostname_43557 =  new AcpStringField("partner.gateway.example",
                  this,
                  "DataWideVirtualPartnerGatewayHostname_43557",
                  CommonResources.AcgResources.ID_DATAWIDEVIRTUALPARTNERGATEWAYHOSTNAME,
                  255);
					  //DataWideVirtualPartnerGatewayHostname_43557APCO25
                  this.dataWideVirtualPartnerGatewayHostname_43557.DifferentiatedUserView = SeldeTro.DifferentiatedUserViewType.CustomerAdmin;
              // Order 57 matches Init, so a rebuild leaves the 53 to 57 string sequence unchanged.
              this.dataWideVirtualPartnerGatewayHostname_43557.DataTransferOrder = 57;
              
          }
        } 
      // Runs whether or not any field was rebuilt above, so calling this overload with
      // DropOperation false only stamps the section name, Id, label and order again.
      FeatureSectionName = "Labtool - DATA_CFG";
      Id = 10073;
      UIName = CommonResources.AcgResources.ID_LABTOOLDATA_CFG;
      this.DataTransferOrder = 6;
    }

    /// <summary>
    /// Initializes any field-to-field references used by field's class methods.
    /// </summary>                                  
    public override void PopulateReferences()
    {
    }

    /// <summary>
    /// Drops field-to-field references used by field's class methods.
    /// </summary>                                  
    public override void DropReferences()
    {
    }
  
    /// <summary>
    /// Sets up constraints for this instance of this class.
    /// </summary>                                  
    public override void SetConstraints()
    {
    }
  
  
    /// <summary>
    /// Sets up field dependencies for this instance of this class.
    /// </summary>                                  
    public override void SetupDependencies()
    {
    }
  
    /// <summary>
    /// Returns a boolean value which indicates whether the data in this instance of this class has changed.
    /// Can be used to determine whether an update is required or not.
    /// </summary>
    public bool HasDiffs => base._HasDiffs;

    /// <summary>
    /// Pass-through accessors for the holdoff timer start here. Every one forwards to the field
    /// object currently stored, with no null check, so they throw NullReferenceException if the
    /// field was never built. Value is the integer form of the setting.
    /// </summary>
    public int LabtoolContextActivationHoldoffTimerSecValue
    {
      get => labtoolContextActivationHoldoffTimerSec.Value;
      set => labtoolContextActivationHoldoffTimerSec.Value = value;
    }

    /// <summary>
    /// Returns the field object itself. After either Init overload replaces the field, this
    /// property returns the new instance, while references taken earlier keep the old one.
    /// </summary>
    public AcpSimpleRangeField LabtoolContextActivationHoldoffTimerSec
    {
      get => labtoolContextActivationHoldoffTimerSec;
    }

    /// <summary>
    /// UIValue is the range field's string form, kept apart from the integer Value; how the two
    /// convert into each other is up to AcpSimpleRangeField.
    /// </summary>
    public string LabtoolContextActivationHoldoffTimerSec_UIValue
    {
      get => labtoolContextActivationHoldoffTimerSec.UIValue;
      set => labtoolContextActivationHoldoffTimerSec.UIValue = value;
    }

    /// <summary>
    /// Min, Max and Step are internal and writable, so code in this assembly can change the bounds
    /// after Init set them; nothing in this class resets them except rebuilding the field.
    /// </summary>
    internal int LabtoolContextActivationHoldoffTimerSecMin
    {
      get => labtoolContextActivationHoldoffTimerSec.Min;
      set => labtoolContextActivationHoldoffTimerSec.Min = value;
    }

    internal int LabtoolContextActivationHoldoffTimerSecMax
    {
      get => labtoolContextActivationHoldoffTimerSec.Max;
      set => labtoolContextActivationHoldoffTimerSec.Max = value;
    }

    /// <summary>
    /// Named Step here but bound to the field's StepSize property.
    /// </summary>
    internal int LabtoolContextActivationHoldoffTimerSecStep
    {
      get => labtoolContextActivationHoldoffTimerSec.StepSize;
      set => labtoolContextActivationHoldoffTimerSec.StepSize = value;
    }

    /// <summary>
    /// Applicable, Valid, Visible and Editable are public read-write flags stored on the field. No
    /// code in this class sets them, and SetConstraints and SetupDependencies are empty, so their
    /// values come from the field and from outside callers.
    /// </summary>
    public bool LabtoolContextActivationHoldoffTimerSec_Applicable
    {
      get => labtoolContextActivationHoldoffTimerSec.Applicable;
      set => labtoolContextActivationHoldoffTimerSec.Applicable = value;
    }

    public bool LabtoolContextActivationHoldoffTimerSec_Valid
    {
      get => labtoolContextActivationHoldoffTimerSec.Valid;
      set => labtoolContextActivationHoldoffTimerSec.Valid = value;
    }

    public bool LabtoolContextActivationHoldoffTimerSec_Visible
    {
      get => labtoolContextActivationHoldoffTimerSec.Visible;
      set => labtoolContextActivationHoldoffTimerSec.Visible = value;
    }

    public bool LabtoolContextActivationHoldoffTimerSec_Editable
    {
      get => labtoolContextActivationHoldoffTimerSec.Editable;
      set => labtoolContextActivationHoldoffTimerSec.Editable = value;
    }

    /// <summary>
    /// Read-only: this label has no setter, unlike the flags around it, and it reads the field's
    /// UIName.
    /// </summary>
    internal string LabtoolContextActivationHoldoffTimerSec_UILabel => labtoolContextActivationHoldoffTimerSec.UIName;

    /// <summary>
    /// HiddenStatic and HiddenDynamic are two separate internal flags; both pass straight to the
    /// field, and neither is set anywhere in this class.
    /// </summary>
    internal bool LabtoolContextActivationHoldoffTimerSec_HiddenStatic
    {
      get => labtoolContextActivationHoldoffTimerSec.HiddenStatic;
      set => labtoolContextActivationHoldoffTimerSec.HiddenStatic = value;
    }

    internal bool LabtoolContextActivationHoldoffTimerSec_HiddenDynamic
    {
      get => labtoolContextActivationHoldoffTimerSec.HiddenDynamic;
      set => labtoolContextActivationHoldoffTimerSec.HiddenDynamic = value;
    }

    /// <summary>
    /// Per-field change flag read from the field's _HasDiffs. The section-wide HasDiffs above does
    /// not call these per-field properties; it reads base._HasDiffs directly.
    /// </summary>
    public bool LabtoolContextActivationHoldoffTimerSec_HasDiffs => labtoolContextActivationHoldoffTimerSec._HasDiffs;

    /// <summary>
    /// Same accessor pattern for the OTAP inactivity timer, whose Init pair is 0 and 255.
    /// </summary>
    public int DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Value
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Value;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Value = value;
    }

    /// <summary>
    /// Exposes the concrete AcpSimpleRangeField type, as every range group does, so callers can
    /// reach members that have no wrapper here.
    /// </summary>
    public AcpSimpleRangeField DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668;
    }

    public string DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_UIValue
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.UIValue;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.UIValue = value;
    }

    /// <summary>
    /// Internal bounds accessors; for this field Init passed 0 as the lower number, unlike the 1
    /// used by most timers.
    /// </summary>
    internal int DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Min
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Min;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Min = value;
    }

    internal int DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Max
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Max;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Max = value;
    }

    internal int DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668Step
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.StepSize;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.StepSize = value;
    }

    public bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_Applicable
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Applicable;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Applicable = value;
    }

    public bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_Valid
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Valid;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Valid = value;
    }

    public bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_Visible
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Visible;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Visible = value;
    }

    public bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_Editable
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Editable;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.Editable = value;
    }

    internal string DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_UILabel => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.UIName;

    internal bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_HiddenStatic
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.HiddenStatic;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.HiddenStatic = value;
    }

    internal bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_HiddenDynamic
    {
      get => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.HiddenDynamic;
      set => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668.HiddenDynamic = value;
    }

    /// <summary>
    /// Change flag for the OTAP timer only; edits to other fields do not affect it.
    /// </summary>
    public bool DataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668_HasDiffs => dataWideLabtoolDATA_CFGOTAPDefaultInactivityTimer_A8668._HasDiffs;

    /// <summary>
    /// Accessor group for the context renewal timer, whose Init pair is 1 and 120 and whose
    /// transfer order is 50.
    /// </summary>
    public int LabtoolContextRenewalTimerMinValue
    {
      get => labtoolContextRenewalTimerMin.Value;
      set => labtoolContextRenewalTimerMin.Value = value;
    }

    public AcpSimpleRangeField LabtoolContextRenewalTimerMin
    {
      get => labtoolContextRenewalTimerMin;
    }

    public string LabtoolContextRenewalTimerMin_UIValue
    {
      get => labtoolContextRenewalTimerMin.UIValue;
      set => labtoolContextRenewalTimerMin.UIValue = value;
    }

    /// <summary>
    /// The accessor name joins the field name, which already ends in Min, with the Min suffix every
    /// range group uses; this one reads the lower bound, and LabtoolContextRenewalTimerMinMax reads
    /// the upper.
    /// </summary>
    internal int LabtoolContextRenewalTimerMinMin
    {
      get => labtoolContextRenewalTimerMin.Min;
      set => labtoolContextRenewalTimerMin.Min = value;
    }

    internal int LabtoolContextRenewalTimerMinMax
    {
      get => labtoolContextRenewalTimerMin.Max;
      set => labtoolContextRenewalTimerMin.Max = value;
    }

    internal int LabtoolContextRenewalTimerMinStep
    {
      get => labtoolContextRenewalTimerMin.StepSize;
      set => labtoolContextRenewalTimerMin.StepSize = value;
    }

    public bool LabtoolContextRenewalTimerMin_Applicable
    {
      get => labtoolContextRenewalTimerMin.Applicable;
      set => labtoolContextRenewalTimerMin.Applicable = value;
    }

    public bool LabtoolContextRenewalTimerMin_Valid
    {
      get => labtoolContextRenewalTimerMin.Valid;
      set => labtoolContextRenewalTimerMin.Valid = value;
    }

    public bool LabtoolContextRenewalTimerMin_Visible
    {
      get => labtoolContextRenewalTimerMin.Visible;
      set => labtoolContextRenewalTimerMin.Visible = value;
    }

    public bool LabtoolContextRenewalTimerMin_Editable
    {
      get => labtoolContextRenewalTimerMin.Editable;
      set => labtoolContextRenewalTimerMin.Editable = value;
    }

    internal string LabtoolContextRenewalTimerMin_UILabel => labtoolContextRenewalTimerMin.UIName;

    internal bool LabtoolContextRenewalTimerMin_HiddenStatic
    {
      get => labtoolContextRenewalTimerMin.HiddenStatic;
      set => labtoolContextRenewalTimerMin.HiddenStatic = value;
    }

    internal bool LabtoolContextRenewalTimerMin_HiddenDynamic
    {
      get => labtoolContextRenewalTimerMin.HiddenDynamic;
      set => labtoolContextRenewalTimerMin.HiddenDynamic = value;
    }

    public bool LabtoolContextRenewalTimerMin_HasDiffs => labtoolContextRenewalTimerMin._HasDiffs;

    /// <summary>
    /// Accessor group for the packet data activate wait timer, whose Init pair is 1 and 300 and
    /// whose transfer order is 51.
    /// </summary>
    public int DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Value
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Value;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Value = value;
    }

    public AcpSimpleRangeField DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686;
    }

    public string DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_UIValue
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.UIValue;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.UIValue = value;
    }

    internal int DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Min
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Min;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Min = value;
    }

    internal int DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Max
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Max;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Max = value;
    }

    internal int DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686Step
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.StepSize;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.StepSize = value;
    }

    public bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_Applicable
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Applicable;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Applicable = value;
    }

    public bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_Valid
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Valid;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Valid = value;
    }

    public bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_Visible
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Visible;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Visible = value;
    }

    public bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_Editable
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Editable;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.Editable = value;
    }

    internal string DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_UILabel => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.UIName;

    internal bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_HiddenStatic
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.HiddenStatic;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.HiddenStatic = value;
    }

    internal bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_HiddenDynamic
    {
      get => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.HiddenDynamic;
      set => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686.HiddenDynamic = value;
    }

    public bool DataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686_HasDiffs => dataWideLabtoolDATA_CFGPacketDataActivateWaitTimerSec_A8686._HasDiffs;

    /// <summary>
    /// Accessor group for the ready timer, whose Init pair is 1 and 255; it uses the Admin view.
    /// </summary>
    public int LabtoolDefaultReadyTimerSecValue
    {
      get => labtoolDefaultReadyTimerSec.Value;
      set => labtoolDefaultReadyTimerSec.Value = value;
    }

    public AcpSimpleRangeField LabtoolDefaultReadyTimerSec
    {
      get => labtoolDefaultReadyTimerSec;
    }

    public string LabtoolDefaultReadyTimerSec_UIValue
    {
      get => labtoolDefaultReadyTimerSec.UIValue;
      set => labtoolDefaultReadyTimerSec.UIValue = value;
    }

    internal int LabtoolDefaultReadyTimerSecMin
    {
      get => labtoolDefaultReadyTimerSec.Min;
      set => labtoolDefaultReadyTimerSec.Min = value;
    }

    internal int LabtoolDefaultReadyTimerSecMax
    {
      get => labtoolDefaultReadyTimerSec.Max;
      set => labtoolDefaultReadyTimerSec.Max = value;
    }

    internal int LabtoolDefaultReadyTimerSecStep
    {
      get => labtoolDefaultReadyTimerSec.StepSize;
      set => labtoolDefaultReadyTimerSec.StepSize = value;
    }

    public bool LabtoolDefaultReadyTimerSec_Applicable
    {
      get => labtoolDefaultReadyTimerSec.Applicable;
      set => labtoolDefaultReadyTimerSec.Applicable = value;
    }

    public bool LabtoolDefaultReadyTimerSec_Valid
    {
      get => labtoolDefaultReadyTimerSec.Valid;
      set => labtoolDefaultReadyTimerSec.Valid = value;
    }

    public bool LabtoolDefaultReadyTimerSec_Visible
    {
      get => labtoolDefaultReadyTimerSec.Visible;
      set => labtoolDefaultReadyTimerSec.Visible = value;
    }

    public bool LabtoolDefaultReadyTimerSec_Editable
    {
      get => labtoolDefaultReadyTimerSec.Editable;
      set => labtoolDefaultReadyTimerSec.Editable = value;
    }

    internal string LabtoolDefaultReadyTimerSec_UILabel => labtoolDefaultReadyTimerSec.UIName;

    internal bool LabtoolDefaultReadyTimerSec_HiddenStatic
    {
      get => labtoolDefaultReadyTimerSec.HiddenStatic;
      set => labtoolDefaultReadyTimerSec.HiddenStatic = value;
    }

    internal bool LabtoolDefaultReadyTimerSec_HiddenDynamic
    {
      get => labtoolDefaultReadyTimerSec.HiddenDynamic;
      set => labtoolDefaultReadyTimerSec.HiddenDynamic = value;
    }

    public bool LabtoolDefaultReadyTimerSec_HasDiffs => labtoolDefaultReadyTimerSec._HasDiffs;

    /// <summary>
    /// Accessor group for the DVRS activation wait time, whose Init pair is 1 and 600.
    /// </summary>
    public int DataWideDVRSActWaitTime_A40128Value
    {
      get => dataWideDVRSActWaitTime_A40128.Value;
      set => dataWideDVRSActWaitTime_A40128.Value = value;
    }

    public AcpSimpleRangeField DataWideDVRSActWaitTime_A40128
    {
      get => dataWideDVRSActWaitTime_A40128;
    }

    public string DataWideDVRSActWaitTime_A40128_UIValue
    {
      get => dataWideDVRSActWaitTime_A40128.UIValue;
      set => dataWideDVRSActWaitTime_A40128.UIValue = value;
    }

    internal int DataWideDVRSActWaitTime_A40128Min
    {
      get => dataWideDVRSActWaitTime_A40128.Min;
      set => dataWideDVRSActWaitTime_A40128.Min = value;
    }

    internal int DataWideDVRSActWaitTime_A40128Max
    {
      get => dataWideDVRSActWaitTime_A40128.Max;
      set => dataWideDVRSActWaitTime_A40128.Max = value;
    }

    internal int DataWideDVRSActWaitTime_A40128Step
    {
      get => dataWideDVRSActWaitTime_A40128.StepSize;
      set => dataWideDVRSActWaitTime_A40128.StepSize = value;
    }

    public bool DataWideDVRSActWaitTime_A40128_Applicable
    {
      get => dataWideDVRSActWaitTime_A40128.Applicable;
      set => dataWideDVRSActWaitTime_A40128.Applicable = value;
    }

    public bool DataWideDVRSActWaitTime_A40128_Valid
    {
      get => dataWideDVRSActWaitTime_A40128.Valid;
      set => dataWideDVRSActWaitTime_A40128.Valid = value;
    }

    public bool DataWideDVRSActWaitTime_A40128_Visible
    {
      get => dataWideDVRSActWaitTime_A40128.Visible;
      set => dataWideDVRSActWaitTime_A40128.Visible = value;
    }

    public bool DataWideDVRSActWaitTime_A40128_Editable
    {
      get => dataWideDVRSActWaitTime_A40128.Editable;
      set => dataWideDVRSActWaitTime_A40128.Editable = value;
    }

    internal string DataWideDVRSActWaitTime_A40128_UILabel => dataWideDVRSActWaitTime_A40128.UIName;

    internal bool DataWideDVRSActWaitTime_A40128_HiddenStatic
    {
      get => dataWideDVRSActWaitTime_A40128.HiddenStatic;
      set => dataWideDVRSActWaitTime_A40128.HiddenStatic = value;
    }

    internal bool DataWideDVRSActWaitTime_A40128_HiddenDynamic
    {
      get => dataWideDVRSActWaitTime_A40128.HiddenDynamic;
      set => dataWideDVRSActWaitTime_A40128.HiddenDynamic = value;
    }

    public bool DataWideDVRSActWaitTime_A40128_HasDiffs => dataWideDVRSActWaitTime_A40128._HasDiffs;

    /// <summary>
    /// Accessor group for the random access acknowledgement timer, whose Init pair is 0 and 511.
    /// </summary>
    public int RandomAccessAckTimerMsec_42016Value
    {
      get => randomAccessAckTimerMsec_42016.Value;
      set => randomAccessAckTimerMsec_42016.Value = value;
    }

    public AcpSimpleRangeField RandomAccessAckTimerMsec_42016
    {
      get => randomAccessAckTimerMsec_42016;
    }

    public string RandomAccessAckTimerMsec_42016_UIValue
    {
      get => randomAccessAckTimerMsec_42016.UIValue;
      set => randomAccessAckTimerMsec_42016.UIValue = value;
    }

    internal int RandomAccessAckTimerMsec_42016Min
    {
      get => randomAccessAckTimerMsec_42016.Min;
      set => randomAccessAckTimerMsec_42016.Min = value;
    }

    internal int RandomAccessAckTimerMsec_42016Max
    {
      get => randomAccessAckTimerMsec_42016.Max;
      set => randomAccessAckTimerMsec_42016.Max = value;
    }

    internal int RandomAccessAckTimerMsec_42016Step
    {
      get => randomAccessAckTimerMsec_42016.StepSize;
      set => randomAccessAckTimerMsec_42016.StepSize = value;
    }

    public bool RandomAccessAckTimerMsec_42016_Applicable
    {
      get => randomAccessAckTimerMsec_42016.Applicable;
      set => randomAccessAckTimerMsec_42016.Applicable = value;
    }

    public bool RandomAccessAckTimerMsec_42016_Valid
    {
      get => randomAccessAckTimerMsec_42016.Valid;
      set => randomAccessAckTimerMsec_42016.Valid = value;
    }

    public bool RandomAccessAckTimerMsec_42016_Visible
    {
      get => randomAccessAckTimerMsec_42016.Visible;
      set => randomAccessAckTimerMsec_42016.Visible = value;
    }

    public bool RandomAccessAckTimerMsec_42016_Editable
    {
      get => randomAccessAckTimerMsec_42016.Editable;
      set => randomAccessAckTimerMsec_42016.Editable = value;
    }

    internal string RandomAccessAckTimerMsec_42016_UILabel => randomAccessAckTimerMsec_42016.UIName;

    internal bool RandomAccessAckTimerMsec_42016_HiddenStatic
    {
      get => randomAccessAckTimerMsec_42016.HiddenStatic;
      set => randomAccessAckTimerMsec_42016.HiddenStatic = value;
    }

    internal bool RandomAccessAckTimerMsec_42016_HiddenDynamic
    {
      get => randomAccessAckTimerMsec_42016.HiddenDynamic;
      set => randomAccessAckTimerMsec_42016.HiddenDynamic = value;
    }

    /// <summary>
    /// Last range-field change flag; the string groups that follow use the same _HasDiffs member
    /// through AcpField&lt;string&gt;.
    /// </summary>
    public bool RandomAccessAckTimerMsec_42016_HasDiffs => randomAccessAckTimerMsec_42016._HasDiffs;

    /// <summary>
    /// String groups have no Min, Max or Step accessors and no ShowHexValue; otherwise they follow
    /// the same pattern as the range groups.
    /// </summary>
    public string DataWideLabtoolDeviceProvisioningServiceIDScope_43553Value
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Value;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Value = value;
    }

    /// <summary>
    /// Exposed as AcpField&lt;string&gt; rather than the AcpStringField type that Init creates, so
    /// members specific to AcpStringField are not reachable without a cast.
    /// </summary>
    public AcpField<string> DataWideLabtoolDeviceProvisioningServiceIDScope_43553
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553;
    }

    /// <summary>
    /// Unlike the range groups, this _UIValue accessor reads and writes Value itself, so the UI
    /// string and the stored string are one property and setting either one changes both.
    /// </summary>
    public string DataWideLabtoolDeviceProvisioningServiceIDScope_43553_UIValue
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Value;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Value = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_Applicable
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Applicable;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Applicable = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_Valid
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Valid;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Valid = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_Visible
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Visible;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Visible = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_Editable
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Editable;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.Editable = value;
    }

    internal string DataWideLabtoolDeviceProvisioningServiceIDScope_43553_UILabel => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.UIName;

    internal bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_HiddenStatic
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.HiddenStatic;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.HiddenStatic = value;
    }

    internal bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_HiddenDynamic
    {
      get => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.HiddenDynamic;
      set => dataWideLabtoolDeviceProvisioningServiceIDScope_43553.HiddenDynamic = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceIDScope_43553_HasDiffs => dataWideLabtoolDeviceProvisioningServiceIDScope_43553._HasDiffs;

    /// <summary>
    /// Accessor group for the cloud region string, whose default is "USgov".
    /// </summary>
    public string CloudRegion_43554Value
    {
      get => cloudRegion_43554.Value;
      set => cloudRegion_43554.Value = value;
    }

    public AcpField<string> CloudRegion_43554
    {
      get => cloudRegion_43554;
    }

    /// <summary>
    /// Same property as CloudRegion_43554Value; both names read and write cloudRegion_43554.Value.
    /// </summary>
    public string CloudRegion_43554_UIValue
    {
      get => cloudRegion_43554.Value;
      set => cloudRegion_43554.Value = value;
    }

    public bool CloudRegion_43554_Applicable
    {
      get => cloudRegion_43554.Applicable;
      set => cloudRegion_43554.Applicable = value;
    }

    public bool CloudRegion_43554_Valid
    {
      get => cloudRegion_43554.Valid;
      set => cloudRegion_43554.Valid = value;
    }

    public bool CloudRegion_43554_Visible
    {
      get => cloudRegion_43554.Visible;
      set => cloudRegion_43554.Visible = value;
    }

    public bool CloudRegion_43554_Editable
    {
      get => cloudRegion_43554.Editable;
      set => cloudRegion_43554.Editable = value;
    }

    internal string CloudRegion_43554_UILabel => cloudRegion_43554.UIName;

    internal bool CloudRegion_43554_HiddenStatic
    {
      get => cloudRegion_43554.HiddenStatic;
      set => cloudRegion_43554.HiddenStatic = value;
    }

    internal bool CloudRegion_43554_HiddenDynamic
    {
      get => cloudRegion_43554.HiddenDynamic;
      set => cloudRegion_43554.HiddenDynamic = value;
    }

    public bool CloudRegion_43554_HasDiffs => cloudRegion_43554._HasDiffs;

    /// <summary>
    /// Accessor group for the provisioning service URI string.
    /// </summary>
    public string DataWideLabtoolDeviceProvisioningServiceURI_43555Value
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Value;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Value = value;
    }

    public AcpField<string> DataWideLabtoolDeviceProvisioningServiceURI_43555
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555;
    }

    /// <summary>
    /// Reads and writes Value directly, like every string _UIValue accessor.
    /// </summary>
    public string DataWideLabtoolDeviceProvisioningServiceURI_43555_UIValue
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Value;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Value = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceURI_43555_Applicable
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Applicable;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Applicable = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceURI_43555_Valid
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Valid;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Valid = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceURI_43555_Visible
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Visible;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Visible = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceURI_43555_Editable
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.Editable;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.Editable = value;
    }

    internal string DataWideLabtoolDeviceProvisioningServiceURI_43555_UILabel => dataWideLabtoolDeviceProvisioningServiceURI_43555.UIName;

    internal bool DataWideLabtoolDeviceProvisioningServiceURI_43555_HiddenStatic
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.HiddenStatic;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.HiddenStatic = value;
    }

    internal bool DataWideLabtoolDeviceProvisioningServiceURI_43555_HiddenDynamic
    {
      get => dataWideLabtoolDeviceProvisioningServiceURI_43555.HiddenDynamic;
      set => dataWideLabtoolDeviceProvisioningServiceURI_43555.HiddenDynamic = value;
    }

    public bool DataWideLabtoolDeviceProvisioningServiceURI_43555_HasDiffs => dataWideLabtoolDeviceProvisioningServiceURI_43555._HasDiffs;

    /// <summary>
    /// Accessor group for the identity management gateway hostname string.
    /// </summary>
    public string DataWideIdentityManagementGatewayHostname_43556Value
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Value;
      set => dataWideIdentityManagementGatewayHostname_43556.Value = value;
    }

    public AcpField<string> DataWideIdentityManagementGatewayHostname_43556
    {
      get => dataWideIdentityManagementGatewayHostname_43556;
    }

    public string DataWideIdentityManagementGatewayHostname_43556_UIValue
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Value;
      set => dataWideIdentityManagementGatewayHostname_43556.Value = value;
    }

    public bool DataWideIdentityManagementGatewayHostname_43556_Applicable
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Applicable;
      set => dataWideIdentityManagementGatewayHostname_43556.Applicable = value;
    }

    public bool DataWideIdentityManagementGatewayHostname_43556_Valid
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Valid;
      set => dataWideIdentityManagementGatewayHostname_43556.Valid = value;
    }

    public bool DataWideIdentityManagementGatewayHostname_43556_Visible
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Visible;
      set => dataWideIdentityManagementGatewayHostname_43556.Visible = value;
    }

    public bool DataWideIdentityManagementGatewayHostname_43556_Editable
    {
      get => dataWideIdentityManagementGatewayHostname_43556.Editable;
      set => dataWideIdentityManagementGatewayHostname_43556.Editable = value;
    }

    internal string DataWideIdentityManagementGatewayHostname_43556_UILabel => dataWideIdentityManagementGatewayHostname_43556.UIName;

    internal bool DataWideIdentityManagementGatewayHostname_43556_HiddenStatic
    {
      get => dataWideIdentityManagementGatewayHostname_43556.HiddenStatic;
      set => dataWideIdentityManagementGatewayHostname_43556.HiddenStatic = value;
    }

    internal bool DataWideIdentityManagementGatewayHostname_43556_HiddenDynamic
    {
      get => dataWideIdentityManagementGatewayHostname_43556.HiddenDynamic;
      set => dataWideIdentityManagementGatewayHostname_43556.HiddenDynamic = value;
    }

    public bool DataWideIdentityManagementGatewayHostname_43556_HasDiffs => dataWideIdentityManagementGatewayHostname_43556._HasDiffs;

    /// <summary>
    /// Accessor group for the last string field, the virtual partner gateway hostname.
    /// </summary>
    public string DataWideVirtualPartnerGatewayHostname_43557Value
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Value;
      set => dataWideVirtualPartnerGatewayHostname_43557.Value = value;
    }

    public AcpField<string> DataWideVirtualPartnerGatewayHostname_43557
    {
      get => dataWideVirtualPartnerGatewayHostname_43557;
    }

    /// <summary>
    /// Reads and writes Value directly, so it returns exactly what
    /// DataWideVirtualPartnerGatewayHostname_43557Value returns.
    /// </summary>
    public string DataWideVirtualPartnerGatewayHostname_43557_UIValue
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Value;
      set => dataWideVirtualPartnerGatewayHostname_43557.Value = value;
    }

    public bool DataWideVirtualPartnerGatewayHostname_43557_Applicable
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Applicable;
      set => dataWideVirtualPartnerGatewayHostname_43557.Applicable = value;
    }

    public bool DataWideVirtualPartnerGatewayHostname_43557_Valid
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Valid;
      set => dataWideVirtualPartnerGatewayHostname_43557.Valid = value;
    }

    public bool DataWideVirtualPartnerGatewayHostname_43557_Visible
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Visible;
      set => dataWideVirtualPartnerGatewayHostname_43557.Visible = value;
    }

    public bool DataWideVirtualPartnerGatewayHostname_43557_Editable
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.Editable;
      set => dataWideVirtualPartnerGatewayHostname_43557.Editable = value;
    }

    internal string DataWideVirtualPartnerGatewayHostname_43557_UILabel => dataWideVirtualPartnerGatewayHostname_43557.UIName;

    internal bool DataWideVirtualPartnerGatewayHostname_43557_HiddenStatic
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.HiddenStatic;
      set => dataWideVirtualPartnerGatewayHostname_43557.HiddenStatic = value;
    }

    internal bool DataWideVirtualPartnerGatewayHostname_43557_HiddenDynamic
    {
      get => dataWideVirtualPartnerGatewayHostname_43557.HiddenDynamic;
      set => dataWideVirtualPartnerGatewayHostname_43557.HiddenDynamic = value;
    }

    /// <summary>
    /// Last per-field change flag. A new field added to this section needs its own accessor group
    /// in this same form, plus matching entries in both Init overloads.
    /// </summary>
    public bool DataWideVirtualPartnerGatewayHostname_43557_HasDiffs => dataWideVirtualPartnerGatewayHostname_43557._HasDiffs;

    /// <summary>
    /// Looks up another feature by integer id through the parent recordset's container document,
    /// and returns null when either link is missing, so a caller must handle null as well as
    /// whatever the document's own GetFeature returns.
    /// </summary>
    private IAcpRecordset GetFeature(int id)
    {
      // Starts as null, so the guard below failing leaves null as the result.
      IAcpRecordset tempRecSet = null;
      // Short-circuit && means ContainerDoc is read only when ParentRecset is non-null, so a
      // detached section returns null instead of throwing.
      if (ParentRecset != null &&
        ParentRecset.ContainerDoc != null)
      {
        // Delegates directly to the document; this method adds no caching and no check on id.
        tempRecSet = ParentRecset.ContainerDoc.GetFeature(id);
      }
      // Either the document's result or the initial null if the guard failed.
      return tempRecSet;
    }
  }
}
