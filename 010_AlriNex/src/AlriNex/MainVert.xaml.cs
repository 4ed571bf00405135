/*
 * Document preview window placed on a secondary monitor, from which the user confirms or cancels
 * signing. The viewer is chosen in order: the generated HTML file when the document is HTML or
 * HTML is forced, then the embedded PdfViewer when forced, otherwise the web browser loading the
 * PDF with its toolbar and navigation panes hidden. Firma returns DialogResult true; Annulla
 * closes without setting it.
 */
using System;
using System.Linq;
using System.Windows;
using System.IO;
using System.Windows.Forms;
using System.Security.Cryptography;

namespace AlriNex
{
    /// <summary>
    /// Logica di interazione per MainVert.xaml
    /// </summary>
    public partial class MainVert : Window
    {
        public MainVert()
        {
            InitializeComponent();
            File.AppendAllText(App.fileLog, "Avvio Form Verticale Anteprima documento" + Environment.NewLine);

            // The position is set before the window loads, so Window_Loaded maximizes it on that
            // screen.
            MaximizeToSecondaryMonitor();
            try
            {
                if (App.isHtml || App.config.forceHtmlViewer)
                {
                    this.webBrowser.Source = new Uri(App.fileHtml);
                }
                else if (App.config.forcePdfViewer)
                {
                    this.webBrowser.Visibility = Visibility.Hidden;
                    this.pdfViewerWrapper.Visibility = Visibility.Visible;
                    PdfViewer pdfViewerControl = new PdfViewer();
                    pdfViewerControl.Height = (int)pdfViewerWrapper.Height;
                    pdfViewerControl.Width = (int)pdfViewerWrapper.Width;
                    this.pdfViewerWrapper.Child = pdfViewerControl;
                    pdfViewerControl.PdfFilePath = App.parametri.percorso + "#toolbar=0&navpanes=0";
                }
                else
                {
                    this.webBrowser.Source = new Uri(App.parametri.percorso + "#toolbar=0&navpanes=0", UriKind.Absolute);
                }
            }
            catch (Exception e)
            {
                // Answering Yes switches permanently to the HTML viewer: the setting is saved and
                // the HTML file regenerated before loading it.
                if (System.Windows.MessageBox.Show("Impossibile visualizzare anteprima del documento: " + e.Message + Environment.NewLine + "Passo al visualizzatore alternativo?", App.errCaption, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    this.webBrowser.Source = null;
                    App.config.forceHtmlViewer = true;
                    Config.SalvaConfigurazioni(App.config, App.pathConfig);
                    Helper.GeneraHtml();
                    this.webBrowser.Source = new Uri(App.fileHtml);
                }
            }
        }

        /// <summary>
        /// Picks the non-primary screen whose working area reaches furthest right, else the first
        /// screen. E.g. a primary ending at 1920 and a secondary ending at 3840 gives Left = 3840 -
        /// Width.
        /// </summary>
        public void MaximizeToSecondaryMonitor()
        {
            var screen = System.Windows.Forms.Screen.AllScreens[0];
            //Metto la finestra sullo schermo più a destra che non sia quello principale
            foreach (var s in System.Windows.Forms.Screen.AllScreens.Where(s => !s.Primary))
            {
                if (s.WorkingArea.Right > screen.WorkingArea.Right)
                {
                    screen = s;
                }
            }
            this.Left = screen.WorkingArea.Right - this.Width;
            this.Top = screen.WorkingArea.Bottom - this.Height;
        }

        private void btnFirma_Click(object sender, RoutedEventArgs e)
        {
            // The document is unloaded from the browser before the dialog returns its true result.
            webBrowser.Source = null;
            this.DialogResult = true;
            this.Close();
        }

        private void btnAnnulla_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (this.IsLoaded)
            {
                this.WindowState = System.Windows.WindowState.Maximized;
            }
        }
    }
}
