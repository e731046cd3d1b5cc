using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// Interface of Batch Operation Handler
    /// </summary>
    public interface IAcpBatchOperation
    {
        /// <summary>
        /// Data associated to the operation if nessessary
        /// </summary>
        object Data { get; set; }

        /// <summary>
        /// Method executed before the batch operation
        /// </summary>
        /// <param name="Task"></param>
        void PreProcess(ContainerTask Task);

        /// <summary>
        /// Method executed after the batch operation
        /// </summary>
        /// <param name="Task"></param>
        void PostProcess(ContainerTask Task);
    }
}
