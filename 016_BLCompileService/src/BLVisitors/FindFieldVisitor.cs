using BL.Core.Interface;

namespace BL.Compile.Service.BLVisitors
{
    /// <summary>
    /// Finds the first field of the given name met during a visit.
    /// </summary>
    internal class FindFieldVisitor : Visitor
    {
        private string name;

        public FindFieldVisitor(string name)
        {
            this.name = name;
        }

        public IField FoundField { get; private set; }

        public override void VisitField(IField field)
        {
            if (FoundField == null && field.Name == name)
            {
                FoundField = field;
            }
        }
    }
}
