using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Converts a BL field's value to the value the codeplug stores (Pack) and back (UnPack),
    /// through the field's CPValue.
    /// </summary>
    public interface IBLValueConverter
    {
        void Pack(IField dlField);

        void UnPack(IField dlField);

        bool NeedRunPack(IField dlField);

        bool NeedRunUnpack(IField field);

        /// <summary>
        /// Set for the standard converters the compile service picks by field type.
        /// </summary>
        bool IsStandardConverter { get; set; }

        ICallbackLoger Loger { get; set; }
    }

    /// <summary>
    /// A converter for one kind of BL field, taking the value to pack or the CP value to unpack.
    /// </summary>
    public interface IStdBLValueConverter<T> : IBLValueConverter where T : IField
    {
        void Pack(T dlField, object value);

        void Unpack(T dlField, object cpValue);

        /// <summary>
        /// Gives the converter the function and context it asks other fields' values through.
        /// </summary>
        void Init(ExecuteConverterFunc converterCaller, object context);
    }
}
