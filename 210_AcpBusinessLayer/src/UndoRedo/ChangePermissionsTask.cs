using SeldeTro;
using SeldeTro.UndoRedo;

namespace AcpBusinessLayer.UndoRedo
{
    /// <summary>
    /// Changes the permissions of a record or of a recordset
    /// </summary>
    public class ChangePermissionsTask : UndoableTask
    {
        private readonly IAcpFeatureNode record;
        private readonly IAcpRecordset recset;
        private readonly Permissions permissions;
        private Permissions oldPermissions;

        public ChangePermissionsTask(IAcpFeatureNode record, Permissions permissions)
        {
            this.record = record;
            this.permissions = permissions;
        }

        public ChangePermissionsTask(IAcpRecordset recset, Permissions permissions)
        {
            this.recset = recset;
            this.permissions = permissions;
        }

        public override void Do()
        {
            if (record != null)
            {
                oldPermissions = record.Permissions;
                record.Permissions = permissions;
            }
            else
            {
                oldPermissions = recset.Permissions;
                recset.Permissions = permissions;
            }
            base.Do();
        }

        public override void Undo()
        {
            if (record != null)
            {
                record.Permissions = oldPermissions;
            }
            else
            {
                recset.Permissions = oldPermissions;
            }
            base.Undo();
        }
    }
}
