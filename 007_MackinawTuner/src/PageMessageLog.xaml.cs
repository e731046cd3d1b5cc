/*
 * Shows the log messages held in TunerLib.LogManager.messageList as a flow document, replacing the
 * page's own content with a document reader when Init runs.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace MackinawTuner
{
    /// <summary>
    /// Interaction logic for PageMessageLog.xaml
    /// </summary>
    public partial class PageMessageLog : Page
    {
        FlowDocument MessageFlowDocument = new FlowDocument();
        FlowDocumentReader MessageFlowDocumentReader = new FlowDocumentReader();

        public PageMessageLog()
        {
            InitializeComponent();

        }

        /// <summary>
        /// All messages go into one paragraph as consecutive runs. The Parent check adds that
        /// paragraph to the document on the first pass only, and an empty list adds no paragraph at
        /// all.
        /// </summary>
        public void Init(object sender, RoutedEventArgs e)
        {
            Paragraph para = new Paragraph();
            int nMax = TunerLib.LogManager.messageList.Count;
            String nStr = null;
            for (int i = 0; i < nMax; i++) {
                nStr = TunerLib.LogManager.messageList[i].ToString();
                para.Inlines.Add(new Run(nStr));
                if (para.Parent == null)
                {
                    this.MessageFlowDocument.Blocks.Add(para);
                }
            }
            this.MessageFlowDocumentReader.Document = this.MessageFlowDocument;
            this.Content = this.MessageFlowDocumentReader;
        }

    }
}
