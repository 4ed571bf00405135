/*
 * Uploads the PDF named in the app parameters to the online signing service, waits for a paired
 * tablet to sign it, then downloads the signature images and applies them to the PDF. The
 * constructor builds the upload record from the parameters and the device file, shows the Alert
 * window with a three-minute countdown and wires up a BackgroundWorker. Avvia must then be called:
 * it first makes sure a device guid exists, running the QRCode pairing if needed, and then starts
 * the worker. Worker_DoWork uploads, polls, downloads and stamps, and records any failure in
 * _error. Worker_RunWorkerCompleted reports that failure and closes the Alert, while a timer
 * counts down the shared contatore that ProgressChanged displays.
 */
using QCenterApiClient;
using QCenterApiClient.Modelli;
using System;
using System.ComponentModel;
using System.IO;
using System.Timers;
using System.Linq;
using System.Windows;

namespace AlriNex
{
    public class FirmaOnline
    {
        /// <summary>
        /// Alert window showing reason, signers, device and countdown; it is closed either when the
        /// worker completes or by Avvia when no device gets paired.
        /// </summary>
        private Alert info;
        private OpenApiClient _apiClient;
        private DocumentoConFile doc;
        /// <summary>
        /// Set only by the Pronto polling in Worker_DoWork; it is one of the three exit conditions
        /// of the wait loop.
        /// </summary>
        private bool firmato;
        private BackgroundWorker worker;
        /// <summary>
        /// Any non-empty value means the process failed; Worker_RunWorkerCompleted then calls
        /// Annulla on the service and shows this text.
        /// </summary>
        private string _error;
        private string dispositivo;
        private string guid;
        /// <summary>
        /// Remaining wait time, starting at 3:00; decremented by Timer_Elapsed on a timer thread
        /// and read by Worker_ProgressChanged for display.
        /// </summary>
        private TimeSpan contatore;
        private System.Timers.Timer timer;
        private TimeSpan secondo = new TimeSpan(0, 0, 1);

        public FirmaOnline()
        {
            _apiClient = new OpenApiClient(App.config.UrlApi, "API_USER_PLACEHOLDER", "API_SECRET_PLACEHOLDER");
            firmato = false;
            
            // The device file holds the device name on its first line and the guid on its second;
            // without the file guid stays null and Avvia starts the pairing.
            if (File.Exists(App.fileDispositivo))
            {
                string[] righe = File.ReadAllLines(App.fileDispositivo);
                dispositivo = righe[0];
                guid = righe[1];
            }

            doc = new DocumentoConFile();
            doc.Guid = guid;
            doc.Motivo = App.parametri.motivo;
            doc.File = App.parametri.percorso;
            doc.NomeFile = Path.GetFileName(doc.File);
            // The patient code comes from the name of the folder holding the document, cut to six
            // characters, e.g. folder "1234567" gives "1234567".Substring(0, 6) = "123456".
            doc.Codpaz = Directory.GetParent(doc.File).Name;
            if (doc.Codpaz.Length > 6)
            {
                doc.Codpaz = doc.Codpaz.Substring(0, 6);
            }
            doc.Licenza = App.licenza;
            doc.Titolo = App.parametri.motivo;
            // Signers are joined in list order with ";", e.g. "S1 N1;S2 N2"; the downloads in
            // Worker_DoWork index images 0, 1, ... over the same list, so the order must stay
            // aligned.
            doc.Nominativi = string.Join(";", (from x in App.parametri.firme select (x.suffisso + " " + x.nominativo)).ToArray());
            // One "pagina,sinistra,sopra,destra,sotto" box per signer, e.g.
            // "2,50,700,250,750;2,300,700,500,750".
            doc.Posizioni = string.Join(";", (from x in App.parametri.firme select (x.pagina.ToString() + "," + x.sinistra.ToString() + "," + x.sopra.ToString() + "," + x.destra.ToString() + "," + x.sotto.ToString())).ToArray());

            info = new Alert(doc.Motivo,
                            "",
                            string.Join(Environment.NewLine, (from x in App.parametri.firme select (x.suffisso + Environment.NewLine + x.nominativo)).ToArray()));
            info.txtDispositivoLabel.Visibility = Visibility.Visible;
            info.txtDispositivo.Visibility = Visibility.Visible;
            info.txtTempo.Visibility = Visibility.Visible;
            // Three minutes matches the 180 one-second iterations of the wait loop in
            // Worker_DoWork.
            contatore = new TimeSpan(0, 3, 0);
            info.txtTempo.Text = contatore.ToString(@"mm\:ss");
            info.btnAbort.Visibility = Visibility.Visible;
            info.txtDispositivo.Text = dispositivo;
            info.btnAbort.Click += BtnAbort_Click;
            worker = new BackgroundWorker();
            worker.WorkerSupportsCancellation = true;
            worker.WorkerReportsProgress = true;
            worker.ProgressChanged += new ProgressChangedEventHandler(Worker_ProgressChanged);
            worker.DoWork += new DoWorkEventHandler(Worker_DoWork);
            worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(Worker_RunWorkerCompleted);
            info.Show();
        }
        
