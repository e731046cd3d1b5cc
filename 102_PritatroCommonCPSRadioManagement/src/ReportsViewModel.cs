/*
 * Builds printable HTML reports for one radio's configuration and offers print, save and refresh
 * commands. On navigation, the RadioID parameter drives LoadDetails. LoadDetails loads the radio
 * and its configuration, builds the report XML document while a worker thread picks the report
 * types for the product family, and publishes those types as a collection view. GenerateReport
 * then runs the chosen XSL stylesheet over that document and writes the HTML to a temporary file
 * whose path is exposed through HtmlSource. The stylesheet can call back into this object through
 * GetString and IncrementRowCount. The temporary file is deleted before the next report, on
 * navigating away and in the finalizer.
 */
namespace Pritatro.CommonCPS.RadioManagement.Radio
{
    using Microsoft.Practices.Prism;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel.Composition;
    using System.Diagnostics;
    using System.Globalization;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Runtime.InteropServices;
    using Pritatro.CommonCPS.RadioManagement.Infrastructure;
    using Pritatro.CommonCPS.Server.EntityModel;
    using Pritatro.CommonCPS.RadioManagement.UIModels;
    using System.Xml;
    using RFResourceRepository;
    using System.Xml.Xsl;
    using System.Text;
    using Microsoft.Win32;
    using System.Xml.XPath;
    using Pritatro.CommonCPS.RadioManagement.Global;
    using System.Threading;
    using Pritatro.CommonCPS.RadioManagement.Events;
    using Pritatro.Common.CustomException;
    using System.Windows.Data;
    using Configuration = Pritatro.CommonCPS.RadioManagement.UIModels.Configuration;
    using Microsoft.Practices.Prism.Regions;
    using System.Windows.Controls;
    using Microsoft.Practices.Prism.Commands;
    using Pritatro.CommonCPS.ResourceRepository;
    using Pritatro.CommonCPS.RadioManagement.ConfigManagement;
    using Pritatro.CommonCPS.RadioManagement.CommonBase;
    using Pritatro.Common.LogUtility;

    /// <summary>
    /// Exported so the composition container can create it through the importing constructor with
    /// the event aggregator.
    /// </summary>
    [Export]
    public class ReportsViewModel : ViewModelBase
    {
        /// <summary>
        /// Set from the RadioID navigation parameter in OnNavigatedTo and read by LoadDetails.
        /// </summary>
        private string radioID;
        /// <summary>
        /// Path of the last generated HTML file; while it is null or empty, print and save are
        /// disabled.
        /// </summary>
        private string htmlSource;
        private const string ASTRO = "APX";
        private const string PCR = "MOTOTRBO";
        /// <summary>
        /// Resource document loaded once in the constructor and passed to every transform as
        /// sResXml. GenerateReport rewrites its MODEL name attribute in place.
        /// </summary>
        private XmlDocument reportsXml;
        /// <summary>
        /// Report input built by LoadDetails; while it is null, GenerateReport returns without
        /// producing anything.
        /// </summary>
        private XmlDocument configDoc;
        private CollectionView reportTypeSelections;
        private ReportType reportType;
        /// <summary>
        /// Folder holding the XSL stylesheets and their image subfolders, fixed once by the static
        /// constructor.
        /// </summary>
        public static string reportDir;

        /// <summary>
        /// Counter handed to the stylesheet through IncrementRowCount; reset to 1 for each report.
        /// </summary>
        private int rowCount;
        /// <summary>
        /// Stylesheet folder chosen by LoadReportTypes. GenerateReport also uses it for the image
        /// path, so it follows the last loaded radio.
        /// </summary>
        private string subfolder;
        /// <summary>
        /// Temporary HTML file currently shown; it is deleted and cleared before a new report, on
        /// leaving the view and in the finalizer.
        /// </summary>
        private string tempReport = string.Empty;
        /// <summary>
        /// Raw HTML of the last transform; SaveReport converts this string, not the file on disk,
        /// to MHT.
        /// </summary>
        private string htmlContent;
        /// <summary>
        /// Written by the worker thread in LoadReportTypes and read only after that thread is
        /// joined.
        /// </summary>
        private List<ReportType> loadedReportTypes;

        static ReportsViewModel()
        {
            // CodeBase is a URI, so it goes through Uri.LocalPath to get a file system path before
            // its directory is taken.
            string dir = Path.GetDirectoryName(new Uri(System.Reflection.Assembly.GetExecutingAssembly().GetName().CodeBase).LocalPath);
            reportDir = Path.Combine(dir, "RMCReports");
        }

