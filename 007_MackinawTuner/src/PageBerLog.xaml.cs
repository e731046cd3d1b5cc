/*
 * Builds a small fixed flow document on demand and shows it as the page's entire content inside a
 * FlowDocumentReader. Init and OnTest do the same work: they create a title paragraph with a thin
 * horizontal rule and a line of text, and a three-item bullet list. Both go into a new
 * FlowDocument, which is wrapped in a new reader, and that reader is assigned to Content,
 * replacing whatever the XAML had placed there. The document, reader and paragraph are kept in
 * static fields. They are therefore shared by every PageBerLog instance, and each call overwrites
 * what the previous call on any instance left there.
 */
using System;
using System.Resources;

using System.Windows;
// @brief An interaction logic for PageBerLog.xaml.
//
//  The interaction logic file for the PageBerLog.xaml file
// @file pageberlog.xaml.cs
using System.Windows.Controls;
using System.Windows.Documents;
using Canvas = System.Windows.Controls.Canvas;
using UserControl = System.Windows.Controls.UserControl;
using Brushes = System.Windows.Media.Brushes;
using Panel = System.Windows.Controls.Panel;
using Image = System.Windows.Controls.Image;
using Binding = System.Windows.Data.Binding;
using ComboBox = System.Windows.Controls.ComboBox;
using Application = System.Windows.Application;
using ContextMenu = System.Windows.Controls.ContextMenu;
using CheckBox = System.Windows.Controls.CheckBox;
using ScrollViewer = System.Windows.Controls.ScrollViewer;
using StackPanel = System.Windows.Controls.StackPanel;
using TextChangedEventArgs = System.Windows.Controls.TextChangedEventArgs;
using MessageBoxImage = System.Windows.MessageBoxImage;
using Key = System.Windows.Input.Key;
using KeyEventArgs = System.Windows.Input.KeyEventArgs;
using MouseEventArgs = System.Windows.Input.MouseEventArgs;
using MouseButtonEventArgs = System.Windows.Input.MouseButtonEventArgs;
using RoutedEventArgs = System.Windows.RoutedEventArgs;
using WindowState = System.Windows.WindowState;
using TextBox = System.Windows.Controls.TextBox;
using ResourceDictionary = System.Windows.ResourceDictionary;

using MessageBoxButton = System.Windows.MessageBoxButton;
using MessageBoxResult = System.Windows.MessageBoxResult;
using Thickness = System.Windows.Thickness;
using TextBlock = System.Windows.Controls.TextBlock;
using Label = System.Windows.Controls.Label;
using Grid = System.Windows.Controls.Grid;

using TreeView = System.Windows.Controls.TreeView;
using TreeViewItem = System.Windows.Controls.TreeViewItem;
using SelectionChangedEventArgs = System.Windows.Controls.SelectionChangedEventArgs;
using InvalidOperationException = System.InvalidOperationException;
using Exception = System.Exception;
using FormatException = System.FormatException;
using ArgumentException = System.ArgumentException;
using ArgumentNullException = System.ArgumentNullException;
using DropEventArgs = System.Windows.DragEventArgs;
using System.Windows.Shapes;
using System.Windows.Media;
using FlowDocumentReader = System.Windows.Controls.FlowDocumentReader;
using FlowDocument = System.Windows.Documents.FlowDocument;
using Path = System.Windows.Shapes.Path;
using Point = System.Windows.Point;
using ListBox = System.Windows.Controls.ListBox;
using List = System.Windows.Documents.List;
using Paragraph = System.Windows.Documents.Paragraph;
using ListItem = System.Windows.Documents.ListItem;


namespace MackinawTuner
{
    /// <summary>
    /// PageBerLog Page.
    /// </summary>
    public partial class PageBerLog : Page
    {
        /// <summary>
        /// Static, so it refers to the most recently built document across all instances; it stays
        /// null until Init or OnTest first runs.
        /// </summary>
        public static System.Windows.Documents.FlowDocument BERFlowDocument;
        public static FlowDocumentReader BERFlowDocumentReader;
        
        /// <summary>
        /// Holds the title paragraph. Code that appends inlines here after a rebuild writes into
        /// the new document, not into one shown earlier.
        /// </summary>
        public static Paragraph myParagraph;

        /// <summary>
        /// Constructor for class PageBerLog.
        /// </summary>
        public PageBerLog()
        {
            // Loads the XAML content. Init and OnTest later replace Content wholesale, so controls
            // declared in the markup drop out of view once either one runs.
            InitializeComponent();
           
        }

