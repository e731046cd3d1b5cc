/*
 * Holds one codeplug feature section made of fifteen boolean AcpField flags. They cover which
 * frequency bands are used, whether invalid frequencies are allowed, an open-frequency flag and
 * several capability flags, and each flag is exposed through a fixed set of wrapper properties.
 * Init builds every field with its initial value, name string, resource label, user-view level and
 * transfer order, and the drop overload of Init rebuilds only the fields named in a dropped list.
 * SetConstraints then attaches delegates from RadioInformationConstraints and AcpConstraints, and
 * SetupDependencies links fields to one another; both dereference every field, so Init has to run
 * first. Six Value getters call ConReadPerformanceValidity before returning, except while
 * UndoManager.MarkForUndo is set.
 */
using System;
using System.Collections.Generic;
using AcpBusinessLayer;
using SeldeTro;
using SeldeTro.UndoRedo;
using CommonResources;
using AcpUILib;
using AcpSecurityLib;
using System.Runtime.Serialization;
using Pritatro.MackinawCPS.CoreFeatures.RadioInformation;
using Pritatro.MackinawCPS.CoreFeatures;

namespace Pritatro.MackinawCPS.CoreFeatures.RadioInformation
{
	
	/// <summary>
	/// The attribute goes together with the protected constructor that takes SerializationInfo and
	/// StreamingContext. An object restored through that constructor runs only the base constructor
	/// and never reaches Init in this class.
	/// </summary>
	[Serializable()]
	public class FrequencyRanges:FeatureSection	
	{
		#region Declarations
		/// <summary>
		/// Band-in-use flag. This field and the seven other band flags (UHF1, UHF2, 7800, 900,
		/// 8900, 700, 800) share three traits. Each gets ConAreInvalidFrequenciesAllowed as
		/// IsApplicable, each gets ConReadPerformanceValidity as ValueSetter, and each is
		/// registered as a dependent of the allow-invalid flag.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesVHFUsedinCodeplug_A8481;
		/// <summary>
		/// UHF1 band flag. It has its own IsEditable delegate and a pre-getter, like VHF.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
		/// <summary>
		/// UHF2 band flag, wired the same way as UHF1 and with its own IsEditable delegate.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
		/// <summary>
		/// 7800 band flag. Its Value getter runs a pre-getter, like the other four band flags
		/// declared before the allow-invalid flag.
		/// </summary>
		AcpField<bool> radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
		/// <summary>
		/// 900 band flag, the last band flag whose Value getter goes through a pre-getter.
		/// </summary>
		AcpField<bool> radInfoFrequencyRanges900MHzUsedinCodeplug_A8516;
		/// <summary>
		/// Allow-invalid flag. Its transfer order of 2 matches the section's own DataTransferOrder.
		/// SetConstraints gives it only a ValueSetter, and SetupDependencies makes all eight band
		/// flags its dependents.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesAllowInvalidFrequencies_A12493;
		/// <summary>
		/// Open-frequency flag. It receives no delegate in SetConstraints and takes part in no
		/// dependency, and it is the only field with transfer order 6.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesOpenFrequency_A22699;
		/// <summary>
		/// First of five capability flags that SetConstraints binds to
		/// AcpConstraints.AcpAlwaysNonEditable as IsEditable. Its setters in this class still write
		/// the value without any check.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesExtendedUHFR1Capable_A41443;
		/// <summary>
		/// 8900 band flag. Unlike the first five band flags, its Value getter reads the field
		/// directly with no pre-getter.
		/// </summary>
		AcpField<bool> radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502;
		/// <summary>
		/// 700 band flag. It is one of only two fields with an IsValid delegate, and it is linked
		/// both ways with the 800 flag.
		/// </summary>
		AcpField<bool> radInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
		/// <summary>
		/// 800 band flag. It is the other field with an IsValid delegate and the partner of the 700
		/// flag in the two-way dependency.
		/// </summary>
		AcpField<bool> radInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
		/// <summary>
		/// Capability flag bound to AcpAlwaysNonEditable. It gets no other constraint and no
		/// dependency.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesExtendRange762Capable_A43555;
		/// <summary>
		/// Capability flag bound to AcpAlwaysNonEditable, created with the TechnicianAndAdvanced
		/// view like the other capability flags.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575;
		/// <summary>
		/// Capability flag bound to AcpAlwaysNonEditable. It is the only field whose first
		/// constructor argument is true in both Init overloads.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576;
		/// <summary>
		/// Last capability flag bound to AcpAlwaysNonEditable.
		/// </summary>
		AcpField<bool> radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578;
		#endregion // Declarations
		
		#region Constructors
		/// <summary>
		/// Runs the base constructor with the parent node, then Init. A section built this way has
		/// all fifteen fields non-null before SetConstraints or SetupDependencies dereference them.
		/// </summary>
		public FrequencyRanges(FeatureNode parent):base(parent) 
		{
			Init();
		}
		
		/// <summary>
		/// Deserialization constructor. Only the base constructor runs and Init is not called, so
		/// no code in this class assigns the fields on this path.
		/// </summary>
		protected FrequencyRanges(SerializationInfo info, StreamingContext context) : base(info, context) { }
		#endregion // Constructors
		
