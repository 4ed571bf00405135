/*
 * Lets the user pick, add or remove the device tied to the licence, and keeps the choice in
 * App.fileDispositivo, whose first line is the device model and whose optional second line is its
 * identifier. The constructor reads that file, loads the device list from the API and ticks the
 * matching entry. Adding a device switches to the QR panel and runs two background workers in
 * turn: one asks the API for an access link and draws it as a QR code; once the image is shown,
 * the other polls for the identifier and saves it. Closing the window cancels the polling. The
 * shared _dispositivo field carries the chosen model through every step.
 */
using QRCoder;
using QCenterApiClient;
using QCenterApiClient.Modelli;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace AlriNex
{
    public partial class QRCode : Window
    {
        OpenApiClient _apiClient;
        BackgroundWorker generaQrCode;
        BackgroundWorker aspettaLogin;
        Bitmap qrCodeImage;
        /// <summary>
        /// Set by GeneraQrCode_DoWork when any step fails, then read on the UI thread when that
        /// worker completes.
        /// </summary>
        string error;
        /// <summary>
        /// Current model name, passed to each API call and written as the first line of the saved
        /// file.
        /// </summary>
        string _dispositivo;
        string _guid;
        /// <summary>
        /// Makes the checkbox handlers ignore events raised while another handler or the removal is
        /// still running.
        /// </summary>
        private bool _isLoading = false;
        private List<Dispositivi> lista;

        public QRCode()
        {
            InitializeComponent();
            _dispositivo = _guid = "";
            // A missing file leaves both fields empty, so no entry starts out ticked.
            if (File.Exists(App.fileDispositivo))
            {
                string[] contentFile = File.ReadAllLines(App.fileDispositivo);
                _dispositivo = contentFile[0];
                if (contentFile.Length > 1)
                    _guid = contentFile[1];
            }
            _apiClient = new OpenApiClient(App.config.UrlApi, "API_USERNAME", "API_PASSWORD");
            // Loaded once; later edits change this list in place and refresh the grid instead of
            // reloading it.
            lista= _apiClient.ListaDispositivi("1", App.licenza);
            gridLista.ItemsSource = lista;
            generaQrCode = new BackgroundWorker();
            generaQrCode.DoWork += GeneraQrCode_DoWork;
            generaQrCode.RunWorkerCompleted += GeneraQrCode_RunWorkerCompleted;
            aspettaLogin = new BackgroundWorker();
            // Needed so that CancelAsync in OnClosed can raise CancellationPending for the polling
            // loop.
            aspettaLogin.WorkerSupportsCancellation = true;
            aspettaLogin.DoWork += AspettaLogin_DoWork;
            aspettaLogin.RunWorkerCompleted += AspettaLogin_RunWorkerCompleted;

            namePanel.Visibility = Visibility.Visible;
            qrcodePanel.Visibility = Visibility.Hidden;
            if (!string.IsNullOrEmpty(_dispositivo))
            {
                // Matching ignores case and surrounding spaces, so a saved " tab A " ticks an
                // entry named "TAB A".
                var dispositivoSelezionato = lista.Where(x => x.Modello.ToUpper().Trim() == _dispositivo.ToUpper().Trim()).FirstOrDefault();
                if (dispositivoSelezionato != null)
                    dispositivoSelezionato.Selezionato = true;
            }
        }

        /// <summary>
        /// Closes the window whenever polling ends, whether the identifier arrived or the wait was
        /// cancelled; a failed request is shown first.
        /// </summary>
        private void AspettaLogin_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
                MessageBox.Show("Errore associazione dispositivo: " + e.Error.Message, App.infoCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            this.Close();
        }

        private void AspettaLogin_DoWork(object sender, DoWorkEventArgs e)
        {
            string result = "";
            while (string.IsNullOrEmpty(result) && !aspettaLogin.CancellationPending)
            {
                // The wait comes before each request, so the first check happens after three
                // seconds. Cancellation is only seen between rounds, so polling can run up to one
                // more round after the window closes.
                Thread.Sleep(3000);
                result = _apiClient.GetGuid("1", App.licenza, _dispositivo).Guid;
            }
            // Once the window is closed the wait is cancelled, and nothing is written any more.
            if (!string.IsNullOrEmpty(result) && !aspettaLogin.CancellationPending)
            {
                // Same two-line layout the constructor reads back: model first, then the
                // identifier.
                File.WriteAllLines(App.fileDispositivo, new[] { _dispositivo, result });
            }
        }

        private void GeneraQrCode_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            File.AppendAllText(App.fileLog, $"Generazione qrcode terminata{Environment.NewLine}");
            progressbar.Visibility = Visibility.Hidden;
            txtInfo.Visibility = Visibility.Hidden;
            // Progress indicators are hidden whether or not generation succeeded.
            txtAttendi.Visibility = Visibility.Visible;
            if (qrCodeImage != null)
            {
                imgqrcode.Source = BitmapToImageSource(qrCodeImage);
                // Polling starts only after an image exists, so a failed generation never waits
                // for an identifier.
                aspettaLogin.RunWorkerAsync();
            }
            if (!string.IsNullOrEmpty(error))
            {
                File.AppendAllText(App.fileLog, $"{error}{Environment.NewLine}");
                txtError.Text = $"Errore generazione qrcode";
            }
        }

        private void GeneraQrCode_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {                
                File.AppendAllText(App.fileLog, $"Avvio generazione qrcode{Environment.NewLine}");
                var link = _apiClient.LinkAccesso("1", App.licenza, _dispositivo);
                // A missing link or any error text reported by the client counts as a failed
                // request.
                if (link == null || !string.IsNullOrEmpty(_apiClient.ErrorMessage))
                {
                    error = $"Errore richiesta link di accesso: {_apiClient.ErrorMessage}";
                }
                else if (!string.IsNullOrEmpty(link.Guid))
                {
                    // A link that already carries an identifier means the model is registered, so
                    // no QR code is drawn.
                    error = $"Questo dispositivo risulta già registrato, eliminalo dalla lista e rigenera il qrcode.";
                }
                else if (!string.IsNullOrEmpty(link.Link))
                {

                    try
                    {
                        File.AppendAllText(App.fileLog, $"Link calcolato{Environment.NewLine}");
                        using (var qrGenerator = new QRCodeGenerator())
                        {
                            // ECC level Q lets the code be read with about a quarter of it
                            // damaged.
                            using (var qrCodeData = qrGenerator.CreateQrCode(link.Link, QRCodeGenerator.ECCLevel.Q))
                            {
                                using (var qrCode = new QRCoder.QRCode(qrCodeData))
                                {
                                    // 20 is the size in pixels of each QR module in the resulting
                                    // bitmap.
                                    qrCodeImage = qrCode.GetGraphic(20);
                                }
                            }
                        }
                        if (qrCodeImage == null)
                            error = $"Errore generazione qrcode";
                    }
                    catch (Exception)
                    {
                        error = "Errore generazione qrcode";
                    }
                }
                else
                {
                    error = $"Errore generazione link";
                }
            }
            catch (Exception ex)
            {
                // The client's error text is appended directly after the exception message.
                error = $"Errore generazione qrcode: {ex.Message}{_apiClient.ErrorMessage}";
            }
        }

        private BitmapImage BitmapToImageSource(Bitmap bitmap)
        {
            using (MemoryStream memory = new MemoryStream())
            {
                // The bitmap is saved to memory because WPF cannot use a System.Drawing bitmap
                // directly.
                bitmap.Save(memory, ImageFormat.Bmp);
                memory.Position = 0;
                BitmapImage bitmapImage = new BitmapImage();
                bitmapImage.BeginInit();
                bitmapImage.StreamSource = memory;
                // OnLoad makes EndInit read the whole stream, so the image stays valid after the
                // using block disposes it.
                bitmapImage.CacheOption = BitmapCacheOption.OnLoad;
                bitmapImage.EndInit();

                return bitmapImage;
            }
        }

        private void chkAssocia_Checked(object sender, RoutedEventArgs e)
        {
            try
            {
                // Events that arrive before the window has loaded are ignored, so the initial
                // binding of Selezionato does not delete or rewrite the saved file.
                if (!IsLoaded || _isLoading)
                    return;
                _isLoading = true;
                Dispositivi item = (Dispositivi)((CheckBox)e.Source).DataContext;
                if (((CheckBox)sender).IsChecked == true)
                {
                    // Clears every other tick first, so at most one device stays selected.
                    foreach (var x in lista.Where(x => x.Selezionato))
                        x.Selezionato = false;
                    item.Selezionato = true;
                    gridLista.Items.Refresh();
                    // The old file is removed even when the new item has no Id; in that case no
                    // file is left.
                    File.Delete(App.fileDispositivo);
                    _dispositivo = item.Modello;
                    // Only a device with an identifier is saved and reported as associated.
                    if (!string.IsNullOrEmpty(item.Id))
                    {
                        File.WriteAllLines(App.fileDispositivo, new[] { item.Modello, item.Id });
                        MessageBox.Show("Dispositivo Associato! Adesso puoi procedere con la firma dei documenti.", App.infoCaption, MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                }
                _isLoading = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                _isLoading = false;
            }
        }

        private void chkAssocia_Unchecked(object sender, RoutedEventArgs e)
        {
            try
            {
                if (!IsLoaded || _isLoading)
                    return;
                _isLoading = true;
                Dispositivi item = (Dispositivi)((CheckBox)e.Source).DataContext;
                if (((CheckBox)sender).IsChecked == false)
                {
                    item.Selezionato = false;
                    _dispositivo = "";
                    // Unticking forgets the device both in memory and on disk.
                    File.Delete(App.fileDispositivo);
                }
                _isLoading = false;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                _isLoading = false;
            }
        }

        private void btnConferma_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        protected override void OnClosed(EventArgs e)
        {
            // Sets the flag that stops the polling loop and keeps it from writing the file.
            aspettaLogin.CancelAsync();
            base.OnClosed(e);
        }

        private void gridLista_SelectionChanged(object sender, SelectionChangedEventArgs e)
        {
            // Removal is allowed only while a grid row is selected.
            if (gridLista.SelectedItem != null)
                btnRimuovi.IsEnabled = true;
            else
                btnRimuovi.IsEnabled = false;
        }

        private void btnRimuovi_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                _isLoading = true;
                if (gridLista.SelectedItem != null)
                {
                    Dispositivi dispositivo = (Dispositivi)gridLista.SelectedItem;
                    // The local list changes only when the API confirms the removal; a false
                    // result shows nothing.
                    bool result = _apiClient.Disassocia("1", App.licenza, dispositivo.Id);
                    if (result)
                    {
                        lista.Remove(dispositivo);
                        gridLista.Items.Refresh();
                        MessageBox.Show($"Dispositivo Eliminato: {dispositivo.Modello} {dispositivo.Id}");
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
            }
            finally
            {
                _isLoading = false;
            }
        }

        private void btnAggiungi_Click(object sender, RoutedEventArgs e)
        {
            NuovoDispositivo nuovo = new NuovoDispositivo();
            if (nuovo.ShowDialog() == true)
            {
                // An empty name or a duplicate one shows the error label and stays on the list
                // panel.
                if (string.IsNullOrWhiteSpace(nuovo.txtInDispositivo.Text))
                {
                    txtInDispositivoErr.Visibility = Visibility.Visible;
                    return;
                }
                // The duplicate check uses the same case- and space-insensitive comparison as the
                // constructor.
                var check = lista.Where(x => x.Modello.ToUpper().Trim() == nuovo.txtInDispositivo.Text.ToUpper().Trim()).FirstOrDefault();
                if (check != null)
                {
                    txtInDispositivoErr.Visibility = Visibility.Visible;
                    return;
                }
                _dispositivo = nuovo.txtInDispositivo.Text.Trim();
                txtDispositivo.Text = _dispositivo;
                namePanel.Visibility = Visibility.Hidden;
                qrcodePanel.Visibility = Visibility.Visible;
                // Runs on a background thread; the result comes back through
                // GeneraQrCode_RunWorkerCompleted.
                generaQrCode.RunWorkerAsync();
            }
        }
    }
}
