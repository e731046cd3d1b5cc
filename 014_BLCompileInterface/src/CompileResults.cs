using System.Collections.Generic;
using BL.Core.Interface;
using Pritatro.Common.Communication.Pba;
using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Compile.Interface
{
    /// <summary>
    /// The outcome of a spell check: every invalid node and fix-up message found. Passed is false
    /// when any of them is an error.
    /// </summary>
    public class SpellCheckResult
    {
        public List<CPSMessage> ResultItems { get; set; }

        public bool Passed { get; set; }

        public bool NoError
        {
            get { return ResultItems == null || ResultItems.TrueForAll(s => s.MessageLevel != MessageLevel.Error); }
        }

        public IBLDocument Document { get; set; }

        /// <summary>
        /// The records the check had to add to the document before it ran.
        /// </summary>
        public List<string> ComplementRecordUuids { get; set; }
    }

    /// <summary>
    /// Lets the caller change the document that is about to be packed, with the radio and codeplug
    /// the server holds for it.
    /// </summary>
    public delegate void PrepackHandler(IBLDocument doc, KeyValuePair<Radio, Codeplug> emRadioOnServer);

    /// <summary>
    /// What a product's special logic puts into a document just before it is packed.
    /// </summary>
    public class PrepackData
    {
        public IBLDocument UpdatedDoc { get; set; }

        public KeyValuePair<Radio, Codeplug> EMRadioOnServer { get; set; }

        public bool IsUpgrade { get; set; }

        /// <summary>
        /// The PBA of the radio's last write; null when none is kept.
        /// </summary>
        public PbaObject lastPba { get; set; }

        /// <summary>
        /// The content of the voice announcement, text-to-speech and CA certificate packages the
        /// document names, by package.
        /// </summary>
        public Dictionary<Package, byte[]> VAContent { get; set; }

        public Dictionary<Package, byte[]> TtsVAContent { get; set; }

        public Dictionary<Package, byte[]> CACertificateContent { get; set; }
    }

    public class ResultOfExportPBA
    {
        public PbaObject PbaObject { get; set; }

        public IBLDocument BLDocument { get; set; }

        public bool HasInvalidFields { get; set; }
    }

    /// <summary>
    /// A value to check in a codeplug before it is written: a field by name, or a run of bits of a
    /// block type.
    /// </summary>
    public class ValidationInformation
    {
        public string Name { get; set; }

        public bool isField { get; set; }

        public int BlockType { get; set; }

        public uint OffsetInBits { get; set; }

        public uint LengthInBits { get; set; }

        public uint LastOffsetInBits { get; set; }

        public bool BypassMissing { get; set; }
    }

    public class ValidationFieldsItem
    {
        public string Name { get; set; }

        public List<Pritatro.Common.Communication.Pba.ValidationField> validationFieldList { get; set; }
    }

    /// <summary>
    /// The radio and codeplug a codeplug is written to, as the server knows them.
    /// </summary>
    public class ContextForWriteTarget
    {
        public Radio CurrentRadio { get; set; }

        public Codeplug CurrentCodeplug { get; set; }

        public PbaObject CurrentPba { get; set; }

        /// <summary>
        /// The codeplug the job writes.
        /// </summary>
        public Codeplug TargetCodeplug { get; set; }

        /// <summary>
        /// The configuration document a normal write packs; null when a restore writes a stored
        /// PBA back.
        /// </summary>
        public IBLDocument TargetDocument { get; set; }

        /// <summary>
        /// The PBA a restore writes back.
        /// </summary>
        public PbaObject TargetPba { get; set; }

        public Pritatro.Common.Communication.CommonUtil.DeviceInfo DeviceInfo { get; set; }
    }
}
