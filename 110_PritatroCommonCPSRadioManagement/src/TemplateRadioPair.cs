/*
 * Pairs a template with a radio, plus an optional error text, for list display and copying; names
 * and IDs are read through the held objects with null fallbacks.
 */
using System;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    public class TemplateRadioPair : UIModelBase, ICopyable
    {
        private TemplateBase _template;
        private RadioBase _radio;
        /// <summary>
        /// Each pair gets its own new GUID as ID, independent of the template and the radio.
        /// </summary>
        private Guid? _id = Guid.NewGuid();       

        public TemplateRadioPair(TemplateBase template, RadioBase radio, string errorString="")
        {
            _template = template;
            _radio = radio;
            ErrorString = errorString;
        }

        public override Guid? ID
        {
            get
            {
                return _id;
            }
            set
            {
                _id = value;
            }
        }


        public Guid TemplateUuid
        {
            // A missing template yields Guid.Empty here and null for the name; a missing radio
            // yields a null serial number.
            get { return _template == null ? Guid.Empty : _template.TemplateID; }
        }

        public string TemplateName
        {
            get { return _template == null ? null : _template.Name; }
        }

        public string SerialNumber
        {
            get { return _radio == null ? null : _radio.SerialNumber; }
        }

        public string ErrorString
        {
            get;
            set;
        }

        public TemplateBase Template
        {
            get { return _template; }
        }

        public RadioBase Radio
        {
            get { return _radio; }
        }

        #region ICopyable Members

        public void CopyFrom(UIModelBase source)
        {
            // The cast throws if source is not a TemplateRadioPair. Only the radio and template
            // references are copied, so ErrorString and ID keep their current values.
            TemplateRadioPair other = (TemplateRadioPair)source;

            _radio = other._radio;
            _template = other._template;
        }

        #endregion
    }
}
