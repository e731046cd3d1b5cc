using Pritatro.CommonCPS.Server.EntityModel;

namespace BL.Constructor.Interface
{
    /// <summary>
    /// Visits the nodes of a stored configuration (a DBNode tree): sets, records and fields.
    /// </summary>
    public interface IVisitor
    {
        object VisitSRecSet(DBNode node, object context);

        object VisitRecSet(DBNode node, object context);

        object VisitRecord(DBNode node, object context);

        object VisitField(DBNode node, object context);

        void BeginVisitRecord(DBNode node, object context);

        void EndVisitRecord(DBNode node, object context);
    }
}
