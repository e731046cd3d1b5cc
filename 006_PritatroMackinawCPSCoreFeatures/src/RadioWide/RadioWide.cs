/*
 * Top-level radio-wide feature node that builds and holds the radio's device-wide settings
 * sections, including the FCC narrow-banding frequency split. The building constructor sets the
 * global codeplug status to ReadInProgress while it creates and adds each section, then puts the
 * previous status back. Each accessor fetches its section from the node by section id. On
 * deserialization, a LightbarPattern or Bluetooth section is added when the stored data lacks one.
 * GetRadioWide returns the instance from either the default document or the feature manager,
 * depending on the application mode.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using System.Xml.XPath;

using SeldeTro;
using AcpBusinessLayer;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioWide
{
	[Serializable]
    public class RadioWide : FeatureNode
    {
        /// <summary>
        /// The ids of the sections the rules reach
        /// </summary>
        public static class FeatureCode
        {
            /// <summary>
            /// Uses id 10094, the same id the TxFrequencySplit accessor below indexes by.
            /// </summary>
            public static readonly FeatureClassCode C10094_TxFrequencySplitFPP = new FeatureClassCode(10094);
            public static readonly FeatureClassCode C10095_TxFrequencySplitFPPInner = new FeatureClassCode(10095);
        }
		
		#region Constructors

        public RadioWide(Recordset parent)
            : base(parent)
        {
            this.FeatureName = "Radio Wide";
            this.UIName = CommonResources.AcgResources.ID_RADIOWIDE;
            this.UIPagePath = @"AllFeatures;Component\Radio Wide\RadioWide.xaml";
			// Saved so the global status is returned to whatever it was when construction began.
			global::Common.CodeplugStatus savedStatus = global::Common.CodeplugStatusManager.Status;
			// Every section below is constructed while the status reads ReadInProgress.
			global::Common.CodeplugStatusManager.Status = global::Common.CodeplugStatus.ReadInProgress;
			// Each section is built with this node as its parent and then added to it.
			General general = new General(this);
			this.AddFeatureSection(general);
			AlertTones alertTones = new AlertTones(this);
			this.AddFeatureSection(alertTones);
			UserInformationAndPasswords userInformationAndPasswords = new UserInformationAndPasswords(this);
			this.AddFeatureSection(userInformationAndPasswords);
			Features features = new Features(this);
			this.AddFeatureSection(features);
			DualRadio dualRadio = new DualRadio(this);
			this.AddFeatureSection(dualRadio);
			Location location = new Location(this);
			this.AddFeatureSection(location);
			DigitalAudioOptions digitalAudioOptions = new DigitalAudioOptions(this);
			this.AddFeatureSection(digitalAudioOptions);
			TransmitPowerLevels transmitPowerLevels = new TransmitPowerLevels(this);
			this.AddFeatureSection(transmitPowerLevels);
			TxPowerLevelsNewBandPlan txPowerLevelsNewBandPlan = new TxPowerLevelsNewBandPlan(this);
			this.AddFeatureSection(txPowerLevelsNewBandPlan);
			TPSFireground tpsFireground = new TPSFireground(this);
			this.AddFeatureSection(tpsFireground);
			TPS tPS = new TPS(this);
			this.AddFeatureSection(tPS);
			Fireground fireground = new Fireground(this);
			this.AddFeatureSection(fireground);
			RxFrequencySplit rxFrequencySplit = new RxFrequencySplit(this);
			this.AddFeatureSection(rxFrequencySplit);
			TxFrequencySplit txFrequencySplit = new TxFrequencySplit(this);
			this.AddFeatureSection(txFrequencySplit);
			// Its Init assigns id 10636, the key the FCCNarrowBandingFrequencySplit accessor uses.
			FCCNarrowBandingFrequencySplit fCCNarrowBandingFrequencySplit = new FCCNarrowBandingFrequencySplit(this);
			this.AddFeatureSection(fCCNarrowBandingFrequencySplit);
			LightbarPattern lightbarPattern = new LightbarPattern(this);
			this.AddFeatureSection(lightbarPattern);
			GunLock gunLock = new GunLock(this);
			this.AddFeatureSection(gunLock);
			Bluetooth bluetooth = new Bluetooth(this);
			this.AddFeatureSection(bluetooth);
			Accessory accessory = new Accessory(this);
			this.AddFeatureSection(accessory);
			LTE lTE = new LTE(this);
			this.AddFeatureSection(lTE);
			Depot depot = new Depot(this);
			this.AddFeatureSection(depot);
			Labtool labtool = new Labtool(this);
			this.AddFeatureSection(labtool);
			Sensor sensor = new Sensor(this);
			this.AddFeatureSection(sensor);
			MultiCodeplug multiCodeplug = new MultiCodeplug(this);
			this.AddFeatureSection(multiCodeplug);
			// Restores the saved value rather than a fixed status.
			global::Common.CodeplugStatusManager.Status = savedStatus;
        }

		/// <summary>
		/// Ctor added to enable serialization
		/// </summary>
		protected RadioWide(SerializationInfo info, StreamingContext context) : base(info, context)
		{
            // Names and page path are set again here because this path does not run the building
            // constructor.
            this.FeatureName = "Radio Wide";
            this.UIName = CommonResources.AcgResources.ID_RADIOWIDE;
            this.UIPagePath = @"AllFeatures;Component\Radio Wide\RadioWide.xaml";
			// Runs after the base classes have restored the stored sections, so its null checks
			// see what was read.
			PostDeserializerConstructor(info,context);
		}

        #endregion

        #region Section Accessor Properties

		/// <summary>
		/// Each accessor casts whatever is stored under its id; the ExtDes methods treat a null
		/// result as a section absent from the stored data.
		/// </summary>
		public General General
		{
			get { return (General)this[10099]; }
		}

		public AlertTones AlertTones
		{
			get { return (AlertTones)this[10098]; }
		}

		public UserInformationAndPasswords UserInformationAndPasswords
		{
			get { return (UserInformationAndPasswords)this[10102]; }
		}

		public Features Features
		{
			get { return (Features)this[10105]; }
		}

		public DualRadio DualRadio
		{
			get { return (DualRadio)this[10784]; }
		}

		public Location Location
		{
			get { return (Location)this[10100]; }
		}

		public DigitalAudioOptions DigitalAudioOptions
		{
			get { return (DigitalAudioOptions)this[10101]; }
		}

		public TransmitPowerLevels TransmitPowerLevels
		{
			get { return (TransmitPowerLevels)this[10103]; }
		}

		public TxPowerLevelsNewBandPlan TxPowerLevelsNewBandPlan
		{
			get { return (TxPowerLevelsNewBandPlan)this[10761]; }
		}

		public TPSFireground TPSFireground
		{
			get { return (TPSFireground)this[10230]; }
		}

		public TPS TPS
		{
			get { return (TPS)this[10749]; }
		}

		public Fireground Fireground
		{
			get { return (Fireground)this[10750]; }
		}

		public RxFrequencySplit RxFrequencySplit
		{
			get { return (RxFrequencySplit)this[10096]; }
		}

		public TxFrequencySplit TxFrequencySplit
		{
			get { return (TxFrequencySplit)this[10094]; }
		}

		public FCCNarrowBandingFrequencySplit FCCNarrowBandingFrequencySplit
		{
			get { return (FCCNarrowBandingFrequencySplit)this[10636]; }
		}

		public LightbarPattern LightbarPattern
		{
			get { return (LightbarPattern)this[10604]; }
		}

		public GunLock GunLock
		{
			get { return (GunLock)this[10606]; }
		}

		public Bluetooth Bluetooth
		{
			get { return (Bluetooth)this[10630]; }
		}

		public Accessory Accessory
		{
			get { return (Accessory)this[10907]; }
		}

		public LTE LTE
		{
			get { return (LTE)this[10772]; }
		}

		public Depot Depot
		{
			get { return (Depot)this[10106]; }
		}

		public Labtool Labtool
		{
			get { return (Labtool)this[10093]; }
		}

		public Sensor Sensor
		{
			get { return (Sensor)this[10819]; }
		}

		public MultiCodeplug MultiCodeplug
		{
			get { return (MultiCodeplug)this[10908]; }
		}

        #endregion

        #region Static Methods

        /// <summary>
        /// Looks up feature id 2045 and returns element [0], so the lookup must yield at least one
        /// record.
        /// </summary>
        public static IAcpFeatureNode GetRadioWide()
        {
            IAcpFeatureNode radioWide = null;

            // In DiffDefaultMode the node comes from AppInfoManager.DefaultDocument; in every
            // other mode it comes from FeatureManager.
            if (AppInfoManager.AppMode == ApplicationMode.DiffDefaultMode)
            {

                radioWide = AppInfoManager.DefaultDocument.GetFeature(2045)[0];
            }
            else
            {

                radioWide = FeatureManager.GetFeature(2045)[0];
            }

            return radioWide;
        }
        #endregion

		#region Private Functions

		/// <summary>
		/// Runs the two backfill steps in turn; neither depends on the other.
		/// </summary>
		private void PostDeserializerConstructor(SerializationInfo info, StreamingContext context)
		{
			this.ExtDesUniversalRelayController();
			this.ExtDesBluetooth();
		}

		private void ExtDesUniversalRelayController()
		{
			// During a DndOperation nothing is added, so a stored node without LightbarPattern
			// stays without it.
			if (AppInfoManager.DndOperation == false)
			{
				if (this.LightbarPattern == null)
				{
					LightbarPattern lightbarPattern = new LightbarPattern(this);
					this.AddFeatureSection(lightbarPattern);
				}
			}
			return;
		}

		private void ExtDesBluetooth()
		{
			// Follows the same rule as the LightbarPattern step: Bluetooth is added only outside a
			// DndOperation and only when absent.
			if (AppInfoManager.DndOperation == false)
			{
				if (this.Bluetooth == null)
				{
					Bluetooth bluetooth = new Bluetooth(this);
					this.AddFeatureSection(bluetooth);
				}
			}
			return;
		}

		#endregion
	}
}
