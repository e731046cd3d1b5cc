namespace BL.Compile.Interface
{
    /// <summary>
    /// A node of the CP document: document, block type, record, list entry or field. Parent walks
    /// up to the document.
    /// </summary>
    public interface ICPElement
    {
        ICPDocument Document { get; }

        string Name { get; set; }

        string FullName { get; set; }

        ICPElement Parent { get; set; }

        /// <summary>
        /// The ISH layout of the element: a structure layout for block types and records, a field
        /// layout for fields.
        /// </summary>
        ILayout Layout { get; set; }

        object Tag { get; set; }

        void Accept(CPVisitor.CPAVisitor vt, object context);

        void AcceptDefault(CPVisitor.CPAVisitor vt, object context);
    }

    /// <summary>
    /// A named ISH layout of the given size in bytes.
    /// </summary>
    public interface ILayout
    {
        string Name { get; }

        int Size { get; }
    }

    /// <summary>
    /// The name of an ISH item: its type number and its id within the type.
    /// </summary>
    public interface IIshItemName
    {
        int Type { get; }

        int Id { get; }
    }
}
