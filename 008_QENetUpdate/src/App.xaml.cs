/*
 * Startup entry point of an updater for one target executable. It makes sure only one instance
 * runs, loads its settings, checks the launch argument and then compares three versions of the
 * target: the local copy next to the updater, the copy on a network server share and the version
 * reported online by the API client. From that comparison it either starts the target at once,
 * opens the Install dialog to fetch it from the web, or opens the Update dialog to download or
 * copy it. Both dialogs read the static fields filled in here (versions, paths, apiClient,
 * quaderno), so those must be set before either window is created. Output collects a log that is
 * written to netstart_log.txt when Debug is on.
 */
using System;
using System.Diagnostics;
using System.Text;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows;
using QENetUpdate.Utili;
using QENetUpdate.Modelli;
using QENetUpdate.Controlli;
using static QENetUpdate.Modelli.Costanti;

namespace QENetUpdate
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Copied from the Debug setting at startup; when true, Output keeps messages in log and
        /// they are appended to netstart_log.txt.
        /// </summary>
        internal static bool debug = false;
        /// <summary>
        /// Comes from PropagaCodiceSicurezza; when false, the launch-argument check in
        /// Application_Startup is bypassed entirely.
        /// </summary>
        internal static bool sblocco = false; // Utilizzo del codice di sblocco
        internal static bool debugSviluppo = false;
        /// <summary>
        /// Accumulates Output messages; it is flushed to the log file partway through startup and
        /// again on exit.
        /// </summary>
        internal static StringBuilder log = new StringBuilder();
        internal static Quaderno quaderno = new Quaderno();
        internal static string eseguibile;
        internal static string cartellaUpdate;
        internal static string pathRelWindent;
        internal static string percorsoAppServer;
        internal static string myExePath;
        internal static string exeToStart;
        internal static string apiUrl;
        internal static int tipoCodiceSblocco;

        /// <summary>
        /// Each version stays null when its copy was not found or reported, and the startup
        /// decision treats null as absent.
        /// </summary>
        public static Version verLocale = null;
        public static Version verOnline = null;
        public static Version verServer = null;
        internal static QEApiClient apiClient;
        public static StartupEventArgs argomenti;

        /// <summary>
        /// True when a marker file exists under the local path; its presence bypasses the
        /// launch-code check whatever the argument is.
        /// </summary>
        private bool SkipControllo
        {
            get { return File.Exists(Path.Combine(quaderno.pathLocale, "PIXELIB/CLOUDBACKUP/SKIPCODE.PIX")); }
        }

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            string thisprocessname = Process.GetCurrentProcess().ProcessName;

            // The current process is itself in the list, so a count above one means another
            // instance with the same process name is already running.
            if (System.Diagnostics.Process.GetProcesses().Count(p => p.ProcessName.Equals(thisprocessname)) > 1)
            {
                AlertBox.Show("Il programma è già utilizzato in questo momento...non è possibile utilizzarlo di nuovo sullo stesso computer.", Modelli.Costanti.AlertLevel.Warning, msgCaption);

                return;
            }

            myExePath = System.IO.Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);

            debug = QENetUpdate.Properties.Settings.Default.Debug;
            sblocco = QENetUpdate.Properties.Settings.Default.PropagaCodiceSicurezza;
            eseguibile = QENetUpdate.Properties.Settings.Default.Eseguibile;
            exeToStart = myExePath + "\\" + eseguibile;
            cartellaUpdate = QENetUpdate.Properties.Settings.Default.CartellaUpdate;
            pathRelWindent = QENetUpdate.Properties.Settings.Default.PathRelWindent;
            tipoCodiceSblocco = QENetUpdate.Properties.Settings.Default.TipoCodiceSicurezza;
            apiUrl = QENetUpdate.Properties.Settings.Default.ApiUrl;
            argomenti = e;
            Output("Net Update Avviato da: " + myExePath);
            Output("Eseguibile in: " + exeToStart);
            Output("Cartella sul web: " + cartellaUpdate);
            Output("Tipo codice sicurezza: " + tipoCodiceSblocco);
            Output("API Url: " + apiUrl);


            // A first argument is required because the code check below reads e.Args[0].
            if (e.Args.Length > 0)
            {
                Output("Args: " + e.Args.Length);
            }
            else
            {
                AlertBox.Show("Attenzione, il programma non può essere lanciato senza parametri!", Modelli.Costanti.AlertLevel.Warning, msgCaption);

                return;
            }



            try
            {
                // Startup stops here if either configuration check fails; the quaderno server flag
                // and paths logged after them drive every later step.
                if (!Pixel.ControlloConfRete()) return;
                Output("Sono sul server: " + quaderno.isServer);
                Output("Path locale: " + quaderno.pathLocale);
                Output("Path server: " + quaderno.pathServer);

                if (!Pixel.ControlloConfAzienda()) return;
                Output("Licenza: " + quaderno.licenza);

                // The argument is accepted when the marker file exists, propagation is off, it
                // equals SicurKey(), or ControlloCodiceSblocco validates it against the
                // ProgDisponibili entry picked by TipoCodiceSicurezza; startup stops only when all
                // four fail.
                if (!SkipControllo && sblocco && e.Args[0] != Pixel.SicurKey() && !Pixel.ControlloCodiceSblocco(e.Args[0], Pixel.ProgDisponibili[tipoCodiceSblocco]))
                {
                    AlertBox.Show("Attenzione, il codice passato come parametro non è valido!", Modelli.Costanti.AlertLevel.Warning, "Quaderno Elettronico DotNet Update");

                    return;
                }


                if (System.IO.File.Exists(exeToStart))
                {
                    // FileVersion is parsed by Version; a missing or malformed version string
                    // throws and ends startup through the catch below.
                    verLocale = new Version(FileVersionInfo.GetVersionInfo(exeToStart).FileVersion);
                    Output("Vers. locale: " + verLocale.ToString());
                }


                // Plain concatenation, so pathServer and PathRelWindent must each end with a
                // separator, as the PathRelWindent default does.
                percorsoAppServer = quaderno.pathServer + pathRelWindent + eseguibile;
                // On the server machine the server copy is the local one, so verServer is left
                // null there.
                if (!quaderno.isServer && System.IO.File.Exists(percorsoAppServer))
                {
                    verServer = new Version(FileVersionInfo.GetVersionInfo(percorsoAppServer).FileVersion);
                    Output("Vers. server: " + verServer.ToString());
                }

                // Without a connection verOnline and apiClient stay null, and the decision below
                // works on the local and server versions only.
                if (!Web.CheckForInternetConnection())
                {
                    Output("Connessione Internet Assente!");
                }
                else
                {
                    apiClient = new QEApiClient(apiUrl);
                    var versione = apiClient.VersioneOnline(eseguibile);
                    // An empty answer is treated the same as having no connection.
                    if (!string.IsNullOrEmpty(versione))
                    {
                        verOnline = new Version(versione);
                        Output("Vers. online: " + verOnline);
                    }

                }

                // The log so far is written and cleared here, so Application_Exit appends only the
                // lines added after this point.
                if (debug)
                {
                    File.AppendAllText(myExePath + "/netstart_log.txt", log.ToString());
                    log.Clear();
                }

                // Runs the target directly when it is installed locally and the online version is
                // unknown or not newer; for example local 2.1 with online 2.0 or online null takes
                // this branch.
                if (verOnline == null && verLocale != null || verOnline != null && verLocale != null && verOnline <= verLocale)
                {
                    ///Versione locale maggiore di quella online, proseguo
                    Utili.Funz.esegui();
                }
                else if (verLocale == null && verServer == null)
                {
                    ///se non ci sono copie locali o sul server
                    ///scarico l'ultima ver. da internet ed eseguo
                    Install install = new Install();
                    // Nothing exists locally or on the server, so the Install dialog fetches the
                    // target; only a true dialog result leads on to launching it.
                    MainWindow = install;
                    var r = install.ShowDialog();
                    if (r.HasValue && r == true)
                        Utili.Funz.esegui();
                }
                else if (verServer == null || verLocale == null
                    || (verOnline != null && verServer != null && verOnline > verServer
                    || (verServer != null && verLocale != null && verServer > verLocale)))
                {
                    // Reached when one copy is missing or a newer one exists online or on the
                    // server; for example local 1.0, server 1.2, online 1.2 fails the first test
                    // because online is newer than local, and matches here because server is newer
                    // than local.
                    Update update = new Update();
                    MainWindow = update;
                    var r = update.ShowDialog();
                    if (r.HasValue && r == true)
                        Utili.Funz.esegui();

                }
                else
                {
                    Output("Errore nel tentativo di avviare l'applicazione: " + eseguibile, Modelli.Costanti.AlertLevel.Error);
                }
            }
            catch (Exception ex)
            {

                // Any exception from the checks, version parsing or dialogs is shown as an error
                // alert, and startup then falls through to Shutdown.
                Output("Errore: " + ex.Message + " " + ex.InnerException?.Message, Modelli.Costanti.AlertLevel.Error);
            }

            // Ends the updater once the chosen path has finished, whatever the dialog result was.
            this.Shutdown();
        }

        /// <summary>
        /// Shows an alert only for a level other than None; writing to log and to the console
        /// depends only on the debug flags, not on the level.
        /// </summary>
        internal static void Output(string msg, AlertLevel level = AlertLevel.None)
        {
            if (level != AlertLevel.None) AlertBox.Show(msg, level, msgCaption);

            if (debug || debugSviluppo)
            {
                log.AppendLine(msg);
                System.Console.WriteLine(msg);
            }
        }

        /// <summary>
        /// Appends whatever was logged after the startup flush; nothing is written unless Debug is
        /// on.
        /// </summary>
        private void Application_Exit(object sender, ExitEventArgs e)
        {
            if (debug)
            {
                File.AppendAllText(myExePath + "/netstart_log.txt", log.ToString());
            }
        }
    }
}
