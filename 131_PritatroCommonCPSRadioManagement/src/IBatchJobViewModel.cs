namespace Pritatro.CommonCPS.RadioManagement.MasterDetailJob
{
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ItemsProvider;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure.ViewModels;

    /// <summary>
    /// Reads the pages of the batch job list.
    /// </summary>
    public interface IBatchJobProvider : IItemsProvider<BatchJob>
    {
    }

    public interface IBatchJobViewModel
    {
        IContext Context { get; }
    }

    public interface IDetailJobViewModel
    {
        IContext Context { get; }
    }
}
