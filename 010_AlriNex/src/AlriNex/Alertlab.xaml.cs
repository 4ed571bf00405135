/*
 * Runs one of three remote operations, chosen by a string, on a background worker while a small
 * window shows a matching description. The constructor sets the label and wires the worker, and
 * Window_Loaded starts it. Worker_DoWork checks the command-line values in App.args, copies them
 * into private fields, then calls CreoSessione, UploadDoc or FirmaDigitale, all sharing
 * _apiClient. Failures reach the user only through _error, which Worker_RunWorkerCompleted logs
 * and shows before closing the window. FirmaDigitale also rebuilds App.parametri for each document
 * before handing signatures to pdfsealer.
 */
using QCenterApiClient;
using QCenterApiClient.Modelli;
using System;
using System.ComponentModel;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using System.Windows.Input;

namespace AlriNex
{
    public partial class AlertLab : Window
    {
        /// <summary>
        /// _op is "pincode", "carico" or "scarico"; any other value leaves the label unchanged and
        /// makes VerificaParametri return false with _error still empty, so the window closes with
        /// no message.
        /// </summary>
        string _op;
        /// <summary>
        /// Written on the worker thread and read in Worker_RunWorkerCompleted; an empty string
        /// means success.
        /// </summary>
        string _error;
        string _pincode;
        string _cliente;
        string _pixdocum;
        /// <summary>
        /// Index built into the signature image names in FirmaDigitale.
        /// </summary>
        int _fi;
        BackgroundWorker worker;
        DocumentoLabConFile _doc;
        OpenApiClient _apiClient;
        public AlertLab(string op)
        {
            InitializeComponent();
            _op = op;
            _error = "";
            switch (op)
            {
                case "pincode":
                    this.txtDescr.Text = "sto creando la sessione per il cliente";
                    break;
                case "carico":
                    this.txtDescr.Text = "sto caricando i documenti sulla sessione";
                    break;
                case "scarico":
                    this.txtDescr.Text = "sto scaricando i documenti firmati";
                    break;
            }
            worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
        }

