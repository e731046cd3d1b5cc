using SeldeTro.UndoRedo;

namespace SeldeTro
{
    /// <summary>
    /// Type of Constraint dedicated to FeatureNode
    /// </summary>
    public delegate void FeatureNodeConstraint(IAcpFeatureNode self, ContainerTask task);
}
