/*
 * Describes a group by Guid and name; ParentUuid is nullable, so a parent may be unset.
 */
using System;

namespace Pritatro.CommonCPS.Server.RMServerContract
{
    public class GroupDTO
    {
        public Guid GroupId { get; set; }
        public string Name { get; set; }
        public Guid? ParentUuid { get; set; }
    }
}