        /// <summary>
        /// BackgroundWorker raises this through its synchronization context, so the WPF label is
        /// updated here rather than from the timer thread.
        /// </summary>
        private void Worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            info.txtTempo.Text = contatore.ToString(@"mm\:ss");
        }

        /// <summary>
        /// Runs after every DoWork outcome: on error it cancels the document on the service and
        /// shows the message, logs any API error separately, and always closes the Alert.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_error))
            {
                _apiClient.Annulla("1", doc);
                MessageBox.Show(_error, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
            }
            if (!string.IsNullOrEmpty(_apiClient.ErrorMessage))
            {
                File.AppendAllText(App.fileLog, "Errore API: " + _apiClient.ErrorMessage + Environment.NewLine);
            }

            info.Close();
        }
        
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                File.AppendAllText(App.fileLog, "Carico documento online" + Environment.NewLine);
                // Carica returning false skips the whole wait and leads to the upload error below,
                // with the API message appended when present.
                if (_apiClient.Carica("1", doc))
                {
                    File.AppendAllText(App.fileLog, "Attendo firma" + Environment.NewLine);
                    // Counts elapsed seconds of the loop; it, not the timer, decides the timeout.
                    int waiting = 0;

                    // The timer only drives the on-screen countdown and has no effect on when the
                    // loop ends.
                    timer = new System.Timers.Timer(1000);
                    timer.AutoReset = true;
                    timer.Elapsed += Timer_Elapsed;
                    timer.Enabled = true;

                    // Exits when signed, after 180 seconds or on abort; Pronto is polled when
                    // waiting is 6, 12, ... 180, so at most 30 times.
                    while (!firmato && waiting < 180 && !worker.CancellationPending)
                    {
                        System.Threading.Thread.Sleep(1000);
                        waiting++;
                        if (waiting % 6 == 0)
                        {
                            firmato = _apiClient.Pronto("1", doc);
                        }
                    }
                    timer.Stop();
                    timer.Dispose();
                    File.AppendAllText(App.fileLog, "Fine attesa firmato: " + firmato.ToString() + Environment.NewLine);

                    // A document found signed is processed even if an abort was requested in the
                    // same second.
                    if (firmato)
                    {
                        int firme = 0;
                        // For this title only, the "-ID.png" image is downloaded and added to the
                        // original PDF as an extra last page before the signatures are applied.
                        if (doc.Titolo.Trim().Equals("CONSENSO ARCHIVIAZIONE SOSTITUTIVA", StringComparison.InvariantCultureIgnoreCase))
                        {
                            string nomeFileFirmaID = Path.Combine(App.currDir, "firma_ID.png");
                            if (_apiClient.Scarica("1", new Documento { Licenza = doc.Licenza, Codpaz = doc.Codpaz, NomeFile = doc.NomeFile + "-ID.png" }, nomeFileFirmaID))
                            {
                                string nomePdfOriginale = Path.GetFileName(App.parametri.percorso);
                                string dirPdfOriginale = Path.GetDirectoryName(App.parametri.percorso);
                                string pdfOriginale = App.parametri.percorso;
                                // The stamped copy is written beside the original, e.g. C:\d\x.pdf
                                // becomes C:\d\[TEMP]x.pdf.
                                string pdfTemp = dirPdfOriginale + @"\[TEMP]" + nomePdfOriginale;
                                bool soloSuTemp = false;
                                try
                                {
                                    using (Stream fsSorgente = new FileStream(pdfOriginale, FileMode.Open, FileAccess.Read, FileShare.Read))
                                    using (Stream fsPngID = new FileStream(nomeFileFirmaID, FileMode.Open, FileAccess.Read, FileShare.Read))
                                    using (Stream fsPdfFinale = new FileStream(pdfTemp, FileMode.Create, FileAccess.Write, FileShare.None))
                                    {
                                        iTextSharp.text.pdf.PdfReader original = new iTextSharp.text.pdf.PdfReader(fsSorgente);
                                        int nrOfPagine = original.NumberOfPages;
                                        // The added page takes the size and rotation of page 1.
                                        iTextSharp.text.Rectangle ultimaPagina = original.GetPageSizeWithRotation(1);
                                        iTextSharp.text.pdf.PdfStamper stamper = new iTextSharp.text.pdf.PdfStamper(original, fsPdfFinale);
                                        // Inserting at NumberOfPages + 1 appends the page after
                                        // the current last one.
                                        stamper.InsertPage(nrOfPagine + 1, ultimaPagina);
                                        iTextSharp.text.pdf.PdfContentByte overcontent = stamper.GetOverContent(nrOfPagine + 1);
                                        iTextSharp.text.Image imgFirmaID = iTextSharp.text.Image.GetInstance(fsPngID);
                                        // The image is shrunk to fit the page less 10 points each
                                        // way and anchored 10 points from the bottom-left corner.
                                        imgFirmaID.ScaleToFit(ultimaPagina.Width - 10, ultimaPagina.Height - 10);
                                        imgFirmaID.SetAbsolutePosition(10, 10);
                                        overcontent.AddImage(imgFirmaID);
                                        // Closing the stamper inside the using block writes the
                                        // temp PDF before the streams are disposed.
                                        stamper.Close();
                                    }
                                    // Reached only if stamping raised no exception, so the
                                    // original is replaced only by a complete copy.
                                    soloSuTemp = true;
                                }
                                catch (iTextSharp.text.DocumentException dex)
                                {
                                    File.AppendAllText(App.fileLog, "Errore aggiunta immagine ID: " + dex.Message + Environment.NewLine);
                                }
                                catch (IOException ioex)
                                {
                                    File.AppendAllText(App.fileLog, "Errore aggiunta immagine ID: " + ioex.Message + Environment.NewLine);
                                }
                                if (soloSuTemp)
                                {
                                    File.Delete(pdfOriginale);
                                    if (File.Exists(pdfTemp))
                                    {
                                        File.Move(pdfTemp, pdfOriginale);
                                    }
                                }
                            }
                        }
                        // Signer n's image is fetched as "<NomeFile>-n.png" into firma_n.png,
                        // starting at n = 0. The first failed download sets _error and stops the
                        // loop, so later signers keep their previous firmato value.
                        foreach (var p in App.parametri.firme)
                        {
                            string nomeFileFirma = string.Format("firma_{0}.png", firme);
                            string fileFirma = Path.Combine(App.currDir, nomeFileFirma);
                            File.AppendAllText(App.fileLog, "Scarico: " + nomeFileFirma + Environment.NewLine);
                            p.firmato = _apiClient.Scarica("1", new Documento { Licenza = doc.Licenza, Codpaz = doc.Codpaz, NomeFile = doc.NomeFile + "-" + firme.ToString() + ".png" }, fileFirma);
                            firme++;

                            //aggiungi firme pdf
                            if (p.firmato)
                            {
                                File.AppendAllText(App.fileLog, "Inizio digitale" + Environment.NewLine);
                                p.fileNamePng = nomeFileFirma;
                                pdfsealer.iniziadigitale(p);
                            }
                            else
                            {
                                _error = "Una firma non è stata acquisita correttamente, si prega di ripetere la procedura, grazie!";
                                break;
                            }
                        }

                        // Every *.png in currDir is deleted, including firma_ID.png and any PNG
                        // not created by this run.
                        File.AppendAllText(App.fileLog, "Rimuovo i file temporanei" + Environment.NewLine);
                        //pulisci cartella tmp
                        foreach (var file in Directory.GetFiles(App.currDir, "*.png"))
                        {
                            File.Delete(file);
                        }

                        //se sono state firmate correttamente tutte le firme chiama FINITO
                        if (App.parametri.firme.All(x => x.firmato))
                        {
                            _apiClient.Finito("1", doc);
                        }
                    }
                    else if (worker.CancellationPending)
                    {
                        _error = "Processo di firma interrotto dall'utente!";
                    }
                    else
                    {
                        _error = "Processo di firma interrotto per timeout, sono passati 3 minuti!";
                    }
                }
                else
                {
                    _error = "Errore caricamento file!";
                    if (!string.IsNullOrEmpty(_apiClient.ErrorMessage))
                    {
                        _error += Environment.NewLine + _apiClient.ErrorMessage;
                    }
                }
            }
            catch (Exception ex)
            {
                _error = ex.Message;
            }
        }

        /// <summary>
        /// Runs about every second on a timer thread; the display stops updating once the count
        /// passes zero or the worker has finished.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            contatore = contatore.Subtract(secondo);
            if (contatore.TotalSeconds >= 0 && worker.IsBusy)
            {
                worker.ReportProgress(1);
            }
        }

        /// <summary>
        /// Requests cancellation, which the wait loop notices within about a second; the button is
        /// disabled so the request is not repeated. After the wait ends, cancellation no longer
        /// affects the downloads.
        /// </summary>
        private void BtnAbort_Click(object sender, RoutedEventArgs e)
        {
            if (worker != null && worker.IsBusy)
            {
                worker.CancelAsync();
                info.btnAbort.IsEnabled = false;
            }
        }

        /// <summary>
        /// Must be called after the constructor. With no guid it shows the modal QRCode pairing and
        /// then rereads the second line of the device file. If a guid results, the worker starts;
        /// otherwise the Alert is closed and nothing is uploaded.
        /// </summary>
        public void Avvia()
        {
            if (string.IsNullOrEmpty(guid))
            {
                MessageBox.Show("Prima di firmare si deve associare un tablet a questo pc! Adesso aprirò la schermata di configurazione, inserisci un nome per identificare il dispositivo.", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                QRCode qr = new QRCode();
                qr.ShowDialog();
                if (File.Exists(App.fileDispositivo))
                {
                    string[] righe = File.ReadAllLines(App.fileDispositivo);
                    guid = righe[1];
                }
                //se esiste il guid, avvia la firma, altrimenti termina il processo
                if (!string.IsNullOrEmpty(guid))
                {
                    doc.Guid = guid;
                    worker.RunWorkerAsync();
                }
                else
                {
                    info.Close();
                }
            }
            else
            {
                worker.RunWorkerAsync();
            }
        }
    }
}
