/*
 * Supplies the base classes for the view models: UIModelBase adds an optional validator and
 * IDataErrorInfo plumbing on top of Prism's NotificationObject, and EntityWrapper<T> holds one
 * cloneable server entity beneath it. Each PropertyChanged raised on a model is routed back into
 * its own handler, which calls the validator and, for names ending in "Error", re-announces the
 * field that name describes. Cloning copies the object memberwise, clones the entity, then strips
 * the copied event subscribers through reflection and re-attaches the validation handler to the
 * copy.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Reflection;
using System.Runtime.Remoting.Messaging;
using Pritatro.CommonCPS.RadioManagement.CommonBase;
using Pritatro.CommonCPS.RadioManagement.CommonBase.Utility;
using Pritatro.CommonCPS.Server.EntityModel;
using Microsoft.Practices.Prism.ViewModel;


namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
	/// <summary>
	/// Holds one entity of type T that derived models reach through typed accessors; T must be
	/// cloneable so Clone, ToEntity and CopyFrom can work on copies of it.
	/// </summary>
	public abstract class EntityWrapper<T> : UIModelBase, ICopyable where T : ICloneable
	{
		public EntityWrapper(T entity)
		{
			Entity = entity;
		}

		protected T Entity { get; set; }

		/// <summary>
		/// Returns the result of the entity's own Clone rather than the wrapped instance.
		/// </summary>
		public virtual T ToEntity()
		{
			return (T)(Entity.Clone());
		}

		/// <summary>
		/// MemberwiseClone alone would leave the copy pointing at the same entity and the same
		/// event subscribers, so the entity is cloned and CleanEventHandler resets the subscriber
		/// list to the copy's own validation handler.
		/// </summary>
		public override object Clone()
		{
			EntityWrapper<T> entity= (EntityWrapper<T>) 
				this.MemberwiseClone();
            entity.Entity = (T)Entity.Clone();
            entity.CleanEventHandler();
            return entity;
		}

        /// <summary>
        /// Copy from source UIModel.
        /// </summary>
        public virtual void CopyFrom(UIModelBase source)
        {
            // Differences are collected before the entity is replaced, because the wrapper
            // properties read through Entity and would already match afterwards.
            IList<string> properties = source.CheckObjectPublicPropertiesDifferent(this, "Validator");

            // The cast throws InvalidCastException when source is a different wrapper type.
            EntityWrapper<T> sourceEntity = (EntityWrapper<T>)source;
            this.Entity = (T)sourceEntity.Entity.Clone();

            // Validator is null while properties are copied, so each raised change skips
            // validation; restoring an old non-null validator then runs one DoValidation(null)
            // pass over the finished copy.
            IUIModelValidate oldValidator = this.Validator;
            this.Validator = null;
            source.CopyObjectPublicProperties(this, "Validator");
            this.Validator = oldValidator;

            // Announces only the properties found different, after the validator is back in place.
            foreach (string item in properties)
            {
                this.RaisePropertyChanged(item);
            }
        }

		
	}

    public abstract class UIModelBase : NotificationObject, IDataErrorInfo, ICloneable
    {
        private string comments;
        private string error;
        private bool reserve;
        private bool isValidating;
		private IUIModelValidate validator;
        private bool isLoading;

        public UIModelBase()
            : base()
        {
            this.PropertyChanged += new System.ComponentModel.PropertyChangedEventHandler(UIModelBase_PropertyChanged);
        }

        /// <summary>
        /// Null or empty becomes an empty string and other text is trimmed; nothing is raised when
        /// it changes.
        /// </summary>
        [CopyPasteIdentify(false)]
        public virtual string Comments
        {
            get { return comments; }
            set
            {
                if (String.IsNullOrEmpty(value))
                {
                    value = String.Empty;
                }

                if (value != this.comments)
                {

                    if (String.IsNullOrEmpty(value))
                    {
                        this.comments = string.Empty;
                    }
                    else
                    {
                        this.comments = value.Trim();
                    }
                }
            }
        }
        [CopyPasteIdentify(false)]
        public virtual Guid? ID { get; set; }

        /// <summary>
        /// Stored without notification, and a raised "Reserved" change is skipped by DoValidation.
        /// </summary>
        [CopyPasteIdentify(false)]
        public virtual bool Reserved
        {
            get { return reserve; }
            set
            {
                if (value != this.reserve)
                {
                    this.reserve = value;
                }
            }
        }

        [CopyPasteIdentify(false)]
        public virtual int IndexInGrid { get; set; }

        /// <summary>
        /// Assigning a different non-null validator runs a full validation at once, with null event
        /// arguments.
        /// </summary>
        [CopyPasteIdentify(false)]
		public IUIModelValidate Validator
		{
			get { return validator; }
			set
			{
				if (this.validator != value)
				{
					this.validator = value;
					if (this.validator != null)
					{
						DoValidation(null);
					}
				}
			}
		}

        [CopyPasteIdentify(false)]
        public bool IsLoading
        {
            get { return isLoading; }
            set { isLoading = value; }
        }

        /// <summary>
        /// Last message recorded by Validate, and empty after a passing check.
        /// </summary>
        [CopyPasteIdentify(false)]
        public string Error
        {
            get { return error; }
        }     
        
        /// <summary>
        /// Base answer of null for every property name.
        /// </summary>
        public virtual string this[string propertyName]
        {
            get { return null; }
        }

        public virtual void CleanErrors()
        {

        }

        public virtual bool IsValidRecord()
        {
            return true;
        }
        public virtual Dictionary<string, string> InvalidFieldErrorInfo()
        {
            return new Dictionary<string, string>();
        }

        /// <summary>
        /// Always true in the base.
        /// </summary>
        public virtual bool IsNewVersion(UIModelBase sourceUIMode)
        {
            return true;
        }

        /// <summary>
        /// Lets outside code raise a change, since RaisePropertyChanged on NotificationObject is
        /// protected.
        /// </summary>
        public void InvokeRaisePropertyChanged(string propertyName)
        {
            RaisePropertyChanged(propertyName);
        }

        /// <summary>
        /// Shallow copy whose event subscribers are reset, so the copy does not notify listeners of
        /// the original.
        /// </summary>
        public virtual object Clone()
        {
            UIModelBase item = (UIModelBase)this.MemberwiseClone();
            item.CleanEventHandler();           
            return item;
        }


        /// <summary>
        /// Stores a non-empty message into Error or clears Error otherwise, and returns whether the
        /// message was empty.
        /// </summary>
        protected bool Validate(string error)
        {
            bool result = String.IsNullOrEmpty(error);
            this.error = result ? string.Empty : error;
            return result;
        }

        /// <summary>
        /// Needed after MemberwiseClone, because the copied delegate still calls back into the
        /// original object; it is emptied and a handler bound to this instance is added.
        /// </summary>
        protected void CleanEventHandler()
        {
            RemoveEventHandler();
            this.PropertyChanged += new PropertyChangedEventHandler(UIModelBase_PropertyChanged);
        }
        private void RemoveEventHandler()
        {

            Type type = typeof(NotificationObject);
            EventInfo eventInfo = type.GetEvent("PropertyChanged");
            // Reads the private backing field of NotificationObject's PropertyChanged event to
            // reach its subscribers, which the event itself does not let outside code enumerate.
            System.Reflection.FieldInfo fieldInfo = type.GetField("PropertyChanged", BindingFlags.NonPublic | BindingFlags.Instance);
            Delegate eventDel = fieldInfo.GetValue(this) as Delegate;

            if (eventDel != null)
            {
                Delegate[] invocationList = eventDel.GetInvocationList();
                foreach (Delegate del in invocationList)
                {
                    eventInfo.RemoveEventHandler(this, del);
                }

            }


        }

        /// <summary>
        /// After validating, a change to a name ending in "Error" is passed on to the field it
        /// describes, so "RadioIDError" raises "RadioID" and a bound view queries the indexer
        /// again; that second event does not end in "Error", so it stops there.
        /// </summary>
        private void UIModelBase_PropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            DoValidation(e);

            // remove the 'Error' suffix.
            if (e.PropertyName.EndsWith("Error", StringComparison.Ordinal))
            {
                this.RaisePropertyChanged(e.PropertyName.Substring(0, e.PropertyName.Length - 5));
            }
        }

        private void DoValidation(PropertyChangedEventArgs e)
        {
            // isValidating stops re-entry when the validator's own work raises PropertyChanged,
            // and the finally resets it even after the early return or an exception.
            if (!isValidating)
            {
                try
                {
                    this.isValidating = true;
                    // if property is Reserved. skip validation.
                    if (e != null && e.PropertyName == "Reserved")
                    {
                        return;
                    }

					// if this UIModel contained a validator
					if (this.Validator != null)
					{
						this.Validator.Validate(this, e);
					}
                }
                finally
                {
                    isValidating = false;
                }
            }
        }
    }
}
