using BL.Core.Interface;

namespace BL.Core.Service
{
    /// <summary>
    /// Creates the elements of a document: record sets and typed fields.
    /// </summary>
    public interface IElementsFactory
    {
        IField CreateField(string fieldType, string name);

        IRecSet CreateRecSet(string name, int minRec, int maxRec);
    }
}
