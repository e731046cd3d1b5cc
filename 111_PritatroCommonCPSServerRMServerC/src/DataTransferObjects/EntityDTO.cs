/*
 * Defines a base entity with a Guid identifier and a byte-array timestamp, extended by a codeplug
 * type and an APX type adding PSK bytes and PSK_ID.
 */
using System;

namespace Pritatro.CommonCPS.Server.RMServerContract.DataTransferObjects
{
    public class EntityDTO
    {
        public Guid Uuid { get; set; }
        public Byte[] Timestamp { get; set; }
    }

    public class CodeplugDTO : EntityDTO
    {
    }

    public class APXCodeplugDTO : CodeplugDTO
    {
        public Byte[] PSK { get; set; }
        public Int16 PSK_ID { get; set; }
    }
}
