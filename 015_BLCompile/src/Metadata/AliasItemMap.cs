/*
 * Plain settable data holder pairing an alias item name with a container item name, embedded set
 * name and relationship.
 */
using System;

namespace BL.Compile.Metadata
{
    public class AliasItemMap
    {
        public String AliasItemName { get; set; }

        public String ContainerItemName { get; set; }

        public String EmbeddedSetName { get; set; }

        public AliasMapRelationship Relationship { get; set; }
    }
}