        /// <summary>
        /// The signature matches RoutedEventHandler, so this can be attached to a routed event.
        /// Every call allocates a fresh paragraph, list, document and reader.
        /// </summary>
        public void Init(System.Object sender, System.Windows.RoutedEventArgs e)
        { 
            myParagraph = new Paragraph();
            // First insert a simple run stating the document title.
            myParagraph.Inlines.Add("BERLog");

           //  Some work on adding a line to break up the text

            Rectangle rect1 = new Rectangle();

            rect1.Fill = Brushes.Black;
            rect1.Height = 1;
            // A black bar 1 unit high and 5000 units wide; aligned left, it draws as a thin rule
            // starting at the paragraph's left edge.
            rect1.Width = 5000;
            rect1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left;
            LineBreak lineBreak1 = new LineBreak();
            // Adding a UIElement to Inlines wraps it in an InlineUIContainer. The LineBreak after
            // it pushes the following run onto its own line.
            myParagraph.Inlines.Add(rect1);
            myParagraph.Inlines.Add(lineBreak1);

            // Now, add a non-bolded run.
            myParagraph.Inlines.Add(new Run(" Some text that is not bold."));
             
            // Create a list with 3 items.
            List myList = new List();

            Paragraph listItem1 = new Paragraph(new Run("ListItem 1"));
            Paragraph listItem2 = new Paragraph(new Run("ListItem 2"));
            Paragraph listItem3 = new Paragraph(new Run("ListItem 3"));

            // Each ListItem takes its paragraph as its first block, and the List keeps its default
            // marker style.
            myList.ListItems.Add(new ListItem(listItem1));
            myList.ListItems.Add(new ListItem(listItem2));
            myList.ListItems.Add(new ListItem(listItem3));

            // Add the paragraph and list to a FlowDocument.
             
            BERFlowDocument = new FlowDocument();
            // Blocks render in the order they are added, so the title paragraph appears above the
            // list.
            BERFlowDocument.Blocks.Add(myParagraph);
            BERFlowDocument.Blocks.Add(myList);

            // Display the FlowDocument in a FlowDocumentReader.
            BERFlowDocumentReader = new FlowDocumentReader();
            BERFlowDocumentReader.Document = BERFlowDocument;
            // Assigning Content replaces the page's whole visual content with the reader, which
            // supplies its own paging, scrolling and zoom controls.
            this.Content = BERFlowDocumentReader;
        }

        /// <summary>
        /// Performs the same build as Init but takes an EventArgs parameter, so it fits plain
        /// EventHandler events. Running it again discards the previous document and reader and
        /// shows a new, identical one.
        /// </summary>
        private void OnTest(object sender, System.EventArgs e)
        {
            // Create a paragraph
            myParagraph = new Paragraph();
            // First insert a simple run stating the document title.
            myParagraph.Inlines.Add("BERLog");
            //  Some work on adding a line to break up the text
            Rectangle rect1 = new Rectangle();

            rect1.Fill = Brushes.Black;
            rect1.Height = 1;
            rect1.Width = 5000;
            rect1.HorizontalAlignment = System.Windows.HorizontalAlignment.Left; 
            LineBreak lineBreak1 = new LineBreak();
            myParagraph.Inlines.Add(rect1);
            myParagraph.Inlines.Add(lineBreak1);

            // Now, add a non-bolded run.
            myParagraph.Inlines.Add(new Run(" Some text that is not bold."));
             
            // Create a list with 3 items.
            List myList = new List();

            Paragraph listItem1 = new Paragraph(new Run("ListItem 1"));
            Paragraph listItem2 = new Paragraph(new Run("ListItem 2"));
            Paragraph listItem3 = new Paragraph(new Run("ListItem 3"));

            myList.ListItems.Add(new ListItem(listItem1));
            myList.ListItems.Add(new ListItem(listItem2));
            myList.ListItems.Add(new ListItem(listItem3));

            // Add the paragraph and list to a FlowDocument.

             
            BERFlowDocument = new FlowDocument();
            BERFlowDocument.Blocks.Add(myParagraph);
            BERFlowDocument.Blocks.Add(myList);

            // Display the FlowDocument in a FlowDocumentReader.
            BERFlowDocumentReader = new FlowDocumentReader();
            BERFlowDocumentReader.Document = BERFlowDocument;
            // From here on the page shows only the newly built document; the static reader field
            // no longer points at any earlier reader.
            this.Content = BERFlowDocumentReader;

        }
    }
}
