/*
 * Hands out composite command builders, and each read of CreateInstance returns a new
 * CompositeCommandBuilder, so two callers never receive the same builder.
 */
namespace Pritatro.CommonCPS.RadioManagement.Infrastructure.CommandProxies.CompositeCommand
{
    public class CompositeCommandBuilderFactory : ICompositeCommandBuilderFactory
    {
        #region ICompositeCommandBuilderFactory

        public ICompositeCommandBuilder CreateInstance
        {
            get
            {
                return new CompositeCommandBuilder();
            }
        }

        #endregion
    }
}