		#region AcpFeature methods
		/// <summary>
		/// Creates every field from scratch. Each constructor call passes the initial value, this
		/// section as owner, a name string and a resource label, and then the user-view level and
		/// transfer order are set. The name strings must match those in the drop overload exactly,
		/// because that overload picks fields by them. Calling Init again replaces every field
		/// object with a fresh one at its initial value.
		/// </summary>
		public override void Init()
		{
			// Band flags start false, use the Technician view and have transfer order -1. The
			// eight band flags all follow this pattern.
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesVHFUsedinCodeplug_A8481",AcgResources.ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG);
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.DataTransferOrder = -1;
		   	// Same three-step pattern as VHF: construct with false, Technician view, transfer
		   	// order -1.
		   	radInfoFrequencyRangesUHF1UsedinCodeplug_A8504 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504",AcgResources.ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG);
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.DataTransferOrder = -1;
		   	// UHF2 follows the UHF1 pattern exactly; only the name string and resource label
		   	// differ.
		   	radInfoFrequencyRangesUHF2UsedinCodeplug_A8507 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507",AcgResources.ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG);
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.DataTransferOrder = -1;
		   	// The 7800 flag's name string keeps the casing used in the drop overload
		   	// ("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512"), which that overload needs for
		   	// its exact match.
		   	radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512",AcgResources.ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG);
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.DataTransferOrder = -1;
		   	// Last of the first five band flags, whose Value getters have pre-getters.
		   	radInfoFrequencyRanges900MHzUsedinCodeplug_A8516 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516",AcgResources.ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG);
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.DataTransferOrder = -1;
		   	// Transfer order 2, which differs from the -1 used by the band flags and equals the
		   	// section-level DataTransferOrder set at the end of Init.
		   	radInfoFrequencyRangesAllowInvalidFrequencies_A12493 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesAllowInvalidFrequencies_A12493",AcgResources.ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES);
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.DataTransferOrder = 2;
		   	// Open frequency is the first field created with TechnicianAndAdvanced instead of
		   	// Technician. The capability flags below use the same view.
		   	radInfoFrequencyRangesOpenFrequency_A22699 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesOpenFrequency_A22699",AcgResources.ID_OPENFREQUENCY);
			radInfoFrequencyRangesOpenFrequency_A22699.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesOpenFrequency_A22699.DataTransferOrder = 6;
		   	// Capability flag: starts false, TechnicianAndAdvanced view, transfer order -1.
		   	radInfoFrequencyRangesExtendedUHFR1Capable_A41443 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendedUHFR1Capable_A41443",AcgResources.ID_EXTENDEDUHFR1CAPABLE);
			radInfoFrequencyRangesExtendedUHFR1Capable_A41443.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesExtendedUHFR1Capable_A41443.DataTransferOrder = -1;
		   	// Back to the band pattern (false, Technician, -1) for the 8900 flag.
		   	radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502",AcgResources.ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG);
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.DataTransferOrder = -1;
		   	// The 700 flag, later given an IsValid delegate and linked both ways with the 800
		   	// flag.
		   	radInfoFrequencyRanges700MHzUsedinCodeplug_A42551 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551",AcgResources.ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG);
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.DataTransferOrder = -1;
		   	// The 800 flag; its settings mirror the 700 flag exactly.
		   	radInfoFrequencyRanges800MHzUsedinCodeplug_A42552 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552",AcgResources.ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG);
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.DataTransferOrder = -1;
		   	// Its label comes from ID_EXTENDED700MHZRANGE, while the name string refers to 762.
		   	// The drop overload matches only the name string, so the label plays no part in that
		   	// match.
		   	radInfoFrequencyRangesExtendRange762Capable_A43555 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendRange762Capable_A43555",AcgResources.ID_EXTENDED700MHZRANGE);
			radInfoFrequencyRangesExtendRange762Capable_A43555.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesExtendRange762Capable_A43555.DataTransferOrder = -1;
		   	// Capability flag that starts false, like every field except the one created next.
		   	radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575",AcgResources.ID_UHF1480MHZHOPTIONENABLED);
			radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.DataTransferOrder = -1;
		   	// Starts true, the only field in this section that does. A drop rebuild of this field
		   	// also resets it to true, not false.
		   	radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576 = new AcpField<bool>(true,this,"RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576",AcgResources.ID_FWCOMPAREWITHUHF1480MHZEXTENSION);
			radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.DataTransferOrder = -1;
		   	// Last field created. Starts false with the TechnicianAndAdvanced view.
		   	radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578",AcgResources.ID_EXTENDEDUHFR1480MHZCAPABLE);
			radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
			radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.DataTransferOrder = -1;
			
			// Section metadata is assigned after the fields. The drop overload repeats these four
			// assignments unchanged, so any change to the name, Id, label or order must be made in
			// both overloads.
			FeatureSectionName = "Frequency Ranges";
			Id = 10110;
			UIName = AcgResources.ID_FREQUENCYRANGES;
			DataTransferOrder = 2;
			

		}
		/// <summary>
		///  This overload of Init() is called when a Drop Operation is to be performed. The Method
		///  Initializes the feature wrt the dropped features
		/// </summary>
		/// <param name="producerFields">This is the list of fields (i.e "FeatureNameFieldName")
		/// that is dropped onto this feature</param>
		public override void Init(List<string> producerFields)
		{
			// Fields are rebuilt only during a drop with a non-null list. With a null list, no
			// drop in progress, or a list naming none of these strings, every existing field
			// object stays as it is, and only the section metadata at the end is reassigned.
			if(AppInfoManager.DropOperation && producerFields != null)
			{
				// Each test is an exact, case-sensitive List.Contains match on the field's name
				// string. A name listed twice rebuilds the field once, and a name differing only
				// in case rebuilds nothing. For example, a list holding just
				// "RadInfoFrequencyRangesOpenFrequency_A22699" rebuilds only the open-frequency
				// field and leaves the other fourteen objects untouched.
				if(producerFields.Contains("RadInfoFrequencyRangesVHFUsedinCodeplug_A8481"))
				{
					// Rebuilding assigns a new object, so the field returns to its initial value.
					// Delegates assigned in SetConstraints and links made in SetupDependencies
					// belong to the old instance and are not present on the new one.
					radInfoFrequencyRangesVHFUsedinCodeplug_A8481 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesVHFUsedinCodeplug_A8481",AcgResources.ID_CODEPLUGFREQUENCIESVHFUSEDINCODEPLUG);
					radInfoFrequencyRangesVHFUsedinCodeplug_A8481.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRangesVHFUsedinCodeplug_A8481.DataTransferOrder = -1;
				}
				// UHF1 rebuild, using the same arguments as the first Init.
				if(producerFields.Contains("RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504"))
				{
					radInfoFrequencyRangesUHF1UsedinCodeplug_A8504 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504",AcgResources.ID_CODEPLUGFREQUENCIESUHF1USEDINCODEPLUG);
					radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.DataTransferOrder = -1;
				}
				// UHF2 rebuild, same arguments as in Init.
				if(producerFields.Contains("RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507"))
				{
					radInfoFrequencyRangesUHF2UsedinCodeplug_A8507 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507",AcgResources.ID_CODEPLUGFREQUENCIESUHF2USEDINCODEPLUG);
					radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.DataTransferOrder = -1;
				}
				// 7800 rebuild. The string tested and the string passed to the new field are
				// identical, which keeps a later drop able to find it again.
				if(producerFields.Contains("RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512"))
				{
					radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512",AcgResources.ID_CODEPLUGFREQUENCIES7800MHZUSEDINCODEPLUG);
					radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.DataTransferOrder = -1;
				}
				// 900 rebuild, same arguments as in Init.
				if(producerFields.Contains("RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516"))
				{
					radInfoFrequencyRanges900MHzUsedinCodeplug_A8516 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516",AcgResources.ID_CODEPLUGFREQUENCIES900MHZUSEDINCODEPLUG);
					radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.DataTransferOrder = -1;
				}
				// Rebuilding the allow-invalid flag restores transfer order 2 along with its false
				// value.
				if(producerFields.Contains("RadInfoFrequencyRangesAllowInvalidFrequencies_A12493"))
				{
					radInfoFrequencyRangesAllowInvalidFrequencies_A12493 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesAllowInvalidFrequencies_A12493",AcgResources.ID_CODEPLUGFREQUENCIESALLOWINVALIDFREQUENCIES);
					radInfoFrequencyRangesAllowInvalidFrequencies_A12493.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRangesAllowInvalidFrequencies_A12493.DataTransferOrder = 2;
				}
				// Rebuilding the open-frequency flag restores transfer order 6 and the
				// TechnicianAndAdvanced view.
				if(producerFields.Contains("RadInfoFrequencyRangesOpenFrequency_A22699"))
				{
					radInfoFrequencyRangesOpenFrequency_A22699 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesOpenFrequency_A22699",AcgResources.ID_OPENFREQUENCY);
					radInfoFrequencyRangesOpenFrequency_A22699.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesOpenFrequency_A22699.DataTransferOrder = 6;
				}
				// Capability flag rebuild, back to false.
				if(producerFields.Contains("RadInfoFrequencyRangesExtendedUHFR1Capable_A41443"))
				{
					radInfoFrequencyRangesExtendedUHFR1Capable_A41443 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendedUHFR1Capable_A41443",AcgResources.ID_EXTENDEDUHFR1CAPABLE);
					radInfoFrequencyRangesExtendedUHFR1Capable_A41443.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesExtendedUHFR1Capable_A41443.DataTransferOrder = -1;
				}
				// 8900 rebuild, same arguments as in Init.
				if(producerFields.Contains("RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502"))
				{
					radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502",AcgResources.ID_CODEPLUGFREQUENCIES8900MHZUSEDINCODEPLUG);
					radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.DataTransferOrder = -1;
				}
				// 700 rebuild. The new object has no IsValid delegate and no link to the 800 flag
				// until those setup methods run on it.
				if(producerFields.Contains("RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551"))
				{
					radInfoFrequencyRanges700MHzUsedinCodeplug_A42551 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551",AcgResources.ID_CODEPLUGFREQUENCIES700MHZUSEDINCODEPLUG);
					radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.DataTransferOrder = -1;
				}
				// 800 rebuild. The same remark about its IsValid delegate and its link to the 700
				// flag applies.
				if(producerFields.Contains("RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552"))
				{
					radInfoFrequencyRanges800MHzUsedinCodeplug_A42552 = new AcpField<bool>(false,this,"RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552",AcgResources.ID_CODEPLUGFREQUENCIES800MHZUSEDINCODEPLUG);
					radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.DifferentiatedUserView = DifferentiatedUserViewType.Technician;
					radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.DataTransferOrder = -1;
				}
				// Rebuild keyed on the 762 name string, not on the label.
				if(producerFields.Contains("RadInfoFrequencyRangesExtendRange762Capable_A43555"))
				{
					radInfoFrequencyRangesExtendRange762Capable_A43555 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendRange762Capable_A43555",AcgResources.ID_EXTENDED700MHZRANGE);
					radInfoFrequencyRangesExtendRange762Capable_A43555.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesExtendRange762Capable_A43555.DataTransferOrder = -1;
				}
				// Capability flag rebuild, back to false.
				if(producerFields.Contains("RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575"))
				{
					radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575",AcgResources.ID_UHF1480MHZHOPTIONENABLED);
					radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.DataTransferOrder = -1;
				}
				// Rebuild sets this flag back to true, matching Init.
				if(producerFields.Contains("RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576"))
				{
					radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576 = new AcpField<bool>(true,this,"RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576",AcgResources.ID_FWCOMPAREWITHUHF1480MHZEXTENSION);
					radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.DataTransferOrder = -1;
				}
				// Last conditional rebuild. Fields not matched by any test keep their current
				// objects and values.
				if(producerFields.Contains("RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578"))
				{
					radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578 = new AcpField<bool>(false,this,"RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578",AcgResources.ID_EXTENDEDUHFR1480MHZCAPABLE);
					radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.DifferentiatedUserView = DifferentiatedUserViewType.TechnicianAndAdvanced;
					radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.DataTransferOrder = -1;
				}
			}
			// Runs whether or not the drop branch was taken, so these four values are set on every
			// call.
			FeatureSectionName = "Frequency Ranges";
			Id = 10110;
			UIName = AcgResources.ID_FREQUENCYRANGES;
			DataTransferOrder = 2;
		}
		/// <summary>
		/// Empty override; this section resolves no references here.
		/// </summary>
		public override void PopulateReferences()
		{
		}
        
