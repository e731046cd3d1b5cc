using Pritatro.CommonCPS.ResourceRepository;
using Pritatro.CommonCPS.Server.EntityModel;
using System.Collections.Generic;
using System.ComponentModel;
using System.Globalization;

namespace Pritatro.CommonCPS.RadioManagement.UIModels
{
    /// <summary>
    /// WiFi password validation context
    /// </summary>
    public class WiFiPasswordValidationContext : ContextBase
    {
        #region Private Fields

        /// <summary>
        /// configuration view summary object
        /// </summary>
        private ConfigurationViewSummary configurationViewSummary;

        /// <summary>
        /// APX template
        /// </summary>
        private APXTemplate _APXTemplate;

        /// <summary>
        /// Data wide set
        /// </summary>
        private Set datawideSet;

        /// <summary>
        /// Wifi networks
        /// </summary>
        private ICollectionView wiFiNetworks;

        /// <summary>
        /// List of APXWiFiNetwork
        /// </summary>
        private List<APXWiFiNetwork> listAPXWiFiNetwork;

        /// <summary>
        /// Is validation pass
        /// </summary>
        private bool isValidationPass;

        /// <summary>
        /// HasInvalidPWD
        /// </summary>
        private bool hasInvalidPWD;

        /// <summary>
        /// APX Template name
        /// </summary>
        private string apxTemplateName;
        /// <summary>
        /// IsClose
        /// </summary>
        private bool isClose;

        #endregion Private Fields

