using System.Linq;
using System.IO;

using ASTRO.RadioFeatures.Consts;
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.Converters;
using Pritatro.CommonCPS.Server.CommonDBConstants;
using Pritatro.CommonCPS.Server.EntityModel;
using ASTRO.Utility.RadioFeatures;

namespace ASTRO.RadioFeatures.CompileLogic.BLValueConverters
{
    [BLValueConverter("VoiceCommandTTSDataList", "TTSVoiceAnnouncementData", ProductFamily.ASTRO, "")]
    public class TTSVoiceDataUnpackConverter : UnpackOnlyConverter
    {
        public TTSVoiceDataUnpackConverter()
            : base()
        {
            // Unpack runs without a stored value on this field; the data comes from the sibling
            // record set instead.
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBinaryField binaryField = ConvertTo<IBinaryField>(dlField);
            // Reads the first TTSVAData record; a missing record set, record or byte value throws
            // here.
            ByteArrayValue voiceAnnounceData = ((dlField.GetSibling("TTSVAData") as IRecSet)[0].GetField("TTSVoiceAnnouncementFile").CPValue as ByteArrayValue);
            binaryField.BinValue = voiceAnnounceData.Data.ToArray();
        }
    }

    /// <summary>
    /// convert persist data to cp values
    /// this field just a place holder, used for fix the CPS and BL data structure
    /// </summary>
    [BLValueConverter("TTSVAData", "TTSVoiceAnnouncementFile", ProductFamily.ASTRO, "")]
    public class TTSVoiceDataPackConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            // Takes the bytes from the parent record's TTSVoiceAnnouncementData field, the same
            // field the unpack converter fills.
            IBinaryField sourceBinaryField = ConvertTo<IBinaryField>(dlField.RecSet.Parent.GetField("TTSVoiceAnnouncementData"));
            byte[] voiceAnouceData = sourceBinaryField.BinValue;

            // A null BinValue makes the MemoryStream constructor throw, so the source field must
            // hold data before packing.
            dlField.CPValue = new ByteArrayValue() { Data = new MemoryStream(voiceAnouceData) };
        }
    }

    [BLValueConverter("VoiceCommandTTSDataList", "TTSVoiceAnnouncementHashcode", ProductFamily.ASTRO, "")]
    public class TTSVoiceDataHashcodeConverter : AbstractBLValueConverter
    {
        // set false because we need read binary to cp, but in actual this value just a dummy data
        public TTSVoiceDataHashcodeConverter()
            : base()
        {
            this.checkCPValueForUnpack = false;
        }

        // during the pack procedure, calculate the voice hash, this value should been used in loader & rke
        public override void Pack(IField dlField)
        {
            IIntegerField hashField = ConvertTo<IIntegerField>(dlField);
            IBinaryField ttsVADataField = dlField.GetSibling("TTSVoiceAnnouncementData") as IBinaryField;

            byte []ttsVAData = ttsVADataField.BinValue;
            // Null or empty data stores a hash of 0 rather than hashing nothing.
            if (ttsVAData == null || ttsVAData.Length==0)
            {
                hashField.CPValue = 0;
            }
            else
            {
               // Hash spans the whole buffer, offset 0 to its full length.
               hashField.CPValue = VAUtilities.CalculateHashcode(ttsVAData, 0, ttsVAData.Length);
            }
           
        }

        // this converter should be unpack only, so just empty implement
        // But because BL must update IField.CpValue = null, give a implement to meet this requirement
        public override void UnPack(IField dlField)
        {
        }
    }

    [BLValueConverter("VoiceAnnouncementList", "VoiceFileDataInfo_A21213", ProductFamily.ASTRO, "")]
    public class VoiceDataUnpackConverter : UnpackOnlyConverter
    {
        public VoiceDataUnpackConverter()
            : base()
        {
            this.checkCPValueForUnpack = false;
        }

        public override void UnPack(IField dlField)
        {
            IBinaryField binaryField = ConvertTo<IBinaryField>(dlField);
            // Same pattern as the text-to-speech case but reads the first VAData record.
            ByteArrayValue voiceAnnounceData = ((dlField.GetSibling("VAData") as IRecSet)[0].GetField("VoiceAnnouncementFile").CPValue as ByteArrayValue);
            binaryField.BinValue = voiceAnnounceData.Data.ToArray();
        }
    }

    /// <summary>
    /// convert persist data to cp values
    /// this field just a place holder, used for fix the CPS and BL data structure
    /// </summary>
    [BLValueConverter("VAData", "VoiceAnnouncementFile", ProductFamily.ASTRO, "")]
    public class VoiceDataPackConverter : PackOnlyConverter
    {
        public override void Pack(IField dlField)
        {
            // Source is the VoiceFileDataInfo_A21213 field filled by the unpack converter above.
            IBinaryField sourceBinaryField = ConvertTo<IBinaryField>(dlField.RecSet.Parent.GetField("VoiceFileDataInfo_A21213"));
            byte[] voiceAnouceData = sourceBinaryField.BinValue;

            dlField.CPValue = new ByteArrayValue() { Data = new MemoryStream(voiceAnouceData) };
        }
    }

    [BLValueConverter("VoiceAnnouncementList", "VoiceAnnouncementHashcode", ProductFamily.ASTRO, "")]
    public class VoiceDataHashcodeConverter : AbstractBLValueConverter
    {
        // set false because we need read binary to cp, but in actual this value just a dummy data
        public VoiceDataHashcodeConverter()
            : base()
        {
            this.checkCPValueForUnpack = false;
        }

        // during the pack procedure, calculate the voice hash, this value should been used in loader & rke
        public override void Pack(IField dlField)
        {
            IIntegerField hashField = ConvertTo<IIntegerField>(dlField);
            IBinaryField ttsVADataField = dlField.GetSibling("VoiceFileDataInfo_A21213") as IBinaryField;

            byte[] ttsVAData = ttsVADataField.BinValue;
            // Empty or missing voice data is stored as hash 0.
            if (ttsVAData == null || ttsVAData.Length == 0)
            {
                hashField.CPValue = 0;
            }
            else
            {
                hashField.CPValue = VAUtilities.CalculateHashcode(ttsVAData, 0, ttsVAData.Length);
            }
        }

        // this converter should be unpack only, so just empty implement
        // But because BL must update IField.CpValue = null, give a implement to meet this requirement
        public override void UnPack(IField dlField)
        {
        }
    }

    [BLValueConverter("VoiceAnnouncementList", "VoiceAnnouncementEncodeType", ProductFamily.ASTRO, "")]
    public class VoiceAnnouncementEncodeTypeConverter: AbstractBLValueConverter
    {
        public VoiceAnnouncementEncodeTypeConverter():base() {
            this.checkCPValueForUnpack = false;
        }
         
        public override void Pack(IField dlField)
        {
            IListField listField = ConvertTo<IListField>(dlField);
            // Every announcement is packed with the AMR encoding, whatever the field held.
            listField.CPValue = VoiceAnnouncementEncodeType_Lov.ID_AMR.Value.Value;
        }

        /// <summary>
        /// Left empty so nothing is read back from the stored encoding type.
        /// </summary>
        public override void UnPack(IField dlField)
        {
        }
    }
}