        /// <summary>
        /// Empty override, the counterpart of PopulateReferences, so there is nothing to release.
        /// </summary>
        public override void DropReferences()
        {
        }
		#endregion // AcpFeature methods
		/// <summary>
		/// Attaches constraint delegates to existing field objects and dereferences all but one
		/// field, so it must run after Init. Only the open-frequency flag receives nothing here.
		/// </summary>
		public override void SetConstraints()
		{
			// IsApplicable for each of the eight band flags is the same
			// ConAreInvalidFrequenciesAllowed delegate, while IsEditable is a per-band delegate.
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.IsEditable = RadioInformationConstraints.ConFrequencyRangeVhfUsedIsEditable;
			// ConReadPerformanceValidity is the same routine that the fire getters call directly
			// with this section and null.
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// UHF1 receives the same three assignments as VHF, with its own IsEditable delegate.
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.IsEditable = RadioInformationConstraints.ConFrequencyRangeUhf1UsedIsEditable;
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// UHF2 receives the same three assignments, with its own IsEditable delegate.
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.IsEditable = RadioInformationConstraints.ConFrequencyRangeUhf2UsedIsEditable;
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// 7800 band: same shape, IsEditable from ConFrequencyRange7800MIsEditable.
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.IsEditable = RadioInformationConstraints.ConFrequencyRange7800MIsEditable;
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// 900 band: same shape, IsEditable from ConFrequencyRange900MIsEditable.
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.IsEditable = RadioInformationConstraints.ConFrequencyRange900MIsEditable;
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// The allow-invalid flag gets only the shared ValueSetter, with no IsApplicable or
			// IsEditable delegate.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// Capability flag fixed with AcpAlwaysNonEditable. Of the five fields with this
			// delegate, it is the only one assigned here, before the band flags; the other four
			// come last.
			radInfoFrequencyRangesExtendedUHFR1Capable_A41443.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// 8900 band: same three assignments as the other band flags, with its own IsEditable
			// delegate.
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.IsEditable = RadioInformationConstraints.ConFrequencyRange8900MIsEditable;
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// The 700 band receives four assignments, one more than the other band flags, because
			// it also gets an IsValid delegate.
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			// The 700 and 800 flags are the only fields with an IsValid delegate, each its own.
			// SetupDependencies links them to each other.
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.IsValid = RadioInformationConstraints.Con700MHzUsedInCodeplugValidity;
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.IsEditable = RadioInformationConstraints.ConFrequencyRange700MIsEditable;
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// The 800 band mirrors the 700 band: IsApplicable, IsValid, IsEditable and
			// ValueSetter.
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.IsApplicable = RadioInformationConstraints.ConAreInvalidFrequenciesAllowed;
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.IsValid = RadioInformationConstraints.Con800MHzUsedInCodeplugValidity;
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.IsEditable = RadioInformationConstraints.ConFrequencyRange800MIsEditable;
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.ValueSetter = RadioInformationConstraints.ConReadPerformanceValidity;
			// The remaining four capability flags share the same always-non-editable delegate and
			// receive nothing else.
			radInfoFrequencyRangesExtendRange762Capable_A43555.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			// This flag starts true, but like the others it gets only the IsEditable delegate.
			radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
			radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.IsEditable = AcpConstraints.AcpAlwaysNonEditable;
		}
		
