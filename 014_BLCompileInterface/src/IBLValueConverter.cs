using BL.Core.Interface;

namespace BL.Compile.Interface
{
    /// <summary>
    /// Asks the compile engine for the business value of another field, in the context the
    /// converter was initialised with.
    /// </summary>
    public delegate object ExecuteConverterFunc(IField field, object context);

    /// <summary>
    /// Converts a field's business value to its codeplug value (pack) and back (unpack).
    /// </summary>
    public interface IBLValueConverter
    {
        void Pack(IField dlField);

        void UnPack(IField dlField);

        void Init(ExecuteConverterFunc ConverterCaller, object context);

        bool NeedRunUnpack(IField field);

        bool NeedRunPack(IField dlField);

        bool IsStandardConverter { get; set; }

        ICallbackLoger Loger { get; set; }
    }

    /// <summary>
    /// A converter for one kind of field.
    /// </summary>
    public interface IStdBLValueConverter<T> : IBLValueConverter where T : IField
    {
        void Pack(T dlField, object value);

        void Unpack(T dlField, object cpValue);
    }

    /// <summary>
    /// Where converters and callbacks write what they did.
    /// </summary>
    public interface ICallbackLoger
    {
        void Log(string msg);
    }

    /// <summary>
    /// The name of an ISH item: its type and its ID.
    /// </summary>
    public interface IIshItemName
    {
        int Type { get; }

        int Id { get; }
    }
}
