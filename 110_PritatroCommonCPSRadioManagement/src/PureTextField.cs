namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// A text field of no business-layer node: its text is what the builder sets.
    /// </summary>
    public class PureTextField : FieldBase, IStringEdit
    {
        private string text;

        public virtual string Text
        {
            get { return text; }
            set
            {
                if (value != text)
                {
                    text = value;
                    RaisePropertyChanged("Text");
                }
            }
        }

        public virtual int MaxLength
        {
            get { return 0; }
        }

        public override string ValueForCompare
        {
            get { return Text; }
        }

        public override string ToString()
        {
            return Text;
        }
    }
}
