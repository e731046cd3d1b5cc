using System;
using System.Globalization;
using BL.Compile.Definitions.Interface;
using BL.Compile.Interface;
using BL.Compile.Interface.CPVisitor;
using BL.Core.Interface;

namespace BL.Compile.Definitions.CPElement
{
    /// <summary>
    /// A CP field whose value is held as T. A value of another type is converted to T; the
    /// NotExist and NullValue markers are kept as they are.
    /// </summary>
    [Serializable]
    public class CPField<T> : AbstractCPElement, ICPField, ICPField_Internal
    {
        protected object InternalValue = null;
        protected bool isInit = false;
        protected bool notExistInCPImage = false;

        public string FieldName
        {
            get { return Name; }
        }

        public virtual object CPValue
        {
            get
            {
                return InternalValue;
            }
            set
            {
                isInit = true;
                notExistInCPImage = value == BL.Compile.Interface.CPValue.CPValue.NotExist;
                if (value == null || value is T || notExistInCPImage || value == BL.Compile.Interface.CPValue.CPValue.NullValue || typeof(T) == typeof(object))
                {
                    InternalValue = value;
                }
                else
                {
                    InternalValue = Convert.ChangeType(value, typeof(T), CultureInfo.InvariantCulture);
                }
            }
        }

        public object BLValue
        {
            get { return BLField == null ? null : BLField.GetFieldValue(); }
        }

        public string BLPath { get; set; }

        public IField BLField { get; set; }

        public override ICPDocument Document
        {
            get { return Parent == null ? null : Parent.Document; }
        }

        /// <summary>
        /// A field of the same kind, name and layout, holding the same value.
        /// </summary>
        public virtual ICPField MakeCopy()
        {
            CPField<T> copy = (CPField<T>)Activator.CreateInstance(GetType());
            copy.Name = Name;
            copy.FullName = FullName;
            copy.Layout = Layout;
            copy.Tag = Tag;
            copy.InternalValue = InternalValue;
            copy.isInit = isInit;
            copy.notExistInCPImage = notExistInCPImage;
            return copy;
        }

        public virtual void AssignToDefault()
        {
            CPValue = default(T);
        }

        public override void Accept(CPAVisitor vt, object context)
        {
            vt.VisitField(this, context);
        }

        public override void AcceptDefault(CPAVisitor vt, object context)
        {
            Accept(vt, context);
        }

        #region ICPField_Internal

        /// <summary>
        /// Takes the CP value of the mapped BL field.
        /// </summary>
        public void Pack()
        {
            CPValue = BLField.CPValue;
        }

        /// <summary>
        /// Hands the CP value to the mapped BL field.
        /// </summary>
        public void Unpack()
        {
            BLField.CPValue = CPValue;
        }

        public void AssignValue(object value)
        {
            CPValue = value;
        }

        public bool IsInited
        {
            get { return isInit; }
        }

        #endregion
    }

    [Serializable]
    public class CPIntField : CPField<Int64>
    {
    }

    [Serializable]
    public class CPBoolField : CPField<Boolean>
    {
    }
}