        /// <summary>
        /// Runs on a thread-pool thread through BackgroundWorker, so it must not touch the UI. Any
        /// exception, including a parse or index error in FirmaDigitale, ends the operation and its
        /// message becomes _error.
        /// </summary>
        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                System.IO.File.AppendAllText(App.fileLog, "Verifica parametri" + Environment.NewLine);
                if (VerificaParametri())
                {
                    // The client is created only after validation passes and is kept in _apiClient
                    // for the operation method that follows.
                    _apiClient = new OpenApiClient(App.config.UrlApi, "YOUR_API_USER", "YOUR_API_PASSWORD");
                    switch (_op)
                    {
                        case "pincode":
                            CreoSessione();
                            break;
                        case "carico":
                            UploadDoc();
                            break;
                        case "scarico":
                            FirmaDigitale();
                            break;
                    }
                }
            }
            catch (Exception ex)
            {
                _error = ex.Message;
            }
        }

        /// <summary>
        /// For the session in _pincode, lists the signed documents. For each one it downloads the
        /// PDF under _pixdocum/client/job/file and parses its signature box. It then downloads the
        /// matching signature image, passes it to pdfsealer, and reports the document finished
        /// remotely only when all its signatures were acquired.
        /// </summary>
        private void FirmaDigitale()
        {
            // Counts failing documents; each branch below adds at most one per document, because
            // the inner loop breaks on its first failure.
            int errori = 0;
            System.IO.File.AppendAllText(App.fileLog, "Inizio firma documenti per il pincode: " + _pincode + Environment.NewLine);

            var sessione = _apiClient.ControlloSessioneLab("1", _pincode);
            var documenti = _apiClient.ListaFirmatiLab("1", _pincode);
            System.IO.File.AppendAllText(App.fileLog, string.Format("Trovati {0} file firmati", documenti.Count) + Environment.NewLine);
            foreach (var doc in documenti)
            {
                // Replaced for every document, so firme starts empty and, after the Add below,
                // holds only this document's signature.
                App.parametri = new Parametri();
                App.parametri.motivo = doc.Titolo;
                App.parametri.percorso = System.IO.Path.Combine(_pixdocum, sessione.Cliente, doc.Lavoro, doc.NomeFile);
                // Client, job and file name come from the server; a combined path that resolves
                // outside _pixdocum is logged, counted and skipped.
                if (!DentroCartella(_pixdocum, App.parametri.percorso))
                {
                    System.IO.File.AppendAllText(App.fileLog, "Percorso documento non valido: " + App.parametri.percorso + Environment.NewLine);
                    errori++;
                    continue;
                }
                if (!System.IO.Directory.Exists(System.IO.Path.GetDirectoryName(App.parametri.percorso)))
                {
                    System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(App.parametri.percorso));
                }
                System.IO.File.AppendAllText(App.fileLog, "Scarico pdf in: " + App.parametri.percorso + Environment.NewLine);
                if (_apiClient.ScaricaLab("1", doc, App.parametri.percorso))
                {
                    // Posizioni is page;left;top;right;bottom with empty parts dropped. For
                    // example "2;10;20;110;60" gives pagina 2, sinistra 10, sopra 20, destra 110,
                    // sotto 60. Fewer than five parts or a non-number throws and ends the whole
                    // run through Worker_DoWork.
                    var pos = doc.Posizioni.Split(new string[] { ";" }, StringSplitOptions.RemoveEmptyEntries);
                    var firma = new PosizioneFirma();
                    firma.nominativo = doc.Destinatario;
                    firma.pagina = Convert.ToInt32(pos[0]);
                    firma.sinistra = Convert.ToInt32(pos[1]);
                    firma.sopra = Convert.ToInt32(pos[2]);
                    firma.destra = Convert.ToInt32(pos[3]);
                    firma.sotto = Convert.ToInt32(pos[4]);
                    App.parametri.firme.Add(firma);
                    _fi = 0;
                    foreach (var f in App.parametri.firme)
                    {
                        string namepng = string.Format("firma_{0}.png", _fi);
                        var path = System.IO.Path.Combine(App.currDir, namepng);
                        System.IO.File.AppendAllText(App.fileLog, "Scarico: " + namepng + Environment.NewLine);
                        // Asks for the remote image named after the PDF plus the index: NomeFile
                        // "a.pdf" with _fi 0 requests "a.pdf-0.png" and saves it as firma_0.png in
                        // App.currDir. fileNamePng then carries that name to pdfsealer.
                        f.firmato = _apiClient.ScaricaLab("1", new DocumentoLab
                        {
                            SessioneId = doc.SessioneId,
                            Lavoro = doc.Lavoro,
                            NomeFile = doc.NomeFile + "-" + _fi.ToString() + ".png"
                        }, path);
                        if (f.firmato)
                        {
                            System.IO.File.AppendAllText(App.fileLog, "Inizio digitale" + Environment.NewLine);
                            f.fileNamePng = namepng;
                            pdfsealer.iniziadigitale(f);
                        }
                        else
                        {
                            errori++;
                            System.IO.File.AppendAllText(App.fileLog, "Una firma non è stata acquisita correttamente per il documento: " + App.parametri.percorso + Environment.NewLine);
                            break;
                        }
                    }
                    System.IO.File.AppendAllText(App.fileLog, "Rimuovo i file temporanei" + Environment.NewLine);
                    // Deletes every .png directly in App.currDir, not only the ones downloaded
                    // here; subfolders such as CONFIG are not searched.
                    foreach (var file in System.IO.Directory.GetFiles(App.currDir, "*.png"))
                    {
                        System.IO.File.Delete(file);
                    }
                    // After a break, the failed signature has firmato false, so FinitoLab is
                    // skipped for that document.
                    if (App.parametri.firme.All(x => x.firmato))
                    {
                        _apiClient.FinitoLab("1", doc);
                    }
                }
                else
                {
                    System.IO.File.AppendAllText(App.fileLog, "Fallito scaricamento file pdf del documento!" + Environment.NewLine);
                    errori++;
                }

            }
            // The message gives only a count; the individual paths are in the log.
            if (errori > 0)
            {
                _error = string.Format("Ci sono errori su {0} documenti, consultare il log per maggiori informazioni!", errori);
            }
        }

        /// <summary>
        /// Resolves both paths and tests for a prefix, ignoring case. The root gets exactly one
        /// trailing separator, so C:\docs2\x.pdf does not pass for C:\docs. C:\docs\..\other\x.pdf
        /// resolves to C:\other\x.pdf and returns false.
        /// </summary>
        private static bool DentroCartella(string cartella, string percorso)
        {
            var radice = System.IO.Path.GetFullPath(cartella).TrimEnd(System.IO.Path.DirectorySeparatorChar, System.IO.Path.AltDirectorySeparatorChar) + System.IO.Path.DirectorySeparatorChar;
            var completo = System.IO.Path.GetFullPath(percorso);
            return completo.StartsWith(radice, StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>
        /// Uploads the file and the metadata collected by VerificaParametri to the session named by
        /// _pincode; a false result turns the client's ErrorMessage into _error.
        /// </summary>
        private void UploadDoc()
        {
            System.IO.File.AppendAllText(App.fileLog, "Inizio upload" + Environment.NewLine);
            if (_apiClient.CaricaDocLab("1",_doc, _pincode))
            {
                System.IO.File.AppendAllText(App.fileLog, "File caricato correttamente: " + _doc.Path + Environment.NewLine);
            }
            else
            {
                _error = "Errore caricamento documento online: " + _apiClient.ErrorMessage;
            }
        }

        /// <summary>
        /// Creates a remote session for the licence and client code. A null or empty pincode counts
        /// as failure. On success the pincode is written to pincode.pix in App.tempFolder,
        /// replacing any earlier content.
        /// </summary>
        private void CreoSessione()
        {
            System.IO.File.AppendAllText(App.fileLog, "Creo sessione per licenza-cliente" + Environment.NewLine);
            _pincode = _apiClient.CreaSessioneLab("1",App.licenza, _cliente);
            if (string.IsNullOrEmpty(_pincode) )
            {
                _error = "Errore creazione pincode! " + _apiClient.ErrorMessage + Environment.NewLine;
            }
            else
            {
                System.IO.File.WriteAllText(System.IO.Path.Combine(App.tempFolder, "pincode.pix"), _pincode);
            }
        }

        /// <summary>
        /// Index 3 holds the client code for "pincode" and the pincode for the other two
        /// operations. "carico" needs eleven values: title, device, patient, sender, recipient and
        /// positions at 4 to 9, and an existing file at 10. "scarico" needs five, with an existing
        /// folder at 4. Each failed check sets _error and falls through to return false.
        /// </summary>
        private bool VerificaParametri()
        {
            bool ret = false;
            if (_op == "pincode")
            {
                if (App.args.Length < 4)
                {
                    _error = "Numero parametri errato!";
                }
                else
                {
                    if (string.IsNullOrEmpty(App.args[3]))
                    {
                        _error = "Codice Cliente assente!";
                    }
                    else
                    {
                        _cliente = App.args[3];
                        return true;
                    }
                }
            }
            if (_op == "carico")
            {
                if (App.args.Length < 11)
                {
                    _error = "Numero parametri errato!";
                }
                else
                {
                    if (string.IsNullOrEmpty(App.args[3]))
                    {
                        _error = "Pincode assente!";
                    }
                    else
                    {
                        if (!System.IO.File.Exists(App.args[10]))
                        {
                            _error = "File assente!";
                        }
                        else
                        {
                            _pincode = App.args[3];
                            _doc = new DocumentoLabConFile();
                            _doc.Titolo = App.args[4];
                            _doc.Dispositivo = App.args[5];
                            _doc.Paziente = App.args[6];
                            _doc.Mittente = App.args[7];
                            _doc.Destinatario = App.args[8];
                            _doc.Posizioni = App.args[9];
                            _doc.Path = App.args[10];
                            return true;
                        }
                    }
                }
            }
            if (_op == "scarico")
            {
                if (App.args.Length < 5)
                {
                    _error = "Numero parametri errato!";
                }
                else
                {
                    if (string.IsNullOrEmpty(App.args[3]))
                    {
                        _error = "Pincode assente!";
                    }
                    else
                    {
                        if (!System.IO.Directory.Exists(App.args[4]))
                        {
                            _error = "Percorso directory documenti inesistente!";
                        }
                        else
                        {
                            _pincode = App.args[3];
                            _pixdocum = App.args[4];
                            return true;
                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Starts the worker once the window is loaded, so the description is on screen while the
        /// operation runs.
        /// </summary>
        private void Window_Loaded(object sender, RoutedEventArgs e)
        {
            worker.RunWorkerAsync();
        }
        /// <summary>
        /// The close command only minimizes, so the window stays until the worker finishes and
        /// closes it.
        /// </summary>
        private void Close_Executed(object sender, ExecutedRoutedEventArgs e)
        {
            this.WindowState = WindowState.Minimized;
        }
        /// <summary>
        /// Runs on the UI thread after Worker_DoWork. The window closes in every case, after any
        /// error box has been dismissed.
        /// </summary>
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_error))
            {
                System.IO.File.AppendAllText(App.fileLog, "Errore: " + _error + Environment.NewLine);
                System.Windows.MessageBox.Show(_error, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            this.Close();
        }
    }
}