        /// <summary>
        /// Constructor
        /// </summary>
        [ImportingConstructor]
        public ReportsViewModel(Microsoft.Practices.Prism.Events.IEventAggregator eventAggregator)
            : base(eventAggregator)
        {
            // Stored on the shared CommandProxy rather than on this object; it navigates back to
            // RadiosView.
            CommandProxy.CloseReportsCommand = new DelegateCommand(CloseReports);
            // Print and save share one guard, so both stay disabled until a report path exists;
            // the HtmlSource setter re-queries them.
            PrintReportCommand = new DelegateCommand<object>(PrintReport, CanPrintSaveReport);
            SaveReportCommand = new DelegateCommand<object>(SaveReport, CanPrintSaveReport);
            RefreshCommand = new DelegateCommand<object>(Refresh, CanRefreshReport);
            // Refresh requests raised through the event aggregator reload the details the same way
            // the refresh command does.
            eventAggregator.GetEvent<RefreshRadioReportsRequestedEvent>().Subscribe(Refresh);

            // The name must match the manifest resource name of the embedded reports.xml.
            using (Stream stream = this.GetType().Assembly.GetManifestResourceStream("Pritatro.CommonCPS.RadioManagement.Radio.ReportsView.reports.xml"))
            {
                reportsXml = new XmlDocument();
                reportsXml.Load(stream);
            }
        }

        /// <summary>
        /// The URI Path of the HTML document to display
        /// </summary>
        public string HtmlSource
        {
            get
            {
                return htmlSource;
            }
            set
            {
                // Only a real change raises notifications and re-evaluates print and save
                // availability.
                if (value != htmlSource)
                {
                    htmlSource = value;
                    RaisePropertyChanged(() => HtmlSource);
                    PrintReportCommand.RaiseCanExecuteChanged();
                    SaveReportCommand.RaiseCanExecuteChanged();
                }
            }
        }

        /// <summary>
        /// Collection of report types available for the radio
        /// </summary>
        public CollectionView ReportTypeSelections
        {
            get { return reportTypeSelections; }
            private set
            {
                if (value != reportTypeSelections)
                {
                    reportTypeSelections = value;
                    RaisePropertyChanged(() => ReportTypeSelections);
                }
            }
        }

        public ReportType ReportType
        {
            get { return reportType; }
            set
            {
                if (value != reportType)
                {
                    reportType = value;
                    RaisePropertyChanged(() => ReportType);
                }
            }
        }

        /// <summary>
        /// Removes a leftover temporary report if this object is collected without navigating away.
        /// </summary>
        ~ReportsViewModel()
        {
            if (!string.IsNullOrEmpty(tempReport))
            {
                if (File.Exists(tempReport))
                {
                    File.Delete(tempReport);
                    tempReport = string.Empty;
                }
            }
        }

        #region Command Properties

        public DelegateCommand<object> RefreshCommand
        {
            get;
            private set;
        }

        public DelegateCommand<object> SaveReportCommand
        {
            get;
            private set;
        }

        public DelegateCommand<object> PrintReportCommand
        {
            get;
            private set;
        }
        #endregion

        #region Commands Methods

        private void CloseReports()
        {
            NavigationHelper.Go("RadiosView");
        }

        private void Refresh(object parameter)
        {
            LoadDetails();
        }

        /// <summary>
        /// The parameter is expected to be the WinForms WebBrowser hosting the report; with no
        /// loaded document, no preview is shown.
        /// </summary>
        private void PrintReport(object parameter)
        {
            System.Windows.Forms.WebBrowser webBrowser = parameter as System.Windows.Forms.WebBrowser;
            if (webBrowser.Document == null)
            {
                return;
            }

            webBrowser.ShowPrintPreviewDialog();
        }

        /// <summary>
        /// The MHT is built from htmlContent in memory, so the saved file matches the last
        /// generated report even after the temporary file is deleted.
        /// </summary>
        private void SaveReport(object parameter)
        {
            var saveFileDialog = new SaveFileDialog
            {
                Filter = RFResources.REPORT_SAVE_FILTER_MHT
            };

            if (saveFileDialog.ShowDialog() == true)
            {
                var mhtDoc = MailMHTMLHelper.GetMHTML(htmlContent);

                // Create truncates an existing file, so no old trailing bytes remain after the new
                // content.
                using (var fs = new FileStream(saveFileDialog.FileName, FileMode.Create, FileAccess.Write))
                {
                    fs.Write(mhtDoc, 0, mhtDoc.Length);
                }
            }
        }
        #endregion