		/// <summary>
		/// SetupDependencies - Set up dependencies within Feature and Outward Dependencies
		/// </summary>		
		public override void SetupDependencies()
		{
			// AddDependentObject registers the argument as a dependent of the field it is called
			// on. The eight band flags registered under the allow-invalid flag are exactly the
			// eight fields whose IsApplicable is ConAreInvalidFrequenciesAllowed. Every field used
			// here must already exist.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRangesVHFUsedinCodeplug_A8481);
			// UHF1 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRangesUHF1UsedinCodeplug_A8504);
			// UHF2 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRangesUHF2UsedinCodeplug_A8507);
			// 7800 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512);
			// 900 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRanges900MHzUsedinCodeplug_A8516);
			// 8900 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502);
			// 700 joins the allow-invalid flag's dependents.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRanges700MHzUsedinCodeplug_A42551);
			// Registers the 700 flag under the 800 flag. Together with the last call, the two
			// flags are dependents of each other, matching the separate IsValid delegates each
			// carries.
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.AddDependentObject(radInfoFrequencyRanges700MHzUsedinCodeplug_A42551);
			// 800 joins the allow-invalid flag's dependents, completing the eight.
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.AddDependentObject(radInfoFrequencyRanges800MHzUsedinCodeplug_A42552);
			// Reverse of the 800-to-700 link above: the 800 flag becomes a dependent of the 700
			// flag.
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.AddDependentObject(radInfoFrequencyRanges800MHzUsedinCodeplug_A42552);
		}
		#region Properties
        /// <summary>
        /// Read-only section-level diff state from the inherited _HasDiffs. Each per-field
        /// _HasDiffs property below reads that field's own _HasDiffs instead.
        /// </summary>
        public bool HasDiffs
        {
           get
           {
               return _HasDiffs;
           }
        }
		/// <summary>
		/// Getter calls the pre-getter first, which can run ConReadPerformanceValidity before the
		/// stored value is read. The setter writes straight to the field and makes no extra call in
		/// this class.
		/// </summary>
		public Boolean RadInfoFrequencyRangesVHFUsedinCodeplug_A8481Value
		{
			
			get
			{
			// Called on every read through this property. When UndoManager.MarkForUndo is true, it
			// does nothing and the stored value is returned as is.
			PreRadInfoFrequencyRangesVHFUsedinCodeplug_A8481ValueGetter();
			return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value;
			}
			set
			{
			
			radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value = value;
			}
		}
		/// <summary>
		/// Exposes the field object itself, so a holder can reach any of its members, not only
		/// those wrapped by the properties that follow.
		/// </summary>
		public AcpField<Boolean> RadInfoFrequencyRangesVHFUsedinCodeplug_A8481
		{
			get
			{
				return radInfoFrequencyRangesVHFUsedinCodeplug_A8481;
			}
		}
		/// <summary>
		/// Reads and writes the same Value as the Value property, but its getter skips the
		/// pre-getter, so ConReadPerformanceValidity does not run on this path.
		/// </summary>
		public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_UIValue
		{
			get
			{
				return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value;
			}
			set
			{
				radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Value = value;
			}
		}
	    /// <summary>
	    /// The _Applicable, _Valid, _Visible and _Editable properties each pass get and set
	    /// straight through to the matching member of the field.
	    /// </summary>
	    public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Applicable
	    {
	        get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Applicable; }
	        set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Valid
	    {
	        get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Valid; }
	        set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Visible
	    {
	        get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Visible; }
	        set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_Editable
	    {
	        get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Editable; }
	        set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.Editable = value; }
	    }
		/// <summary>
		/// Internal and read-only; returns the field's UIName.
		/// </summary>
		internal String RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_UILabel
		{
			get
			{
				return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.UIName;
			}
		}
        /// <summary>
        /// Internal pass-through to the field's HiddenStatic flag; HiddenDynamic below is a
        /// separate flag with its own pass-through.
        /// </summary>
        internal bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_HiddenStatic
        {
            get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.HiddenStatic; }
            set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_HiddenDynamic
        {
            get { return radInfoFrequencyRangesVHFUsedinCodeplug_A8481.HiddenDynamic; }
            set { radInfoFrequencyRangesVHFUsedinCodeplug_A8481.HiddenDynamic = value; }
        }
        /// <summary>
        /// Read-only per-field diff flag taken from the field's _HasDiffs.
        /// </summary>
        public bool RadInfoFrequencyRangesVHFUsedinCodeplug_A8481_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesVHFUsedinCodeplug_A8481._HasDiffs;
            }
        }
		/// <summary>
		/// UHF1 value. The getter goes through its own pre-getter before reading, following the VHF
		/// pattern.
		/// </summary>
		public Boolean RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504Value
		{
			
			get
			{
			PreRadInfoFrequencyRangesUHF1UsedinCodeplug_A8504ValueGetter();
			return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value;
			}
			set
			{
			
			radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value = value;
			}
		}
		/// <summary>
		/// Field object for UHF1, returned as stored, including after a drop rebuild replaces it.
		/// </summary>
		public AcpField<Boolean> RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504
		{
			get
			{
				return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504;
			}
		}
		/// <summary>
		/// UHF1 UI value; unlike the Value property, its getter does not run the pre-getter.
		/// </summary>
		public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_UIValue
		{
			get
			{
				return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value;
			}
			set
			{
				radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Applicable
	    {
	        get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Applicable; }
	        set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Valid
	    {
	        get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Valid; }
	        set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Visible
	    {
	        get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Visible; }
	        set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_Editable
	    {
	        get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Editable; }
	        set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_UILabel
		{
			get
			{
				return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_HiddenStatic
        {
            get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.HiddenStatic; }
            set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_HiddenDynamic
        {
            get { return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.HiddenDynamic; }
            set { radInfoFrequencyRangesUHF1UsedinCodeplug_A8504.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesUHF1UsedinCodeplug_A8504_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesUHF1UsedinCodeplug_A8504._HasDiffs;
            }
        }
		/// <summary>
		/// UHF2 value, read through its pre-getter like VHF and UHF1.
		/// </summary>
		public Boolean RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507Value
		{
			
			get
			{
			PreRadInfoFrequencyRangesUHF2UsedinCodeplug_A8507ValueGetter();
			return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value;
			}
			set
			{
			
			radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507
		{
			get
			{
				return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507;
			}
		}
		/// <summary>
		/// UHF2 UI value, read without the pre-getter.
		/// </summary>
		public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_UIValue
		{
			get
			{
				return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value;
			}
			set
			{
				radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Applicable
	    {
	        get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Applicable; }
	        set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Valid
	    {
	        get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Valid; }
	        set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Visible
	    {
	        get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Visible; }
	        set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_Editable
	    {
	        get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Editable; }
	        set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_UILabel
		{
			get
			{
				return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_HiddenStatic
        {
            get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.HiddenStatic; }
            set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_HiddenDynamic
        {
            get { return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.HiddenDynamic; }
            set { radInfoFrequencyRangesUHF2UsedinCodeplug_A8507.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesUHF2UsedinCodeplug_A8507_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesUHF2UsedinCodeplug_A8507._HasDiffs;
            }
        }
		/// <summary>
		/// 7800 value. Its getter runs the pre-getter, which checks MarkForUndo before calling
		/// ConReadPerformanceValidity.
		/// </summary>
		public Boolean RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512Value
		{
			
			get
			{
			PreRadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512ValueGetter();
			return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value;
			}
			set
			{
			
			radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512
		{
			get
			{
				return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512;
			}
		}
		/// <summary>
		/// 7800 UI value, read directly from the field.
		/// </summary>
		public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_UIValue
		{
			get
			{
				return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value;
			}
			set
			{
				radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Value = value;
			}
		}
	    public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Applicable
	    {
	        get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Applicable; }
	        set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Valid
	    {
	        get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Valid; }
	        set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Valid = value; }
	    }
	    public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Visible
	    {
	        get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Visible; }
	        set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Visible = value; }
	    }
	    public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_Editable
	    {
	        get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Editable; }
	        set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.Editable = value; }
	    }
		internal String RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_UILabel
		{
			get
			{
				return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.UIName;
			}
		}
        internal bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_HiddenStatic
        {
            get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.HiddenStatic; }
            set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_HiddenDynamic
        {
            get { return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.HiddenDynamic; }
            set { radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512_HasDiffs
        {
            get
            {
                return radInfoFrequencyRanges7800MHzUsedinCodeplug_A8512._HasDiffs;
            }
        }
		/// <summary>
		/// 900 value, the last band flag read through a pre-getter.
		/// </summary>
		public Boolean RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516Value
		{
			
			get
			{
			PreRadInfoFrequencyRanges900MHzUsedinCodeplug_A8516ValueGetter();
			return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value;
			}
			set
			{
			
			radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516
		{
			get
			{
				return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516;
			}
		}
		/// <summary>
		/// 900 UI value, read directly from the field.
		/// </summary>
		public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_UIValue
		{
			get
			{
				return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value;
			}
			set
			{
				radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Value = value;
			}
		}
	    public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Applicable
	    {
	        get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Applicable; }
	        set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Valid
	    {
	        get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Valid; }
	        set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Valid = value; }
	    }
	    public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Visible
	    {
	        get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Visible; }
	        set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Visible = value; }
	    }
	    public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_Editable
	    {
	        get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Editable; }
	        set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.Editable = value; }
	    }
		internal String RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_UILabel
		{
			get
			{
				return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.UIName;
			}
		}
        internal bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_HiddenStatic
        {
            get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.HiddenStatic; }
            set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_HiddenDynamic
        {
            get { return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.HiddenDynamic; }
            set { radInfoFrequencyRanges900MHzUsedinCodeplug_A8516.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRanges900MHzUsedinCodeplug_A8516_HasDiffs
        {
            get
            {
                return radInfoFrequencyRanges900MHzUsedinCodeplug_A8516._HasDiffs;
            }
        }
		/// <summary>
		/// Allow-invalid value. Its getter is the sixth and last to run a pre-getter. The setter
		/// writes the flag on which all eight band flags are registered as dependents.
		/// </summary>
		public Boolean RadInfoFrequencyRangesAllowInvalidFrequencies_A12493Value
		{
			
			get
			{
			PreRadInfoFrequencyRangesAllowInvalidFrequencies_A12493ValueGetter();
			return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value;
			}
			set
			{
			
			radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesAllowInvalidFrequencies_A12493
		{
			get
			{
				return radInfoFrequencyRangesAllowInvalidFrequencies_A12493;
			}
		}
		/// <summary>
		/// Allow-invalid UI value, read without the pre-getter.
		/// </summary>
		public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_UIValue
		{
			get
			{
				return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value;
			}
			set
			{
				radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Applicable
	    {
	        get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Applicable; }
	        set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Valid
	    {
	        get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Valid; }
	        set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Visible
	    {
	        get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Visible; }
	        set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_Editable
	    {
	        get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Editable; }
	        set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_UILabel
		{
			get
			{
				return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_HiddenStatic
        {
            get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.HiddenStatic; }
            set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_HiddenDynamic
        {
            get { return radInfoFrequencyRangesAllowInvalidFrequencies_A12493.HiddenDynamic; }
            set { radInfoFrequencyRangesAllowInvalidFrequencies_A12493.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesAllowInvalidFrequencies_A12493_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesAllowInvalidFrequencies_A12493._HasDiffs;
            }
        }
		/// <summary>
		/// From here on, the Value getters read the field directly with no pre-getter. Reading any
		/// of the remaining nine fields through these properties never calls
		/// ConReadPerformanceValidity.
		/// </summary>
		public Boolean RadInfoFrequencyRangesOpenFrequency_A22699Value
		{
			
			get
			{
			return radInfoFrequencyRangesOpenFrequency_A22699.Value;
			}
			set
			{
			
			radInfoFrequencyRangesOpenFrequency_A22699.Value = value;
			}
		}
		/// <summary>
		/// Field object for the open-frequency flag, which has no delegates attached in this class.
		/// </summary>
		public AcpField<Boolean> RadInfoFrequencyRangesOpenFrequency_A22699
		{
			get
			{
				return radInfoFrequencyRangesOpenFrequency_A22699;
			}
		}
		public bool RadInfoFrequencyRangesOpenFrequency_A22699_UIValue
		{
			get
			{
				return radInfoFrequencyRangesOpenFrequency_A22699.Value;
			}
			set
			{
				radInfoFrequencyRangesOpenFrequency_A22699.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesOpenFrequency_A22699_Applicable
	    {
	        get { return radInfoFrequencyRangesOpenFrequency_A22699.Applicable; }
	        set { radInfoFrequencyRangesOpenFrequency_A22699.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesOpenFrequency_A22699_Valid
	    {
	        get { return radInfoFrequencyRangesOpenFrequency_A22699.Valid; }
	        set { radInfoFrequencyRangesOpenFrequency_A22699.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesOpenFrequency_A22699_Visible
	    {
	        get { return radInfoFrequencyRangesOpenFrequency_A22699.Visible; }
	        set { radInfoFrequencyRangesOpenFrequency_A22699.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesOpenFrequency_A22699_Editable
	    {
	        get { return radInfoFrequencyRangesOpenFrequency_A22699.Editable; }
	        set { radInfoFrequencyRangesOpenFrequency_A22699.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesOpenFrequency_A22699_UILabel
		{
			get
			{
				return radInfoFrequencyRangesOpenFrequency_A22699.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesOpenFrequency_A22699_HiddenStatic
        {
            get { return radInfoFrequencyRangesOpenFrequency_A22699.HiddenStatic; }
            set { radInfoFrequencyRangesOpenFrequency_A22699.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesOpenFrequency_A22699_HiddenDynamic
        {
            get { return radInfoFrequencyRangesOpenFrequency_A22699.HiddenDynamic; }
            set { radInfoFrequencyRangesOpenFrequency_A22699.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesOpenFrequency_A22699_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesOpenFrequency_A22699._HasDiffs;
            }
        }
		/// <summary>
		/// Value for a capability flag whose IsEditable delegate is AcpAlwaysNonEditable. This
		/// setter still writes the value, because nothing here checks editability.
		/// </summary>
		public Boolean RadInfoFrequencyRangesExtendedUHFR1Capable_A41443Value
		{
			
			get
			{
			return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value;
			}
			set
			{
			
			radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value = value;
			}
		}
		/// <summary>
		/// Field object for the capability flag. Holders can read its Editable state, which comes
		/// from the always-non-editable delegate.
		/// </summary>
		public AcpField<Boolean> RadInfoFrequencyRangesExtendedUHFR1Capable_A41443
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1Capable_A41443;
			}
		}
		public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_UIValue
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value;
			}
			set
			{
				radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_Applicable
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Applicable; }
	        set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_Valid
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Valid; }
	        set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_Visible
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Visible; }
	        set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_Editable
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Editable; }
	        set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_UILabel
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_HiddenStatic
        {
            get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.HiddenStatic; }
            set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_HiddenDynamic
        {
            get { return radInfoFrequencyRangesExtendedUHFR1Capable_A41443.HiddenDynamic; }
            set { radInfoFrequencyRangesExtendedUHFR1Capable_A41443.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesExtendedUHFR1Capable_A41443_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesExtendedUHFR1Capable_A41443._HasDiffs;
            }
        }
		/// <summary>
		/// 8900 value. This band flag has ConReadPerformanceValidity as its ValueSetter, but unlike
		/// the first five band flags its getter has no pre-getter.
		/// </summary>
		public Boolean RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502Value
		{
			
			get
			{
			return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value;
			}
			set
			{
			
			radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502
		{
			get
			{
				return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502;
			}
		}
		/// <summary>
		/// 8900 UI value; it behaves the same as the Value property, since neither runs a
		/// pre-getter.
		/// </summary>
		public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_UIValue
		{
			get
			{
				return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value;
			}
			set
			{
				radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Value = value;
			}
		}
	    public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Applicable
	    {
	        get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Applicable; }
	        set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Valid
	    {
	        get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Valid; }
	        set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Valid = value; }
	    }
	    public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Visible
	    {
	        get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Visible; }
	        set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Visible = value; }
	    }
	    public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_Editable
	    {
	        get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Editable; }
	        set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.Editable = value; }
	    }
		internal String RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_UILabel
		{
			get
			{
				return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.UIName;
			}
		}
        internal bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_HiddenStatic
        {
            get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.HiddenStatic; }
            set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_HiddenDynamic
        {
            get { return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.HiddenDynamic; }
            set { radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRanges8900MHzUsedinCodeplug_A42502_HasDiffs
        {
            get
            {
                return radInfoFrequencyRanges8900MHzUsedinCodeplug_A42502._HasDiffs;
            }
        }
		/// <summary>
		/// 700 value. A write here affects a field that the 800 flag lists as a dependent and that
		/// itself lists the 800 flag, while Con700MHzUsedInCodeplugValidity judges its validity.
		/// </summary>
		public Boolean RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551Value
		{
			
			get
			{
			return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value;
			}
			set
			{
			
			radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551
		{
			get
			{
				return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551;
			}
		}
		public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_UIValue
		{
			get
			{
				return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value;
			}
			set
			{
				radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Value = value;
			}
		}
	    public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Applicable
	    {
	        get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Applicable; }
	        set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Applicable = value; }
	    }
	    /// <summary>
	    /// Valid for the 700 flag can be set directly here, alongside the IsValid delegate assigned
	    /// in SetConstraints.
	    /// </summary>
	    public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Valid
	    {
	        get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Valid; }
	        set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Valid = value; }
	    }
	    public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Visible
	    {
	        get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Visible; }
	        set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Visible = value; }
	    }
	    public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_Editable
	    {
	        get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Editable; }
	        set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.Editable = value; }
	    }
		internal String RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_UILabel
		{
			get
			{
				return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.UIName;
			}
		}
        internal bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_HiddenStatic
        {
            get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.HiddenStatic; }
            set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_HiddenDynamic
        {
            get { return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.HiddenDynamic; }
            set { radInfoFrequencyRanges700MHzUsedinCodeplug_A42551.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRanges700MHzUsedinCodeplug_A42551_HasDiffs
        {
            get
            {
                return radInfoFrequencyRanges700MHzUsedinCodeplug_A42551._HasDiffs;
            }
        }
		/// <summary>
		/// 800 value, the counterpart of the 700 value, judged by Con800MHzUsedInCodeplugValidity.
		/// </summary>
		public Boolean RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552Value
		{
			
			get
			{
			return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value;
			}
			set
			{
			
			radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552
		{
			get
			{
				return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552;
			}
		}
		public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_UIValue
		{
			get
			{
				return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value;
			}
			set
			{
				radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Value = value;
			}
		}
	    public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Applicable
	    {
	        get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Applicable; }
	        set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Applicable = value; }
	    }
	    /// <summary>
	    /// Valid for the 800 flag, which can be set directly the same way as for the 700 flag.
	    /// </summary>
	    public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Valid
	    {
	        get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Valid; }
	        set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Valid = value; }
	    }
	    public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Visible
	    {
	        get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Visible; }
	        set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Visible = value; }
	    }
	    public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_Editable
	    {
	        get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Editable; }
	        set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.Editable = value; }
	    }
		internal String RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_UILabel
		{
			get
			{
				return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.UIName;
			}
		}
        internal bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_HiddenStatic
        {
            get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.HiddenStatic; }
            set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_HiddenDynamic
        {
            get { return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.HiddenDynamic; }
            set { radInfoFrequencyRanges800MHzUsedinCodeplug_A42552.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRanges800MHzUsedinCodeplug_A42552_HasDiffs
        {
            get
            {
                return radInfoFrequencyRanges800MHzUsedinCodeplug_A42552._HasDiffs;
            }
        }
		/// <summary>
		/// Value of the capability flag whose label is ID_EXTENDED700MHZRANGE; read and written
		/// with no extra calls.
		/// </summary>
		public Boolean RadInfoFrequencyRangesExtendRange762Capable_A43555Value
		{
			
			get
			{
			return radInfoFrequencyRangesExtendRange762Capable_A43555.Value;
			}
			set
			{
			
			radInfoFrequencyRangesExtendRange762Capable_A43555.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesExtendRange762Capable_A43555
		{
			get
			{
				return radInfoFrequencyRangesExtendRange762Capable_A43555;
			}
		}
		public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_UIValue
		{
			get
			{
				return radInfoFrequencyRangesExtendRange762Capable_A43555.Value;
			}
			set
			{
				radInfoFrequencyRangesExtendRange762Capable_A43555.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_Applicable
	    {
	        get { return radInfoFrequencyRangesExtendRange762Capable_A43555.Applicable; }
	        set { radInfoFrequencyRangesExtendRange762Capable_A43555.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_Valid
	    {
	        get { return radInfoFrequencyRangesExtendRange762Capable_A43555.Valid; }
	        set { radInfoFrequencyRangesExtendRange762Capable_A43555.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_Visible
	    {
	        get { return radInfoFrequencyRangesExtendRange762Capable_A43555.Visible; }
	        set { radInfoFrequencyRangesExtendRange762Capable_A43555.Visible = value; }
	    }
	    /// <summary>
	    /// Editable pass-through for a field bound to AcpAlwaysNonEditable; the setter writes the
	    /// field's Editable member directly.
	    /// </summary>
	    public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_Editable
	    {
	        get { return radInfoFrequencyRangesExtendRange762Capable_A43555.Editable; }
	        set { radInfoFrequencyRangesExtendRange762Capable_A43555.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesExtendRange762Capable_A43555_UILabel
		{
			get
			{
				return radInfoFrequencyRangesExtendRange762Capable_A43555.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesExtendRange762Capable_A43555_HiddenStatic
        {
            get { return radInfoFrequencyRangesExtendRange762Capable_A43555.HiddenStatic; }
            set { radInfoFrequencyRangesExtendRange762Capable_A43555.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesExtendRange762Capable_A43555_HiddenDynamic
        {
            get { return radInfoFrequencyRangesExtendRange762Capable_A43555.HiddenDynamic; }
            set { radInfoFrequencyRangesExtendRange762Capable_A43555.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesExtendRange762Capable_A43555_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesExtendRange762Capable_A43555._HasDiffs;
            }
        }
		/// <summary>
		/// Value of a capability flag; read and written with no extra calls.
		/// </summary>
		public Boolean RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575Value
		{
			
			get
			{
			return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value;
			}
			set
			{
			
			radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575
		{
			get
			{
				return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575;
			}
		}
		public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_UIValue
		{
			get
			{
				return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value;
			}
			set
			{
				radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_Applicable
	    {
	        get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Applicable; }
	        set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_Valid
	    {
	        get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Valid; }
	        set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_Visible
	    {
	        get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Visible; }
	        set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_Editable
	    {
	        get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Editable; }
	        set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_UILabel
		{
			get
			{
				return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_HiddenStatic
        {
            get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.HiddenStatic; }
            set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_HiddenDynamic
        {
            get { return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.HiddenDynamic; }
            set { radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesUHFR1480MHzHoptinEnabled_A43575._HasDiffs;
            }
        }
		/// <summary>
		/// Value of the only field that starts true; read and written with no extra calls.
		/// </summary>
		public Boolean RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576Value
		{
			
			get
			{
			return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value;
			}
			set
			{
			
			radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576
		{
			get
			{
				return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576;
			}
		}
		/// <summary>
		/// UI value for the same field; a section fresh from Init reports true here.
		/// </summary>
		public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_UIValue
		{
			get
			{
				return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value;
			}
			set
			{
				radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_Applicable
	    {
	        get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Applicable; }
	        set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_Valid
	    {
	        get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Valid; }
	        set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_Visible
	    {
	        get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Visible; }
	        set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_Editable
	    {
	        get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Editable; }
	        set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_UILabel
		{
			get
			{
				return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_HiddenStatic
        {
            get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.HiddenStatic; }
            set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_HiddenDynamic
        {
            get { return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.HiddenDynamic; }
            set { radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576.HiddenDynamic = value; }
        }
        public bool RadInfoFrequencyRangesFWCapableUHFR1480MHz_A43576_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesFWCapableUHFR1480MHz_A43576._HasDiffs;
            }
        }
		/// <summary>
		/// Value of the last capability flag; read and written with no extra calls.
		/// </summary>
		public Boolean RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578Value
		{
			
			get
			{
			return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value;
			}
			set
			{
			
			radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value = value;
			}
		}
		public AcpField<Boolean> RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578;
			}
		}
		public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_UIValue
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value;
			}
			set
			{
				radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Value = value;
			}
		}
	    public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_Applicable
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Applicable; }
	        set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Applicable = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_Valid
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Valid; }
	        set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Valid = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_Visible
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Visible; }
	        set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Visible = value; }
	    }
	    public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_Editable
	    {
	        get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Editable; }
	        set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.Editable = value; }
	    }
		internal String RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_UILabel
		{
			get
			{
				return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.UIName;
			}
		}
        internal bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_HiddenStatic
        {
            get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.HiddenStatic; }
            set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.HiddenStatic = value; }
        }
        internal bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_HiddenDynamic
        {
            get { return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.HiddenDynamic; }
            set { radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578.HiddenDynamic = value; }
        }
        /// <summary>
        /// Last per-field diff flag; read-only, like the others.
        /// </summary>
        public bool RadInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578_HasDiffs
        {
            get
            {
                return radInfoFrequencyRangesExtendedUHFR1480MHzCapable_A43578._HasDiffs;
            }
        }
		#endregion //Properties
		#region PreAndFireDelegates
		/// <summary>
		/// Looks up another feature by id through the parent recordset's container document. It
		/// returns null when either the parent recordset or its container document is missing, so a
		/// caller must handle null.
		/// </summary>
		private IAcpRecordset GetFeature(int id)
		{
			IAcpRecordset featureData = null;
			// Both checks are needed because a parent recordset can exist with no container
			// document. Short-circuit && stops before ContainerDoc is read when ParentRecset is
			// null.
			if (ParentRecset != null && ParentRecset.ContainerDoc != null)
			{			
				featureData =ParentRecset.ContainerDoc.GetFeature(id);
			}
			return featureData;
		}
		#endregion //PreAndFireDelegates
		#region PreGetters
		/// <summary>
		/// Each pre-getter only forwards to its matching fire method. There are six: VHF, UHF1,
		/// UHF2, 7800, 900 and allow-invalid, the only fields whose Value getters call one.
		/// </summary>
		private void PreRadInfoFrequencyRangesVHFUsedinCodeplug_A8481ValueGetter()
		{
			FireRadInfoFrequencyRangesVHFUsedinCodeplug_A8481ValueGetter();
		}
		private void PreRadInfoFrequencyRangesUHF1UsedinCodeplug_A8504ValueGetter()
		{
			FireRadInfoFrequencyRangesUHF1UsedinCodeplug_A8504ValueGetter();
		}
		private void PreRadInfoFrequencyRangesUHF2UsedinCodeplug_A8507ValueGetter()
		{
			FireRadInfoFrequencyRangesUHF2UsedinCodeplug_A8507ValueGetter();
		}
		private void PreRadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512ValueGetter()
		{
			FireRadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512ValueGetter();
		}
		private void PreRadInfoFrequencyRanges900MHzUsedinCodeplug_A8516ValueGetter()
		{
			FireRadInfoFrequencyRanges900MHzUsedinCodeplug_A8516ValueGetter();
		}
		private void PreRadInfoFrequencyRangesAllowInvalidFrequencies_A12493ValueGetter()
		{
			FireRadInfoFrequencyRangesAllowInvalidFrequencies_A12493ValueGetter();
		}
		#endregion //PreGetters
		#region FireGetters
		/// <summary>
		/// Calls ConReadPerformanceValidity only while UndoManager.MarkForUndo is false. For
		/// example, reading the VHF value with MarkForUndo true skips the call and returns the
		/// stored value unchanged.
		/// </summary>
		private void FireRadInfoFrequencyRangesVHFUsedinCodeplug_A8481ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				// Passes this section and null to the same routine assigned as ValueSetter to nine
				// fields in SetConstraints. The routine receives the whole section, not the VHF
				// field alone.
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		/// <summary>
		/// Identical to the VHF fire method. All six fire methods run the same check on the same
		/// section, so reading any of the six fields triggers the same call.
		/// </summary>
		private void FireRadInfoFrequencyRangesUHF1UsedinCodeplug_A8504ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		/// <summary>
		/// Same MarkForUndo check and call, for UHF2 reads.
		/// </summary>
		private void FireRadInfoFrequencyRangesUHF2UsedinCodeplug_A8507ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		/// <summary>
		/// Same MarkForUndo check and call, for 7800 reads.
		/// </summary>
		private void FireRadInfoFrequencyRanges7800MHzUsedinCodeplug_A8512ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		/// <summary>
		/// Same MarkForUndo check and call, for 900 reads.
		/// </summary>
		private void FireRadInfoFrequencyRanges900MHzUsedinCodeplug_A8516ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		/// <summary>
		/// Last fire method, for allow-invalid reads. It runs the same check, so reading this flag
		/// while MarkForUndo is false also calls ConReadPerformanceValidity with the section.
		/// </summary>
		private void FireRadInfoFrequencyRangesAllowInvalidFrequencies_A12493ValueGetter()
		{
			if(UndoManager.MarkForUndo == false)
			{
				RadioInformationConstraints.ConReadPerformanceValidity(this , null);
				
			}
		}
		#endregion //FireGetters
	}
}
