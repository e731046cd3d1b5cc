namespace BL.Compile.Core.CPVisitor
{
    using System;
    using BL.Compile.Core.BLVisitor;
    using BL.Compile.Interface;
    using BL.Compile.Interface.CPVisitor;
    using BL.Core.Interface;
    
    /// <summary>
    /// When CP doc root node is not aligned with BL doc, this visitor is used
    /// to pre-check the integretity of all CP fields. If any field can't be 
    /// mapped, exception will occur.
    /// </summary>
    internal class IntegratedCheckingVisitor : CPAVisitor
    {
        private IBLDocument blDoc = null;

        public IntegratedCheckingVisitor(IBLDocument doc)
        {
            blDoc = doc;
        }

        #region override functions
        /// <summary>
        /// Each field starts a full walk of the BL document, so the cost grows with the number of
        /// fields times the size of the document.
        /// </summary>
        public override object VisitField(ICPField field, object context)
        {
            using (var finder = new BLFindFieldVisitor(field.FieldName))
            {
                blDoc.Root.Accept(finder);
                // The first field that cannot be found stops the whole check with an exception.
                if (finder.Found == false)
                {
                    throw new Exception("Cannot find CP field " + field.FieldName + " in BLDocument");
                }
            }

            return context;
        }
        #endregion

    }
}