        #region CanExecute Methods
        /// <summary>
        /// Only the report path matters; the parameter is ignored.
        /// </summary>
        private bool CanPrintSaveReport(object parameter)
        {
            if (string.IsNullOrEmpty(htmlSource))
            {
                return false;
            }
            return true;
        }

        private bool CanRefreshReport(object parameter)
        {
            return true;
        }
        #endregion

        /// <summary>
        /// Clears configDoc first, so a failed load leaves no stale data for GenerateReport. After
        /// the service returns the radio and configuration, report type selection runs on a worker
        /// thread while the report document is built on this thread. CommonException is logged and
        /// rethrown; any other error is logged and passed to ExceptionHandler. The configuration is
        /// disposed in every case.
        /// </summary>
        private void LoadDetails()
        {
            configDoc = null;

            KeyValuePair<Radio, Configuration> radioDetails = new KeyValuePair<Radio, Configuration>(null, null);
            try
            {
                radioDetails = ServiceProxy.ConfigEditorService.LoadConfigurationWithDefaultSetByRadioId(radioID);
                // An exception on the worker thread cannot reach these catch blocks, so the lambda
                // stores it for rethrowing after Join.
                Exception workerError = null;
                Thread thread = new Thread(() =>
                {
                    try { LoadReportTypes(radioDetails); }
                    catch (Exception e) { workerError = e; }
                });
                thread.Start();
                configDoc = ConfigEditorServiceFactory.Instance.BuildConfigReportDocument(radioDetails);
                // Join must come before loadedReportTypes is read and before the configuration is
                // disposed in finally, because the worker still uses both.
                thread.Join();
                if (workerError != null)
                {
                    configDoc = null;
                    throw workerError;
                }
                // An IDAS radio, for example, yields an empty list and so an empty selection.
                ReportTypeSelections = new CollectionView(loadedReportTypes);
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                throw;
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                ExceptionHandler.Receive(ex);
            }
            finally
            {
                // The default pair keeps a null Value when the service call itself throws, so
                // there is nothing to dispose.
                if (radioDetails.Value != null)
                {
                    radioDetails.Value.Dispose();
                }
            }
        }

