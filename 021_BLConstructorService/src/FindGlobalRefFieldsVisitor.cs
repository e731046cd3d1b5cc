/*
 * Collects every reference field marked as a global reference during a visitor walk over a
 * document, in the order the fields are visited.
 */
using BL.Core.Interface;
using System.Collections.Generic;

namespace BL.Constructor.Service
{
    /// <summary>
    /// Find all global reference fields in document.
    /// </summary>
    class FindGlobalRefFieldsVisitor : Visitor, System.IDisposable
    {
        private IList<IField> _globalRefFields = new List<IField>();

        public IList<IField> GlobalRefFields
        {
            get { return _globalRefFields; }
        }

        /// <summary>
        /// Other fields are ignored. A field visited twice is added twice, because the list does no
        /// duplicate check.
        /// </summary>
        public override void VisitField(IField field)
        {
            if (field is IRefField)
            {
                if ((field as IRefField).GlobalRefer)
                {
                    _globalRefFields.Add(field);
                }
            }
        }
    }
}
