using System;

namespace Pritatro.CommonCPS.Server.EntityModel
{
    // The entities the Radio Management client wraps in its UI models are copied member-wise.
    public partial class Package : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class Configuration : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class RecordSummary : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class IPProgramSystem : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class MatrixKey : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }

    public partial class QuerySummary : ICloneable
    {
        public object Clone()
        {
            return this.MemberwiseClone();
        }
    }
}