        /// <summary>
        /// Picks stylesheets by product family. APX portables get one handout. APX mobiles get one
        /// handout per control head whose enable flag is checked in the first set of the
        /// MobileControl category. The listed other families get a handout and a personalities
        /// summary. IDAS gets none. Any other family or APX type throws. For example, a mobile with
        /// only the O3 and O7 flags set gives APX/O3CustomerHandout.xsl and
        /// APX/O7CustomerHandout.xsl, relative to reportDir.
        /// </summary>
        private void LoadReportTypes(KeyValuePair<Radio, Configuration> radioDetails)
        {
            Radio radio = radioDetails.Key;
            Configuration config = radioDetails.Value;
            List<ReportType> types = new List<ReportType>();

            String workingDir = AppDomain.CurrentDomain.BaseDirectory;

            if ((ProductFamily)radio.ProductFamily.Value == ProductFamily.APX)
            {
                subfolder = ASTRO;
                APXRadio apxRadio = radio as APXRadio;
                if (apxRadio.APXRadioType == APXRadioType.Portable)
                {
                    types.Add(new ReportType(RFResources.Radio_Handout, subfolder + "/CustomerHandout.xsl"));
                }
                else if (apxRadio.APXRadioType == APXRadioType.Mobile)
                {
                    // First throws if the category is missing; only the first set's fields are
                    // read.
                    SetCategory setCategory = config.TopSetCategories.First(x => x.Name == "MobileControl");
                    BoolField bf;
                    bf = setCategory.Sets[0].Fields["CntrlHeadO2Enable_A1002"] as BoolField;
                    if (bf.IsChecked)
                    {
                        types.Add(new ReportType(RFResources.Radio_Handout_O2, subfolder + "/O2CustomerHandout.xsl"));
                    }
                    bf = setCategory.Sets[0].Fields["CntrlHeadO3Enable_A1003"] as BoolField;
                    if (bf.IsChecked)
                    {
                        types.Add(new ReportType(RFResources.Radio_Handout_O3, subfolder + "/O3CustomerHandout.xsl"));
                    }
                    bf = setCategory.Sets[0].Fields["CntrlHeadO5Enable_A1005"] as BoolField;
                    if (bf.IsChecked)
                    {
                        types.Add(new ReportType(RFResources.Radio_Handout_O5, subfolder + "/O5CustomerHandout.xsl"));
                    }
                    bf = setCategory.Sets[0].Fields["CntrlHeadO7Enable_A1007"] as BoolField;
                    if (bf.IsChecked)
                    {
                        types.Add(new ReportType(RFResources.Radio_Handout_O7, subfolder + "/O7CustomerHandout.xsl"));
                    }
                    bf = setCategory.Sets[0].Fields["CntrlHeadO9Enable_A1009"] as BoolField;
                    if (bf.IsChecked)
                    {
                        types.Add(new ReportType(RFResources.Radio_Handout_O9, subfolder + "/O9CustomerHandout.xsl"));
                    }
                }
                else
                {
                    // APXRadioType not defined
                    throw new Exception("APXRadioType not defined");
                }
            }
            else if ((ProductFamily)radio.ProductFamily.Value == ProductFamily.XTSSeries || (ProductFamily)radio.ProductFamily.Value == ProductFamily.CM160 ||
                (ProductFamily)radio.ProductFamily.Value == ProductFamily.CM360 || (ProductFamily)radio.ProductFamily.Value == ProductFamily.MOTOTRBO || (ProductFamily)radio.ProductFamily.Value == ProductFamily.ACAD)
            {
                // XTSSeries, CM160, CM360, MOTOTRBO and ACAD all use this one stylesheet folder.
                subfolder = PCR;
                types.Add(new ReportType(RFResources.CUSTOMER_HANDOUT, subfolder + "/CustomerHandout.xsl"));
                types.Add(new ReportType(RFResources.PERSONALITIES_SUMMARY, subfolder + "/PersonalitiesSummary.xsl"));
            }
            else if ((ProductFamily)radio.ProductFamily.Value == ProductFamily.IDAS)
            {
                //No Customer Handout or Personalities Summary for IDAS
            }
            else
            {
                // ProductFamily not defined
                throw new Exception("ProductFamily not defined");
            }
            
            // Return types sorted by name
            loadedReportTypes = types.OrderBy(o => o.Name).ToList();
        }

        /// <summary>
        /// Reads the model number from the report document. Any exception, such as from a missing
        /// node or a null configDoc, is swallowed and treated as not a consolette.
        /// </summary>
        private bool isConsolette()
        {
            try
            {
                XmlNode node = this.configDoc.SelectSingleNode("/configuration/RADIO_INFO/SET/RadInfoGeneralModelNumber_A8539");
                if (node.InnerText != null && node.InnerText.StartsWith("L")) // Consolette Model Start with 'L'
                {
                    return true;
                }
            }
            catch
            {
                //ignore
            }
            return false;
        }

       

