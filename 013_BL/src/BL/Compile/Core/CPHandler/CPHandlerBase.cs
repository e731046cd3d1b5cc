using BL.Compile.Core.Utility;
using BL.Compile.Interface;

namespace BL.Compile.Core.CPHandler
{
    /// <summary>
    /// What every codeplug reader or writer keeps: the pack context, the log helper and the
    /// layout standard it was made for.
    /// </summary>
    abstract class CPHandlerBase : ICPHandler
    {
        public PackUnpackContext Context { get; set; }

        public LogHelper logHelper { get; set; }

        public CPLayout_Standard Standard { get; protected set; }

        public bool ValidateChecksum
        {
            get { return this.Context.validateChecksum; }
            set { this.Context.validateChecksum = value; }
        }

        public bool IsBigEndian
        {
            get { return this.Context.isBigEndian; }
            set { this.Context.isBigEndian = value; }
        }
    }

    /// <summary>
    /// Writes the items of one ISH version; ISHCPWriter picks one by the layout standard.
    /// </summary>
    internal interface IBlockHandler
    {
        PackUnpackContext Context { get; }
    }

    abstract class BlockHandlerBase : IBlockHandler
    {
        internal BlockHandlerBase(PackUnpackContext context)
        {
            this.Context = context;
        }

        public PackUnpackContext Context { get; private set; }

        public bool ValidateChecksum
        {
            get { return this.Context.validateChecksum; }
        }
    }
}