        #region Public Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="WiFiPasswordValidationContext"/> class.
        /// </summary>
        /// <param name="listAPXWiFiNetwork">List of APXWiFiNetwork</param>
        /// <param name="APXTemplate"> Apx Template </param>
        public WiFiPasswordValidationContext(List<APXWiFiNetwork> listAPXWiFiNetwork, APXTemplate APXTemplate)
        {
            // Validation starts as failed; the setter raises no change notification, so bindings
            // will not see later updates to it.
            this.isValidationPass = false;
            this.listAPXWiFiNetwork = listAPXWiFiNetwork;
            this._APXTemplate = APXTemplate;
            // ApxTemplateName is set after _APXTemplate so the setter sees a non-null template and
            // prefixes the template label; swapping these lines would store the bare name.
            this.ApxTemplateName = this._APXTemplate.Name;
            // The dialog starts as cancelled, so closing it without an explicit confirm reads as a
            // cancel.
            this.IsCancel = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WiFiPasswordValidationContext"/> class.
        /// </summary>
        /// <param name="listAPXWiFiNetwork">List of APXWiFiNetwork</param>
        /// <param name="configurationViewSummary">Configuration View Summary</param>
        public WiFiPasswordValidationContext(List<APXWiFiNetwork> listAPXWiFiNetwork, ConfigurationViewSummary configurationViewSummary)
        {
            this.isValidationPass = false;
            this.listAPXWiFiNetwork = listAPXWiFiNetwork;
            this.configurationViewSummary = configurationViewSummary;
            // The summary is stored before this call so the setter picks the configuration label
            // prefix.
            this.ApxTemplateName = this.configurationViewSummary.Name;
            this.IsCancel = true;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="WiFiPasswordValidationContext"/> class.
        /// </summary>
        /// <param name="listAPXWiFiNetwork">List of APXWiFiNetwork</param>
        /// <param name="set">Datawide Set</param>
        public WiFiPasswordValidationContext(List<APXWiFiNetwork> listAPXWiFiNetwork, Set set)
        {
            this.isValidationPass = false;
            this.listAPXWiFiNetwork = listAPXWiFiNetwork;
            this.datawideSet = set;
            // The set is stored before this call so the setter reaches the data set branch, which
            // uses the same configuration label as a configuration summary.
            this.ApxTemplateName = this.datawideSet.Name;
            this.IsCancel = true;
        }

        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Gets or sets a value indicating whether IsValidationPass
        /// </summary>
        /// <value>
        ///   <c>true</c> if this instance is validation pass; otherwise, <c>false</c>.
        /// </value>
        public bool IsValidationPass
        {
            get
            {
                return this.isValidationPass;
            }

            set
            {
                this.isValidationPass = value;
            }
        }

        /// <summary>
        /// Gets the list of APX WiFi networks.
        /// </summary>
        /// <value>The list of APX WiFi networks.</value>
        public List<APXWiFiNetwork> ListAPXWiFiNetwork
        {
            get
            {
                return this.listAPXWiFiNetwork;
            }
        }

        /// <summary>
        /// Gets the apx template.
        /// </summary>
        /// <value>The apx template.</value>
        public APXTemplate APXTemplate
        {
            get
            {
                return this._APXTemplate;
            }
        }

        /// <summary>
        /// Gets the configuration view summary.
        /// </summary>
        /// <value>The configuration view summary.</value>
        public ConfigurationViewSummary ConfigurationViewSummary
        {
            get
            {
                return this.configurationViewSummary;
            }
        }

        /// <summary>
        /// Gets the data wide set.
        /// </summary>
        /// <value>The data wide set.</value>
        public Set DatawideSet
        {
            get
            {
                return this.datawideSet;
            }
        }

        /// <summary>
        /// Gets or sets the wifi networks.
        /// </summary>
        /// <value>The wifi networks.</value>
        public ICollectionView WiFiNetworks
        {
            get
            {
                return this.wiFiNetworks;
            }

            set
            {
                if (value != this.wiFiNetworks)
                {
                    this.wiFiNetworks = value;
                    this.RaisePropertyChanged(() => this.WiFiNetworks);
                }
            }
        }

        /// <summary>
        /// Gets a value indicating whether WiFi is enabled in the template.
        /// </summary>
        /// <value>
        /// <c>true</c> if WiFi is enabled; otherwise, <c>false</c>.
        /// </value>
        public bool? WiFiEnable
        {
            get
            {
                // Valid only for the template constructor; with a configuration summary or data
                // set the template field is null and this getter throws.
                return this._APXTemplate.WiFiEnable;
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether this instance has invalid PWD.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has invalid PWD; otherwise, <c>false</c>.
        /// </value>
        public bool HasInvalidPWD
        {
            get
            {
                return this.hasInvalidPWD;
            }

            set
            {
                this.hasInvalidPWD = value;
                this.RaisePropertyChanged(() => this.HasInvalidPWD);
            }
        }

        /// <summary>
        /// Gets or sets the name of the APX template.
        /// </summary>
        /// <value>
        /// The name of the APX template.
        /// </value>
        public string ApxTemplateName
        {
            get
            {
                return this.apxTemplateName;
            }

            set
            {
                // Exactly one of the three sources is non-null per constructor, and the first
                // non-null one picks the label prefix, e.g. "Template Name: Fleet A" style text.
                if (this._APXTemplate != null)
                {
                    this.apxTemplateName = string.Format(CultureInfo.CurrentCulture, "{0}: {1}", Resources.General_Template_Name, value);
                }
                else if (this.configurationViewSummary != null)
                {
                    this.apxTemplateName = string.Format(CultureInfo.CurrentCulture, "{0}: {1}", Resources.RMC_Configuration_Name, value);
                }
                else if (this.datawideSet != null)
                {
                    this.apxTemplateName = string.Format(CultureInfo.CurrentCulture, "{0}: {1}", Resources.RMC_Configuration_Name, value);
                }
                else
                {
                    // Reached only if the setter runs with no source set, so the value is stored
                    // without a prefix.
                    this.apxTemplateName = value;
                }

                this.RaisePropertyChanged(() => this.ApxTemplateName);
            }
        }

        /// <summary>
        /// Gets or sets a value indicating whether IsCancel
        /// </summary>
        public bool IsCancel
        {
            // The field named isClose backs IsCancel; both names refer to the same flag.
            get
            {
                return this.isClose;
            }

            set
            {
                this.isClose = value;
                this.RaisePropertyChanged(() => this.IsCancel);
            }
        }

        #endregion Public Properties
    }
}