        /// <summary>
        /// Returns at once until LoadDetails has produced configDoc. It deletes the previous
        /// temporary report, resets the row counter and loads the stylesheet. It then sets the
        /// model name in the resource document from the model number and transforms configDoc into
        /// HTML, kept in htmlContent and written to a file that becomes HtmlSource. Errors are
        /// logged and handled as in LoadDetails.
        /// </summary>
        public void GenerateReport(ReportType rptType)
        {
            try
            {
                if (configDoc == null)
                {
                    return;
                }

                if (!string.IsNullOrEmpty(tempReport))
                {
                    if (File.Exists(tempReport))
                    {
                        File.Delete(tempReport);
                        tempReport = string.Empty;
                    }
                }
                rowCount = 1;
                string xslPath = Path.Combine(reportDir, rptType.Path);
                // The true argument enables debug information for the compiled stylesheet.
                XslCompiledTransform xslPathCompiled = new XslCompiledTransform(true);
                xslPathCompiled.Load(xslPath);


                foreach (XmlNode node in reportsXml.SelectNodes("/REPORTS_RESOURCE/MODELS/MODEL"))
                {
                    if (node is XmlElement)
                    {
                        XmlElement xmlElement = node as XmlElement;
                        // Only the first model with type 0 is changed, since the loop breaks after
                        // it; the new name stays in reportsXml for later reports.
                        if (xmlElement.Attributes["type"] != null && xmlElement.Attributes["type"].Value == "0")
                        {
                            if (isConsolette()) 
                            {
                                xmlElement.Attributes["name"].Value = "APX Consolette";
                            }
                            else
                            {   
                                xmlElement.Attributes["name"].Value = "APX 7500";
                            }
                            break;
                        }
                    }
                }

                // A navigator over the whole resource document is passed as the sResXml parameter
                // so the stylesheet can query it.
                XPathNavigator resXmlLocNav = reportsXml.DocumentElement.CreateNavigator();

                // Transform our configuration
                String outputFileName = Path.GetTempFileName();
                // GetTempFileName creates an empty .tmp file, and the report goes to the same path
                // with a .html extension; for example, tmp1A2B.tmp becomes tmp1A2B.html.
                string mhtFileName = Path.ChangeExtension(outputFileName, ".html");
                using (StringWriter writer = new StringWriter(CultureInfo.CurrentCulture))
                {
                    XsltArgumentList xsltParams = new XsltArgumentList();
                    // Registering this object under urn:GUIRes lets the stylesheet call its public
                    // GetString and IncrementRowCount methods.
                    xsltParams.AddExtensionObject("urn:GUIRes", this);
                    xsltParams.AddParam("sResXml", string.Empty, resXmlLocNav);
                    // Gives, for example, reportDir\MOTOTRBO\Images\ for a radio that uses the
                    // MOTOTRBO folder.
                    var values = new[] { reportDir, subfolder, "Images\\" };
                    string xslDir = Path.Combine(values);
                    xsltParams.AddParam("sImageDir", string.Empty, xslDir);
                    xsltParams.AddParam("sTitle", string.Empty, rptType.Name);
                    // Layout is always passed as left-to-right.
                    xsltParams.AddParam("bRTL", string.Empty, false);

                    xslPathCompiled.Transform(configDoc, xsltParams, writer);
                    htmlContent = writer.ToString();

                    var contentInBytes = Encoding.UTF8.GetBytes(htmlContent);

                    using (FileStream fs = new FileStream(mhtFileName, FileMode.OpenOrCreate, FileAccess.Write))
                    {
                        fs.Write(contentInBytes, 0, contentInBytes.Length);
                    }

                    // Setting HtmlSource also re-enables print and save.
                    HtmlSource = mhtFileName;
                    tempReport = mhtFileName;
                }
            }
            catch (CommonException ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                throw;
            }
            catch (Exception ex)
            {
                LogManager.GetLogger("RMC_Logger").WriteEventEntry(ex, LoggingLevel.ERROR);
                ExceptionHandler.Receive(ex);
            }
        }

        /// <summary>
        /// Called from the stylesheet through the extension object to look up a string by resource
        /// id.
        /// </summary>
        public string GetString(string id)
        {
            return PacResourceFactory.Instance().GetStringByResourceID(id);
        }

        /// <summary>
        /// Post-increment returns the current value first, so the first call after GenerateReport
        /// yields 1 and the next yields 2.
        /// </summary>
        public int IncrementRowCount()
        {
            return rowCount++;
        }

        /// <summary>
        /// Removes the temporary report and marks this view as the navigation source. Any exception
        /// only triggers a debug assertion and is otherwise ignored.
        /// </summary>
        public override void OnNavigatedFrom(NavigationContext navigationContext)
        {
            try
            {
                if (!string.IsNullOrEmpty(tempReport))
                {
                    if (File.Exists(tempReport))
                    {
                        File.Delete(tempReport);
                        tempReport = string.Empty;
                    }
                }
                navigationContext.Parameters.Add("SourceView", "R_ReportsView");
                base.OnNavigatedFrom(navigationContext);
            }
            catch
            {
                Debug.Assert(false, "exception");
            }
        }

        /// <summary>
        /// RadioID is read before LoadDetails because the load depends on it. Afterwards the serial
        /// number and reports caption are appended to the navigation path and this view is marked
        /// active.
        /// </summary>
        public override void OnNavigatedTo(NavigationContext navigationContext)
        {
            base.OnNavigatedTo(navigationContext);
            radioID = navigationContext.Parameters["RadioID"];
            LoadDetails();
            NavigationHelper.AppendInfoToNavigationPath(navigationContext.Parameters["SerialNumber"] + " " + Resources.RMC_Views_Reports);
            RuntimeInfo.ActiveMainView = "R_ReportsView";
        }
    }
}
