namespace BL.Operations.Interface
{
    using BL.Operations.Interfaces;

    /// <summary>
    /// The operations facade that OperationFactory.Instance hands out: constructing, editing,
    /// saving, compiling, syncing and upgrading configurations.
    /// </summary>
    public interface IOperations : IConstructorOperations, IEditor, ISaveOperaton, ICompileOperation, ISyncData, IDBUpgradeOperations
    {
    }
}
