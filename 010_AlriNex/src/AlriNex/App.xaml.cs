/*
 * Starts the signing program from its command line and carries it through to the end. It checks a
 * time-based unlock code in args[0], resolves the working folders, rewrites a log file and reads
 * mode flags from systable.pix. args[1] either names a service command (lab, qrcode, configcert,
 * cert, logo) that opens one window or runs one action and stops, or is the PDF to sign, followed
 * by the reason and groups of eight values, one group per signature field, collected into
 * parametri. Signing then goes to the online or stamp flow, or runs each field in turn through an
 * optional preview window and lanciafirma.iniziaFirma, stopping at the first field left unsigned.
 * The exit and unhandled-exception handlers delete the generated images.
 */
using System;
using System.Data;
using System.Windows;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Linq;
using QCenterApiClient;
using System.Xml.Serialization;
using System.Xml.Schema;


namespace AlriNex
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// fileLog and fileDispositivo start as bare file names and are replaced by full paths
        /// under the executable's directory during startup. fileConfig stays a bare name and is
        /// combined into pathConfig. fileHtml is not changed here, so its deletion resolves it
        /// against the process working directory.
        /// </summary>
        public static string fileLog = "log.pix", fileConfig = "config.xml", fileDispositivo = "disposit.pix", fileHtml="preview_firma.html";
        public static bool isHtml = false;
        /// <summary>
        /// Command-line arguments. Once startup reaches the resize, the array has at least three
        /// elements, and any element the resize adds is null.
        /// </summary>
        public static string[] args;
        public static string outputpdf;


        internal const string infoCaption = "Quaderno Elettronico Firma";
        internal const string errCaption = "Quaderno Elettronico Firma Errore!";
        public static string password;
        internal static string currDir, currExe, pathConfig, tempFolder, configFolder;
        /// <summary>
        /// Filled during startup with the PDF path, the reason and one PosizioneFirma per complete
        /// group of eight arguments.
        /// </summary>
        internal static Parametri parametri;
        internal static Config config;
        internal static bool libNuove;
        internal static bool isLandscape;
        /// <summary>
        /// Signature pad model. Startup sets it to Cinquetrenta under RDP or with the older
        /// libraries, and the signature loop compares it to choose between preview and direct
        /// signing.
        /// </summary>
        internal static Tavolette Tavoletta = Tavolette.Milletrentuno;
        internal static tPad Pad;
        /// <summary>
        /// Created at most once, by the first signature field handled while FEA is set, and reused
        /// for later fields.
        /// </summary>
        internal static NamirialSDK namirialSDK;
        internal static int licenza;
        internal const string docAutFirma = "CONSENSO ARCHIVIAZIONE SOSTITUTIVA";

        /// <summary>
        /// Nessuna is zero; the signature loop tests Quattroetrenta and Cinquetrenta when deciding
        /// whether a type 2 preview opens and how the pad is started.
        /// </summary>
        internal enum Tavolette
        {
            Nessuna=0,
            Quattroetrenta=430,
            Cinquetrenta=530,
            Milletrentuno=1031
        }

        /// <summary>
        /// When true, startup skips the unlock-code check on args[0].
        /// </summary>
        public static bool isSviluppo = false;
        public static bool horiz = false;
        public static bool A5 = false;
        public static bool FEA = false;
        /// <summary>
        /// FEA, FirmaOnline and FirmaTimbro are set from systable.pix at startup. FirmaOnline takes
        /// precedence over FirmaTimbro when both are set.
        /// </summary>
        public static bool FirmaOnline=false;
        public static bool FirmaTimbro = false;
        public static string concate = "";
        public static string firmabase64 = "";
        
        ////////////////////////////////////////////////////////
        private void Application_Startup(object sender, StartupEventArgs e)
        {
            ///////////////////////////////////////////////////////////////
            args = e.Args;
            // Without arguments there is no unlock code or PDF, so the program stops before any
            // folder or log is touched. currDir stays null, which the exit handler checks for.
            if (args.Length==0)
            {
                // spegne il programma se si lancia senza parametri
                MessageBox.Show("Il programma non può essere lanciato senza parametri!", errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                this.Shutdown();
                return;
            }

            if (!isSviluppo)
            {
                if (!ControlloCodiceSblocco(args[0]))
                {
                    MessageBox.Show("Il codice di sblocco non è valido!", errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    this.Shutdown();
                    return;
                }

            }

            // tempFolder and configFolder lie two levels above the executable's directory.
            // config.xml, disposit.pix and nologo.pix are read from a CONFIG folder directly under
            // it.
            currExe = System.Reflection.Assembly.GetExecutingAssembly().Location;
            currDir = Path.GetDirectoryName(currExe);
            tempFolder = Path.GetFullPath(Path.Combine(currDir, @"..\..\TEMP\"));
            configFolder = Path.GetFullPath(Path.Combine(currDir, @"..\..\CONFIG\"));

            fileLog = Path.Combine(currDir, fileLog);
            // The log is recreated on every run. Its first lines are the raw arguments, one per
            // line, including the unlock code.
            if (File.Exists(fileLog)) File.Delete(fileLog);
            File.WriteAllLines(fileLog, args);
            File.AppendAllText(fileLog, "Directory corrente: " + currDir + Environment.NewLine);
            File.AppendAllText(fileLog, "Utente loggato: " + Environment.UserName + Environment.NewLine);
            File.AppendAllText(fileLog, "Run as: " + System.Security.Principal.WindowsIdentity.GetCurrent().Name + Environment.NewLine);

            // attiva le nuove librerie wacom 32 bit o 64 bit in base al processore
            libNuove = STUUtils.ControlloVersione();
            // libNuove later decides whether the pad model is detected and how a type 2 preview is
            // handled.
            File.AppendAllText(fileLog, "Versione librerie wacom: " + (libNuove ? ">4" : "3") + Environment.NewLine);

            // attiva modalità firma online
            if (File.Exists(System.IO.Path.Combine(configFolder, "systable.pix")))
            {
                // Only the first and fourth lines matter. A first line of 4 enables FEA and 5
                // enables online signing; a fourth line of 0 enables the stamp flow. A file with
                // fewer than four lines leaves FirmaTimbro false.
                var sist = File.ReadAllLines(System.IO.Path.Combine(configFolder, "systable.pix"));
                if (sist.Length > 0)
                {
                    if (sist[0].Trim() == "4") FEA = true;
                    else if (sist[0].Trim() == "5") FirmaOnline = true;
                }
                if (sist.Length > 3 && sist[3].Trim() == "0") FirmaTimbro = true;
            }
            pathConfig = System.IO.Path.Combine(currDir, @"CONFIG", fileConfig);
            config = Config.CaricaConfigurazioni(pathConfig);

            fileDispositivo = System.IO.Path.Combine(currDir, @"CONFIG", fileDispositivo);
            // If the company configuration check fails, startup returns here without calling
            // Shutdown.
            if (!Helper.ControlloConfAzienda()) return;

            // A missing PDF path or reason counts as empty, so the checks below show their message.
            if (args.Length < 3) Array.Resize(ref args, 3);

            // The resize above guarantees that args[1] and args[2] exist, so these comparisons
            // never index past the end. A missing value is null and matches no command.
            if (args[1]=="lab")
            {
                if (args.Length < 3 || (args[2] != "pincode" && args[2]!="carico" && args[2] != "scarico"))
                {
                    MessageBox.Show("Il metodo passato per la firma non è corretto!", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                    this.Shutdown();
                    return;
                }
                // lab opens the AlertLab window with the requested method and leaves startup, so
                // the program runs on that window rather than on the signature loop.
                var pincode = new AlertLab(args[2]);
                pincode.Show();
                return;
            }
            if (args[1]=="qrcode")
            {
                var qr = new QRCode();
                qr.Show();
                return;
            }
            // configcert and cert each run one certificate action and shut down at once; logo
            // works the same way with the logo display.
            if (args[1] == "configcert")
            {
                CertUtils.SelezioneCertificato();
                this.Shutdown();
                return;
            }
            if (args[1] == "cert")
            {
                pdfsealer.RegistraCertificato();
                this.Shutdown();
                return;
            }
            if (args[1] == "logo")
            {
                STUUtils.VisualizzaLogo();
                this.Shutdown();
                return;
            }

            // parametri is created only on the signing path, after every service command has
            // already returned.
            parametri = new Parametri();

            //controlli preliminari
            if (string.IsNullOrEmpty(args[1]))
            {
                MessageBox.Show("Nessun pdf in ingresso specificato", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Shutdown();
                return;
            }
            // The extension test ignores case, so a name ending in .PDF passes. Any other
            // extension is refused even if the file exists.
            if (!File.Exists(args[1]) || Path.GetExtension(args[1]).ToLower() != ".pdf")
            {
                MessageBox.Show("Il file:\n" + args[1] + "\n da firmare non esiste o non è valido", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Shutdown();
                return;
            }

            parametri.percorso = args[1];

            // The reason is checked before the group count.
            if (string.IsNullOrEmpty(args[2]))
            {
                MessageBox.Show("Manca il motivo della firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Shutdown();
                return;
            }
            parametri.motivo = args[2];

            PosizioneFirma posfirma = null;
            int c = 0;
           
            // After the three fixed arguments, each signature field takes exactly eight values.
            // For example, 19 arguments leave 16, which gives two fields, while 20 arguments are
            // refused. Exactly three arguments give zero fields, and the signature loop below then
            // does nothing.
            if ((args.Length - 3) % 8 != 0)
            {
                MessageBox.Show("Il numero di parametri che identificano i campi di firma non sono corretti!", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                this.Shutdown();
                return;
            }
            // acquisisce le posizioni delle firme
            for (var i = 3; i < args.Length; i++)
            {
                // c is the position within the current group of eight: 0 suffix, 1 signer name, 2
                // preview type, 3 page, 4 left, 5 top, 6 right, 7 bottom. Case 0 starts a new
                // PosizioneFirma, and only a complete group is added to parametri.firme, when c
                // reaches 8.
                switch (c)
                {
                    case 0:
                        //passo firma
                        posfirma = new PosizioneFirma();
                        posfirma.suffisso = args[i];
                        break;
                    case 1:
                        //passo nome
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Manca il nome del firmatario", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        posfirma.nominativo = args[i];
                        break;
                    case 2:
                        //passo anteprima
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito il tipo di anteprima su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            // Convert.ToInt32 throws on text that is not an integer or does not
                            // fit in 32 bits, and either error stops the program with the message
                            // below. The page and the four coordinates follow the same pattern.
                            posfirma.preview = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Parametro tipo di anteprima non valido " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                    case 3:
                        //passo pagina
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito il numero di pagina su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            posfirma.pagina = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Parametro numero di pagina non valido " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                    case 4:
                        //passo sinistra
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito la posizione sinistra su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            posfirma.sinistra = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Posizione sinistra non valida " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                    case 5:
                        //passo sopra
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito la posizione sopra su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            posfirma.sopra = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Posizione sopra non valida " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                    case 6:
                        //passo destra
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito la posizione destra su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            posfirma.destra = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Posizione destra non valida " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                    case 7:
                        //passo sotto
                        if (string.IsNullOrEmpty(args[i]))
                        {
                            MessageBox.Show("Non è stato inserito la posizione sotto su cui apporre la firma", errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        try
                        {
                            posfirma.sotto = Convert.ToInt32(args[i]);
                        }
                        catch (Exception ex)
                        {
                            MessageBox.Show("Posizione sotto non valida " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                            this.Shutdown();
                            return;
                        }
                        break;
                }
                c++;
                if (c == 8)
                {
                    parametri.firme.Add(posfirma);
                    c = 0;
                }
            }

            // The online and stamp flows both return from startup here, so the pad detection,
            // preview and signature loop below run only when neither flag is set.
            if (FirmaOnline)
            {
                //gestione con firma on-line
                var online = new FirmaOnline();
                online.Avvia();
                return;
            } else if (FirmaTimbro)
            {
                // firma con timbro
                var timbro = new FirmaConTimbro();
                timbro.Avvia();
                return;
            }

            //chiude il programma solo quando pulsante di chiusura premuto
            this.ShutdownMode = System.Windows.ShutdownMode.OnExplicitShutdown;
            // Because shutdown was just made explicit, closing the alert or preview windows does
            // not end the program before every field is processed. Under RDP or with the older
            // libraries the pad is taken as Cinquetrenta without detection.
            if (!config.RDP && libNuove) STUUtils.RilevoModello();
            else Tavoletta = Tavolette.Cinquetrenta;

            ////////////////////   ciclo per le firme  ////////////
            
            foreach (PosizioneFirma pos in parametri.firme)
            {
                // gestisce la visualizzazione  di un alert top
                Alert alert = new Alert(parametri.motivo, pos.suffisso, pos.nominativo);
                // The alert stays open while its field is handled. It is closed after signing, or
                // earlier when NamirialSDK fails to initialise.
                alert.Show();

                // If NamirialSDK fails to initialise, no field is signed: the loop ends and
                // execution continues to the logo and shutdown.
                if (FEA && namirialSDK == null)
                {
                    namirialSDK = new NamirialSDK();
                    if (!namirialSDK.init)
                    {
                        alert.Close();
                        break;
                    }
                }

                // apre la preview se è configurata
                if (pos.preview == 1 || (pos.preview == 2 && (!libNuove || (libNuove && (Tavoletta == Tavolette.Quattroetrenta || config.RDP)))))
                {

                    // determina dove visualizzare la preview  individuando il monitor con più a destra
                    var s = System.Windows.Forms.Screen.AllScreens[0];  // primary monitor
                    // The preview always opens for type 1. For type 2 it opens unless the newer
                    // libraries are loaded, RDP is off and the pad is not Quattroetrenta; for
                    // example, type 2 with a Milletrentuno pad and no RDP goes straight to the
                    // pad. For the preview, the monitor search starts from the first entry of
                    // AllScreens and keeps any non-primary screen whose working area ends further
                    // right. That screen's bounds choose the landscape or vertical window.
                    foreach (var screen in System.Windows.Forms.Screen.AllScreens.Where(s1 => s1.Primary == false))
                    {
                        if (screen.WorkingArea.Right > (s.WorkingArea.Right)) s = screen;
                    }
                    isLandscape = s.Bounds.Width > s.Bounds.Height;

                    // genera il file html di preview da visualizzare nel browser web
                    if (!Helper.CheckAdobeReader() || config.forceHtmlViewer) Helper.GeneraHtml();
                    else File.AppendAllText(fileLog, "Adobe reader rilevato" + Environment.NewLine);

                    // visualizzal al preview del documento per verificare
                    bool? apripa;
                    // The HTML preview is generated when Helper.CheckAdobeReader returns false or
                    // config.forceHtmlViewer is set. ShowDialog yields true only when the window
                    // sets that result, so any other close skips signing for this field.
                    if (isLandscape)
                    {
                        MainWindow window = new MainWindow();
                        window.txtSuffisso.Text = pos.suffisso;
                        window.txtNome.Text = pos.nominativo;
                        apripa = window.ShowDialog();
                    }
                    else
                    {
                        MainVert window = new MainVert();
                        window.txtSuffisso.Text = pos.suffisso;
                        window.txtNome.Text = pos.nominativo;
                        apripa = window.ShowDialog();
                    }

                    // apre la signPad per apporre la firma nel pdf
                    if (apripa.HasValue && apripa.Value) lanciafirma.iniziaFirma(pos, false);
                }
                else
                {
                    // apre la signPad senza preview
                    lanciafirma.iniziaFirma(pos, (!config.RDP && pos.preview == 2 && libNuove && Tavoletta == Tavolette.Cinquetrenta));
                }
                alert.Close();
                //se anche solo uno della serie non viene firmato non firma gli altri
                if (!pos.firmato) break;
            } // foreach

            // The logo is shown after the loop unless RDP is configured or CONFIG\nologo.pix
            // exists under the executable's directory. Shutdown then ends the program explicitly.
            if (!config.RDP && !File.Exists(System.IO.Path.Combine(currDir, @"CONFIG", "nologo.pix"))) STUUtils.VisualizzaLogo();

            this.Shutdown();
        }

       
       

        /// <summary>
        /// On exit the generated images are deleted first, then the current process is killed if
        /// CONFIG\nologo.pix exists. The currDir check covers exits that happen before startup
        /// resolved the folders.
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            SvuotaImmagini();
            if (!string.IsNullOrEmpty(currDir) && File.Exists(System.IO.Path.Combine(currDir, @"CONFIG", "nologo.pix")))
                Process.GetCurrentProcess().Kill();
        }

        /// <summary>
        /// Deletes every PNG in the executable's directory, the page thumbnails and HTML page JPEGs
        /// in tempFolder, and the HTML preview when isHtml is set. Null or missing folders are
        /// skipped. The first failing deletion skips all remaining ones and is reported in a
        /// message box.
        /// </summary>
        private void SvuotaImmagini()
        {
            // cancella le png in eccesso
            try
            {
                if (!string.IsNullOrEmpty(currDir) && Directory.Exists(currDir))
                {
                    string[] png = Directory.GetFiles(currDir, "*.png");
                    foreach (var p in png) File.Delete(p);
                }
                if (!string.IsNullOrEmpty(tempFolder) && Directory.Exists(tempFolder))
                {
                    string[] png1 = Directory.GetFiles(tempFolder, "firma_thumb_page_*.png");
                    foreach (var p1 in png1) File.Delete(p1);

                    string[] png2 = Directory.GetFiles(tempFolder, "html_page_*.jpeg");
                    foreach (var p2 in png2) File.Delete(p2);
                }
                if (isHtml) System.IO.File.Delete(fileHtml);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Eccezione Cancellazione Immagini! " + ex.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        
        /// <summary>
        /// Any exception not caught on the UI thread is reported, the images are cleaned up, and
        /// the application is shut down.
        /// </summary>
        private void Application_DispatcherUnhandledException(object sender, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs e)
        {
            MessageBox.Show("Eccezione imprevista! " + e.Exception.Message, errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
            SvuotaImmagini();
            this.Shutdown();
        }

        /// <summary>
        /// Controlla che il codice di sblocco sia valido (scarto massimo di 60 secondi)
        /// </summary>
        /// <param name="codice"></param>
        /// <returns></returns>
        private bool ControlloCodiceSblocco(string codice)
        {
            // Accepts the code only if it parses to a number strictly within 60 of a value built
            // from the local clock. That value is the date formatted as day, two-digit month and
            // four-digit year, followed by the seconds since midnight with no padding. For day 5,
            // month 03 and a time of 10:00:30, the seconds part is 36030, so the value is 503,
            // then the year, then 36030. A code that fails to parse leaves resultOffset at 0 and
            // is rejected.
            DateTime dt = DateTime.Now;
            Int32 offsetSeconds = (dt.Hour * 3600) + (dt.Minute * 60) + (dt.Second);
            ulong customerOffset = ulong.Parse(dt.ToString("dMMyyyy") + offsetSeconds.ToString());
            //converte la string in DWORD64
            ulong resultOffset = 0;
            ulong.TryParse(codice, out resultOffset);
            if (customerOffset - 60 >= resultOffset || resultOffset >= customerOffset + 60) return false;
            return true;
        }
    }




}
