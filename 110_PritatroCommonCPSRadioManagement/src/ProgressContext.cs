/*
 * Carries the bindable state of a progress dialog: a title, a description, a rate value,
 * cancellation support and a fixed maximum. Title, Description and Rate notify bindings when they
 * change. Rate also invokes RateValueChanaged with the new value before that notification, so
 * event handlers see the value first. The other members store values without any notification.
 */
namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    using System.Threading;

    public class ProgressContext : ContextBase
    {
        #region Fields 

        /// <summary>
        /// Holds the source itself rather than a token, so a holder can call Cancel on it; the
        /// setter raises no notification.
        /// </summary>
        private CancellationTokenSource cancellationToken;
        private string description;
        /// <summary>
        /// Both display switches default to true, and their setters raise no notification, so a
        /// change made after the view has read them is not announced.
        /// </summary>
        private bool isShowProgressBar = true;
        private bool isSupportCancel = true;
        private double rate;
        private string title;

        #endregion Fields 

        #region Properties (8) 

        public CancellationTokenSource CancellationToken
        {
            get
            {
                return this.cancellationToken;
            }
            set
            {
                if (value != this.cancellationToken)
                {
                    this.cancellationToken = value;
                }
            }
        }

        /// <summary>
        /// Gets or sets the string the describes the progress message.
        /// </summary>
        /// <value>The string the describes the progress message.</value>
        public string Description
        {
            get
            {
                return this.description;
            }
            set
            {
                if (value != this.description)
                {
                    this.description = value;
                    this.RaisePropertyChanged(() => this.Description);
                }
            }
        }

        /// <summary>
        /// Plain flag with no notification; nothing in this class links it to CancellationToken.
        /// </summary>
        public bool IsCancelled { get; set; }

        public bool IsShowProgressBar
        {
            get
            {
                return this.isShowProgressBar;
            }
            set
            {
                if (value != this.isShowProgressBar)
                {
                    this.isShowProgressBar = value;
                }
            }
        }

        public bool IsSupportCancel
        {
            get
            {
                return this.isSupportCancel;
            }
            set
            {
                if (value != this.isSupportCancel)
                {
                    this.isSupportCancel = value;
                }
            }
        }

        /// <summary>
        /// Set only in a constructor: 100 with no argument, otherwise the given value, which is not
        /// checked, so zero or a negative value is kept as it is.
        /// </summary>
        public int Maximum { get; }

        public double Rate
        {
            get
            {
                return this.rate;
            }
            set
            {
                // Equality check on doubles: assigning the same rate again, for example 50 after
                // 50, invokes neither the event nor the notification.
                if (value != this.rate)
                {
                    this.rate = value;
                    this.RateValueChanaged?.Invoke(value);
                    this.RaisePropertyChanged(() => this.Rate);
                }
            }
        }

        public string Title
        {
            get
            {
                return this.title;
            }
            set
            {
                if (value != this.title)
                {
                    this.title = value;
                    this.RaisePropertyChanged(() => this.Title);
                }
            }
        }

        #endregion Properties 

        #region Events 

        public event RateValueEventHandler RateValueChanaged;

        #endregion Events 

        #region Delegates 

        public delegate void RateValueEventHandler(double value);

        #endregion Delegates 

        #region Constructors (2) 

        public ProgressContext()
        {
            this.Maximum = 100;
        }

        public ProgressContext(int maximuum)
        {
            this.Maximum = maximuum;
        }

        #endregion Constructors 
    }
}
