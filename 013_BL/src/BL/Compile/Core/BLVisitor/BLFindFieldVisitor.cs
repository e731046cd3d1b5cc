/*
 * Visits fields and sets Found when any field's name exactly equals the search string; Found is
 * never reset, so each instance answers one search.
 */
using BL.Core.Interface;
using BL.Compile.Interface;
using BL.Compile.Definitions;


namespace BL.Compile.Core.BLVisitor
{
    class BLFindFieldVisitor : Visitor
    {
        public bool Found { get; private set; }
        string findString = string.Empty;
        public BLFindFieldVisitor(string _findStr)
        {
            this.findString = _findStr;
        }

        public override void VisitField(IField a)
        {
            if (a.Name == this.findString)
            {
                this.Found = true;
            }
        }
    }
}
