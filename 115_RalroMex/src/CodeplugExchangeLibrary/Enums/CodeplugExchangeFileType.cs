/*
 * Lists the two kinds of codeplug exchange file: new or existing.
 */
namespace CodeplugExchangeLibrary.Enums
{
    internal enum CodeplugExchangeFileType
    {
        New,
        Existing
    }
}
