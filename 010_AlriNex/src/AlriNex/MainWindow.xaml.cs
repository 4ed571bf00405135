using System;
using System.Linq;
using System.Windows;

namespace AlriNex
{
    /// <summary>
    /// MainWindow.xaml - finestra che gestisce la visualizzazione dell'anteprima dei documenti con conferma / rifiuto di apposizione della firma
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            System.IO.File.AppendAllText(App.fileLog, "Avvio Form Anteprima documento" + Environment.NewLine);
            // Positions the window before any viewer is chosen, so it opens on the chosen screen
            // even when loading the preview fails.
            MaximizeToSecondaryMonitor();
            try
            {
                // An HTML document, or a configuration that forces HTML, always goes to the
                // browser; the PDF settings are ignored.
                if (App.isHtml || App.config.forceHtmlViewer)
                {
                    webBrowser.Source = new Uri(App.fileHtml);
                }
                else
                {
                    if (App.config.forcePdfViewer)
                    {
                        //Utilizzo la dll di adobe oppure un altro viewer nel caso in cui tale software non sia disponibile sul client..
                        webBrowser.Visibility = System.Windows.Visibility.Hidden;
                        pdfViewerWrapper.Visibility = System.Windows.Visibility.Visible;
                        PdfViewer win = new PdfViewer();
                        win.Height = (int)pdfViewerWrapper.Height;
                        win.Width = (int)pdfViewerWrapper.Width;
                        pdfViewerWrapper.Child = win;
                        // The fragment asks the PDF viewer to hide its toolbar and navigation
                        // panes, leaving only the page.
                        win.PdfFilePath = App.parametri.percorso + "#toolbar=0&navpanes=0";
                    }
                    else
                    {
                        //Utilizzo la dll di adobe oppure un altro viewer nel caso in cui tale software non sia disponibile sul client..
                        webBrowser.Source = new Uri(App.parametri.percorso + "#toolbar=0&navpanes=0", UriKind.Absolute);
                    } 
                }
            }
            catch (Exception ex)
            {
                // On Yes the HTML fallback is saved to the configuration, so later runs skip the
                // PDF viewer. The HTML is regenerated before the browser points at it. On No the
                // window stays open without a preview.
                if (MessageBox.Show("Impossibile visualizzare anteprima del documento: " + ex.Message + Environment.NewLine + "Passo al visualizzatore alternativo?", App.errCaption, MessageBoxButton.YesNo, MessageBoxImage.Exclamation) == MessageBoxResult.Yes)
                {
                    webBrowser.Source = null;
                    App.config.forceHtmlViewer = true;
                    Config.SalvaConfigurazioni(App.config, App.pathConfig);
                    Helper.GeneraHtml();
                    webBrowser.Source = new Uri(App.fileHtml);
                }
            }
        }

        public void MaximizeToSecondaryMonitor()
        {
            // Starts from the first screen. The loop then picks the rightmost non-primary screen,
            // so with a single monitor the window stays on AllScreens[0].
            var screen = System.Windows.Forms.Screen.AllScreens[0];
            
            // Get second monitor info
            foreach (var s in from s in System.Windows.Forms.Screen.AllScreens where !s.Primary select s) {
                // Any secondary monitor replaces the primary one, wherever it stands
                if (screen.Primary || s.WorkingArea.Right > screen.WorkingArea.Right) {
                    screen = s;
                }
            }

            // Anchors the window to the bottom-right of the chosen working area. Window_Loaded
            // then maximizes it on that screen.
            this.Left = (double)screen.WorkingArea.Right - this.Width;
            this.Top = (double)screen.WorkingArea.Bottom - this.Height;
        }

        private void firma_Click(object sender, RoutedEventArgs e)
        {
            webBrowser.Source = null;
            // A true DialogResult is what tells the caller to go on with signing.
            DialogResult = true;
            Close();
        }

        private void annulla_Click(object sender, RoutedEventArgs e)
        {
            // DialogResult is left unset, so ShowDialog returns false and no signature is applied.
            Close();
        }

        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            if (IsLoaded) {
                WindowState = WindowState.Maximized;
            }
        }
    }
}
