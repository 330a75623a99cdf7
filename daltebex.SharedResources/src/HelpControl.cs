/*
 * Shows help topics as a tree beside a document area that can show either XPS content or PDF
 * files. The template supplies the tree and both viewers, and OnApplyTemplate finds and wires
 * them. A topic is reached in one of two ways: from HelpKey, when the tree first loads or the key
 * changes, or from the user picking a node, which reaches GetHelpPage through the tree's Selected
 * event. GetHelpPage reads the selected HelpTopic's Url and switches which viewer is visible.
 * Selecting by HelpKey needs the template parts, so it only works after the template has been
 * applied.
 */
using System;
using System.Linq;
using System.IO.Packaging;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Xps;
using System.Windows.Xps.Packaging;
using Telerik.Windows;
using Telerik.Windows.Controls;
using Telerik.Windows.Controls.TreeView;
using Telerik.Windows.Documents.Fixed;

namespace daltebex.SharedResources
{
    public class HelpControl : ContentControl
    {
        #region Dependancy Properties

        /// <summary>
        /// Changing HelpKey runs HelpTopicChanged. That selects the matching node only once the
        /// template parts exist; a key set earlier is applied by tree_Loaded instead.
        /// </summary>
        public static readonly DependencyProperty HelpKeyProperty = DependencyProperty.Register("HelpKey", 
             typeof(string), 
            typeof(HelpControl), 
            new PropertyMetadata(
                new PropertyChangedCallback(HelpTopicChanged))
                );

        /// <summary>
        /// Registered without metadata, so there is no change callback. OnApplyTemplate copies the
        /// value to the tree once, when the template is applied.
        /// </summary>
        public static readonly DependencyProperty ItemsSourceProperty = DependencyProperty.Register("ItemsSource",
            typeof(RadTreeViewXmlDataSource),
            typeof(HelpControl),
            null);
             
        #endregion

        #region Properties
        
        public string HelpKey
        {
            get { return (string)GetValue(HelpKeyProperty); }
            set { SetValue(HelpKeyProperty, value); }
        }

        public static void HelpTopicChanged(DependencyObject o, DependencyPropertyChangedEventArgs args)
        {
            HelpControl h = o as HelpControl;
            // Both template fields are null until OnApplyTemplate runs, so an early key change
            // does nothing here.
            if (h.documentViewer != null && h.tree != null)
            {
                h.SelectHelpTopic();
            }
        }
       
        public RadTreeViewXmlDataSource ItemsSource
        {
            get { return (RadTreeViewXmlDataSource)GetValue(ItemsSourceProperty); }
            set { SetValue(ItemsSourceProperty, value); }
        }
        #endregion

        #region Class Members

        /// <summary>
        /// Template parts found by name in OnApplyTemplate. The two viewers share one area, and
        /// GetHelpPage sets one visible and the other collapsed.
        /// </summary>
        private DocumentViewer documentViewer;
        private RadPdfViewer pdfViewer;
        private RadTreeView tree;

        #endregion 

        #region Constructors

        public HelpControl()
            : base()
        {
        }

        #endregion 

        #region Overridden Methods

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            documentViewer = GetTemplateChild("helpContent") as DocumentViewer;
            pdfViewer = GetTemplateChild("helpPdf") as RadPdfViewer;
            // The XPS viewer is the default view until a PDF topic is chosen.
            documentViewer.Visibility = System.Windows.Visibility.Visible;
            pdfViewer.Visibility = System.Windows.Visibility.Collapsed;
            tree = GetTemplateChild("helpTree") as RadTreeView;
            if (tree != null)
            {
                tree.ItemsSource = ItemsSource;
                tree.Selected += new EventHandler<RadRoutedEventArgs>(tree_Selected);
                tree.Loaded += new RoutedEventHandler(tree_Loaded);
            }
        }

        void tree_Loaded(object sender, RoutedEventArgs e)
        {
            SelectHelpTopic();
            // Unhooks after the first load so that later reloads of the tree do not reset the
            // current selection. Removing a newly built delegate works because delegates for the
            // same instance method compare equal.
            tree.Loaded -= new RoutedEventHandler(tree_Loaded);
        }

        void tree_Selected(object sender, Telerik.Windows.RadRoutedEventArgs e)
        {
            GetHelpPage();
        }

        #endregion 

        #region Methods

        /// <summary>
        /// SelectHelpTopic
        /// </summary>
        private void SelectHelpTopic()
        {
            if (!string.IsNullOrEmpty(HelpKey) && tree != null && tree.Items != null)
            {
                // Looks the key up in the tree's data and takes the topic's Path, a '|'-separated
                // path that the expand and lookup calls below both use.
                string path = (tree.ItemsSource as HelpTopicList).GetTopicByKey(HelpKey).Path;
                // Collapsing first leaves only the branch leading to the chosen topic open.
                tree.CollapseAll();
                tree.ExpandItemByPath(path, "|");
                RadTreeViewItem helpTreeItem = tree.GetItemByPath(path,"|");
                if (helpTreeItem != null)
                {
                    // Selecting the node lets the tree's Selected handler load its page. If the
                    // path matches no node, nothing is selected and the page already shown stays.
                    helpTreeItem.IsSelected = true;
                }
            }
        }

        /// <summary>
        ///  GetHelpPage
        /// </summary>
        private void GetHelpPage()
        {
            if (tree.SelectedItem != null && tree.SelectedItem is HelpTopic)
            {
                string url = (tree.SelectedItem as HelpTopic).Url;
                if (!string.IsNullOrEmpty(url))
                {
                    // Any Url containing '.pdf' anywhere goes to the PDF viewer; every other Url
                    // is opened as an XPS package.
                    Uri src = new Uri(url);
                    // pdf file?
                    if (url.Contains(".pdf"))
                    {
                        documentViewer.Visibility = System.Windows.Visibility.Collapsed;
                        pdfViewer.Visibility = System.Windows.Visibility.Visible;
                        pdfViewer.DocumentSource = new PdfDocumentSource(src);
                    }
                    else
                    {
                        // PackageStore keeps packages by Uri for the whole application. Each XPS
                        // resource is therefore read from the application's resources on first use
                        // and reused after that.
                        Package pkg = PackageStore.GetPackage(src);
                        // Has it been opened already?
                        if (pkg == null)
                        {
                            pkg = Package.Open(Application.GetResourceStream(src).Stream);
                            PackageStore.AddPackage(src, pkg);
                        }
                        // The XpsDocument is built over the stored package, with src.AbsoluteUri
                        // as its package Uri, and its page sequence is handed to the viewer.
                        XpsDocument doc = new XpsDocument(pkg,
                               CompressionOption.Maximum, src.AbsoluteUri);
                        FixedDocumentSequence fds = doc.GetFixedDocumentSequence();
                        documentViewer.Document = fds;
                        doc.Close();

                        documentViewer.Visibility = System.Windows.Visibility.Visible;
                        pdfViewer.Visibility = System.Windows.Visibility.Collapsed;
                    }
                }
            }

        }

        #endregion 

    }

}
