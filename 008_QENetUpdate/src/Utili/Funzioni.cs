/*
 * Gathers the updater's helpers, which share state through App and App.quaderno. Funz works out
 * the installed .NET release from the registry and the dotnet command line, and starts the target
 * program with this run's arguments. Pixel fills App.quaderno from the installation's CONFIG files
 * and builds and checks time-based codes. ControlloConfRete sets pathLocale, which
 * ControlloConfAzienda then reads, so ControlloConfRete has to run first. Net copies a folder tree
 * on a BackgroundWorker and Web downloads files with WebClient; both report progress and
 * completion through static events that callers should subscribe to before starting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Diagnostics;
using System.ComponentModel;
using System.Windows;
using System.Net;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using System.Globalization;
using static QENetUpdate.Modelli.Costanti;

namespace QENetUpdate.Utili
{
    public static class Funz
    {
        /// <summary>
        /// Members are listed in ascending release order, so IsCompatible can compare them with
        /// &lt;. NOTFOUND comes first and therefore fails any requirement.
        /// </summary>
        public enum DotNetRelease
        {
            NOTFOUND,
            NET3,
            NET35,
            NET4,
            NET45,
            NET451,
            NET452,
            NET46,
            NET461,
            NET462,
            NET47,
            NET471,
            NET472,
            NET48,
            NET5,
            NET6
        }

        /// <summary>
        /// Starts App.exeToStart with this run's arguments. When App.sblocco is set, the first
        /// argument is replaced before launch by a code computed for the program that
        /// App.tipoCodiceSblocco selects in Pixel.ProgDisponibili. In that case at least one
        /// argument must be present and the key must be 0 or 1, or the indexing throws.
        /// </summary>
        public static void esegui()
        {
            App.Output("Lancio " + App.eseguibile, AlertLevel.Info);
            // When the arguments are joined again, each one containing a space is quoted, e.g.
            // {C:\Dati QE\x.ini, -s} becomes "C:\Dati QE\x.ini" -s.
            string[] args = App.argomenti.Args;
            if (App.sblocco)
            {
                //Sostituisco il codice inserito con quello calcolato             
                args[0] = Pixel.CalcolaCodiceSblocco(Pixel.ProgDisponibili[App.tipoCodiceSblocco]);
            }

            // Un argomento con spazi (un percorso) va tra virgolette, o arriva diviso in più argomenti
            Process.Start(App.exeToStart, String.Join(" ", args.Select(a => a.Contains(" ") ? "\"" + a + "\"" : a)));
        }

        #region Controllo NET

        /// <summary>
        /// Tries up to three probes in turn, moving on only while the result is still NOTFOUND: the
        /// v4 Release registry value, then the last NDP subkey name, then the dotnet runtime list.
        /// If the release found is below req, it shows a message box and returns false. Example:
        /// Release 461808 maps to NET472, which passes the default NET4 requirement but would fail
        /// a NET48 one.
        /// </summary>
        public static bool IsCompatible(DotNetRelease req = DotNetRelease.NET4)
        {
            // get the actual .NET version
            DotNetRelease availableNetVersion = GetRelease();

            // get the old .NET version if the new it isn't available
            if (availableNetVersion == DotNetRelease.NOTFOUND)
                availableNetVersion = GetOldVersion();

            // get the new .NET Core version if the old it isn't available
            if (availableNetVersion == DotNetRelease.NOTFOUND)
                availableNetVersion = GetNewVersion();

            // check for compatibility
            if (availableNetVersion < req)
            {
                MessageBox.Show(String.Format("Questa applicazione richiede net framework {0} o maggiori.", req.ToString()));
                return false;
            }

            return true;
        }

        /// <summary>
        /// Compares the Release value against thresholds from highest to lowest, so the first one
        /// reached wins. A non-zero release argument is used instead of reading the registry.
        /// Example: 461000 is below 461308 but not below 460798, giving NET47. Anything under
        /// 378389, including the 0 returned for a missing key, gives NOTFOUND.
        /// </summary>
        private static DotNetRelease GetRelease(int release = 0)
        {
            var releaseKey = release;

            if (releaseKey == 0)
                releaseKey = GetVersion();

            if (releaseKey >= 528040)
                return DotNetRelease.NET48;
            if (releaseKey >= 461808)
                return DotNetRelease.NET472;
            if (releaseKey >= 461308)
                return DotNetRelease.NET471;
            if (releaseKey >= 460798)
                return DotNetRelease.NET47;
            if (releaseKey >= 394802)
                return DotNetRelease.NET462;
            if (releaseKey >= 394254)
                return DotNetRelease.NET461;
            if (releaseKey >= 393295)
                return DotNetRelease.NET46;
            if (releaseKey >= 379893)
                return DotNetRelease.NET452;
            if (releaseKey >= 378675)
                return DotNetRelease.NET451;
            if (releaseKey >= 378389)
                return DotNetRelease.NET45;

            return DotNetRelease.NOTFOUND;
        }

        /// <summary>
        /// Reads Release from the 32-bit registry view. When the key is absent, ndpKey is null, the
        /// ?. yields null and Convert.ToInt32(null) returns 0, which GetRelease treats as not
        /// found. A value that cannot be converted to an int throws instead.
        /// </summary>
        private static int GetVersion()
        {
            int product = 0;

            // Opens the registry key for the .NET Framework entry.
            using (RegistryKey ndpKey = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, RegistryView.Registry32).OpenSubKey(@"SOFTWARE\Microsoft\NET Framework Setup\NDP\v4\Full\"))
            {
                product = Convert.ToInt32(ndpKey?.GetValue("Release"));
            }

            return product;
        }

        /// <summary>
        /// Takes the last subkey name returned under NDP, drops its first character and parses the
        /// rest with the invariant culture, so the decimal point is always '.'. Example: "v3.5"
        /// gives 3.5 and NET35; "v4" gives 4 and NET4. A remainder that is not a plain number
        /// throws FormatException, and a missing NDP key makes OpenSubKey return null and the call
        /// throw.
        /// </summary>
        private static DotNetRelease GetOldVersion()
        {
            string[] versioni = Registry.LocalMachine.OpenSubKey(
            "SOFTWARE\\Microsoft\\NET Framework Setup\\NDP").GetSubKeyNames();
            double versione = Convert.ToDouble(
                versioni[versioni.Length - 1].Remove(0, 1), CultureInfo.InvariantCulture);
            if (versione >= 4)
                return DotNetRelease.NET4;
            else if (versione >= 3.5)
                return DotNetRelease.NET35;
            else if (versione >= 3)
                return DotNetRelease.NET3;
            else
                return DotNetRelease.NOTFOUND;
        }

        /// <summary>
        /// Runs "dotnet --list-runtimes" through cmd with no window and scans its captured output.
        /// When dotnet is not installed, the error goes to the unredirected error stream, so the
        /// output holds no match. Exceptions, such as a failed start, are logged through App.Output
        /// at error level. Every path ends with the NOTFOUND return.
        /// </summary>
        private static DotNetRelease GetNewVersion()
        {
            try
            {
                using Process p = new Process();
                // Redirect the output stream of the child process.
                p.StartInfo.UseShellExecute = false;
                // Redirecting output requires UseShellExecute to be false, as set just above;
                // without it Start throws.
                p.StartInfo.RedirectStandardOutput = true;
                p.StartInfo.CreateNoWindow = true;
                p.StartInfo.FileName = "cmd.exe";
                p.StartInfo.Arguments = "/C dotnet --list-runtimes";
                p.Start();
                // Do not wait for the child process to exit before
                // reading to the end of its redirected stream.
                // Read the output stream first and then wait.
                string output = p.StandardOutput.ReadToEnd();
                p.WaitForExit();

                // Captures the text between "Microsoft.WindowsDesktop.App " and the next
                // whitespace. Example: "Microsoft.WindowsDesktop.App 6.0.5 [C:\dotnet]" yields
                // "6.0.5", because the lazy .*? stops at the first whitespace.
                Regex regex = new Regex("Microsoft.WindowsDesktop.App\\s(.*?)\\s", RegexOptions.IgnoreCase);
                MatchCollection matches = regex.Matches(output);
                foreach (Match match in matches)
                {
                    if (match.Success)
                    {
                        int version = Convert.ToInt32(match.Groups[1].Value[0]);
                    }
                }
            }
            catch (Exception ex)
            {
                App.Output("Errore recupero NET " + ex.Message, AlertLevel.Error);

            }
            return DotNetRelease.NOTFOUND;

        }
        #endregion

    }

    /// <summary>
    /// Copies a folder tree on a BackgroundWorker and relays progress and completion through static
    /// events. Source, destination and worker sit in static fields, so a second CopiaTuttoAsync
    /// started before the first completes replaces them while the first worker is still reading
    /// them.
    /// </summary>
    static class Net
    {
        public delegate void CompletedEventHandler(AsyncCompletedEventArgs e);
        public delegate void ProgressChangedEventHandler(ProgressChangedEventArgs e);

        /// <summary>
        /// Raised once per copy, carrying the worker's exception (if any) as Error.
        /// </summary>
        public static event CompletedEventHandler CopiaTuttoCompleted;
        /// <summary>
        /// Raised before each file is copied; ProgressPercentage is the share of files started and
        /// UserState is the file name.
        /// </summary>
        public static event ProgressChangedEventHandler CopiaTuttoProgressChanged;

        static BackgroundWorker background;
        private static string dirOrigine;
        private static string dirDestinazione;

        /// <summary>
        /// Returns at once while the copy runs on a pool thread. BackgroundWorker raises
        /// ProgressChanged and RunWorkerCompleted through the caller's synchronization context, so
        /// when this is called from the WPF UI thread, both events arrive on that thread.
        /// </summary>
        public static void CopiaTuttoAsync(string SourcePath, string DestinationPath)
        {
            dirOrigine = SourcePath;
            dirDestinazione = DestinationPath;
            background = new BackgroundWorker();
            // Without this flag, ReportProgress in DoWork throws InvalidOperationException.
            background.WorkerReportsProgress = true;
            background.DoWork += Background_DoWork;
            background.ProgressChanged += Background_ProgressChanged;
            background.RunWorkerCompleted += Background_RunWorkerCompleted;
            background.RunWorkerAsync();

        }



        private static void Background_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {

            CopiaTuttoProgressChanged?.Invoke(e);

        }

        private static void Background_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            // An exception thrown in DoWork does not propagate; it arrives here as e.Error.
            // Subscribers must check Error to tell a failed copy from a finished one. Cancelled is
            // passed as false.
            CopiaTuttoCompleted?.Invoke(new AsyncCompletedEventArgs(e.Error, false, null));
        }

        /// <summary>
        /// Lists every file under the source recursively and skips names starting with "netstart"
        /// and extensions ending in ".db". Both tests are case-sensitive, so e.g. NETSTART.EXE or
        /// DATI.DB is still copied. Each destination path comes from replacing dirOrigine with
        /// dirDestinazione in the full name, e.g. C:\A\x\f.txt copied from C:\A to D:\B goes to
        /// D:\B\x\f.txt.
        /// </summary>
        private static void Background_DoWork(object sender, DoWorkEventArgs e)
        {

            string path;
            //Tolgo eseguibile e database
            var daCopiare = Directory.GetFiles(dirOrigine, "*.*", SearchOption.AllDirectories).Where(x => !Path.GetFileName(x).StartsWith("netstart") && !Path.GetExtension(x).EndsWith(".db")).ToList();
            int totfiles = daCopiare.Count;
            int totcopiati = 0;
            int percentuale = 0;

            foreach (string file in daCopiare)
            {

                totcopiati++;
                // Example with 3 files: the reports are 33, 67 and 100. Each is sent before its
                // copy, so 100 arrives while the last file is still being written. With no files
                // the loop never runs, so there is no division by zero.
                percentuale = (int)Math.Round((100.00 / totfiles) * totcopiati);
                background.ReportProgress(percentuale, Path.GetFileName(file));
                Console.WriteLine("Copio file " + file);

                // Missing folders are created first because File.Copy does not create the target
                // directory.
                path = Path.GetDirectoryName(file.Replace(dirOrigine, dirDestinazione));
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);

                }

                // Overwrite is on, so existing files are replaced. A failure here, e.g. a
                // read-only target, ends the whole copy and reaches subscribers as Error.
                File.Copy(file, file.Replace(dirOrigine, dirDestinazione), true);
            }
            Console.WriteLine("Copia completata");
        }
    }

    /// <summary>
    /// Reads installation configuration into App.quaderno and builds or checks short codes derived
    /// from the current time.
    /// </summary>
    static class Pixel
    {
        /// <summary>
        /// Alphabet for the 11 random characters at the end of CalcolaCodiceSblocco1.
        /// </summary>
        private const string chars = "ABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";
        public enum Programmi
        { Eliminacode, CloudBackup };

        /// <summary>
        /// Keyed by App.tipoCodiceSblocco in Funz.esegui: 0 selects CloudBackup, 1 selects
        /// Eliminacode.
        /// </summary>
        internal static Dictionary<int, Programmi> ProgDisponibili = new Dictionary<int, Programmi>() {
            {0 , Programmi.CloudBackup},
            {1,Programmi.Eliminacode}
        };

        /// <summary>
        /// Builds a 12-character code from today's date and lalice. A number is computed from the
        /// day, month, year and lalice; Take(5) keeps its first five digits and PadLeft fills
        /// shorter ones. That value is interleaved with the reversed five-digit lalice. Finally 99
        /// minus the digit sum is split around the result as check digits.
        /// </summary>
        internal static string GeneraCodiceAutInternet(int lalice = 1)
        {
            DateTime mydate = DateTime.Now;
            //Creo variabile di 5 caratteri codificando la data  (data+prafissi più anno)
            string mydata = new string(String.Format("{0}", ((mydate.Day + 29) * 19 + (mydate.Month + 5) * 5 + (mydate.Year - 2000) + lalice)).Take(5).ToArray()).PadLeft(5, '0');

            // Example: lalice 1 gives "00001", whose reversed digits "10000" are interleaved
            // below.
            string mystr = lalice.ToString().PadLeft(5, '0');
            string result = "";

            lalice = 0;
            for (int i = 0; i < 5; i++)
            {
                result += mydata[i].ToString() + mystr.Reverse().ToArray()[i].ToString();
                // A character that is not a digit counts as -1. For a non-negative lalice all ten
                // characters are digits.
                lalice += (int.TryParse(mydata[i].ToString(), out int y) ? y : -1) + (int.TryParse(mystr.Reverse().ToArray()[i].ToString(), out int z) ? z : -1);
            }


            // Ten digits sum to at most 90, so for a non-negative lalice the check value stays
            // between 9 and 99 and pads to two digits.
            lalice = 99 - lalice;
            mydata = lalice.ToString().PadLeft(2, '0');

            // The ones digit goes in front and the tens digit at the end. Example, 15/03/2024 with
            // lalice 1: 44·19 + 8·5 + 24 + 1 = 901, giving "00901". Interleaved with "10000" this
            // gives "0100900010". The digit sum is 10 + 1 = 11, and 99 - 11 = 88, so the result is
            // "801009000108".
            return mydata[1].ToString() + result + mydata[0].ToString();
        }

        /// <summary>
        /// Reads CONFIG\AZIENDA.PIX under App.quaderno.pathLocale; if pathLocale is still empty,
        /// the path resolves against the current directory. It returns false after showing an
        /// AlertBox when the file is missing or no usable licence is found. A file with fewer than
        /// two lines, or a first line shorter than six characters, throws instead.
        /// </summary>
        internal static bool ControlloConfAzienda()
        {

            //Vedo se il file azienda esiste
            string fileazienda = Path.GetFullPath(Path.Combine(App.quaderno.pathLocale, "CONFIG\\AZIENDA.PIX"));
            if (File.Exists(fileazienda))
            {
                string[] lines = System.IO.File.ReadAllLines(fileazienda);
                // The holder name is set even when the licence check below fails.
                App.quaderno.intestatario = !string.IsNullOrEmpty(lines[1]) ? lines[1].Trim() : "Sconosciuto";
                // Characters 2 to 6 of the first line, e.g. "X01234..." gives "01234" and 1234. If
                // parsing fails, myint stays 0 and the check below rejects it.
                int.TryParse(lines[0].Substring(1, 5), out int myint);

                // Accepts 1 to 99998; 0 and 99999 are rejected.
                if (myint > 0 && myint < 99999)
                {
                    //Passo il codice azienda come licenza
                    App.quaderno.licenza = myint;
                }
                else
                {
                    //Scrivo messaggio di fallimento
                    Controlli.AlertBox.Show("Attenzione, non è possibile ricavare il codice azienda dell'installazione di Quaderno Elettronico!",
                         AlertLevel.Info, Modelli.Costanti.msgCaption);
                    return false;
                }
            }
            else
            {
                //Scrivo messaggio di fallimento
                Controlli.AlertBox.Show("Attenzione, il programma non risiede nel percorso predefinito!", AlertLevel.Info, Modelli.Costanti.msgCaption);
                return false;
            }
            return true;
        }

        internal static bool ControlloConfRete()
        {
            // Both paths are set to the same fixed folder, so isServer comes out true.
            if (App.debugSviluppo)
            {
                App.quaderno.pathServer = @"C:\SELSALOR\Windent_aggio\";
                App.quaderno.pathLocale = @"C:\SELSALOR\Windent_aggio\";
                App.quaderno.isServer = App.quaderno.pathServer == App.quaderno.pathLocale;

            }
            else
            {
                //Vedo se il file di CONFIG e presente nella root del CONFIG\CONFRETE.pix
                App.quaderno.pathLocale = Path.GetFullPath(Path.Combine(App.myExePath, @"..\..\"));
                if (File.Exists(App.quaderno.pathLocale + "CONFIG\\CONFRETE.pix"))
                {
                    //Ciclo apertura del file per recuperare i percorsi di locale e server
                    App.quaderno.isServer = false;
                    // An empty file makes lines[0] throw IndexOutOfRangeException.
                    var lines = File.ReadAllLines(App.quaderno.pathLocale + "CONFIG\\CONFRETE.pix");
                    // Only a truly empty line means server. A line of spaces trims to "", fails
                    // Directory.Exists and ends in the client error below.
                    if (string.IsNullOrEmpty(lines[0]))
                    {
                        //Il pc è il server
                        App.quaderno.isServer = true;
                        App.quaderno.pathServer = App.quaderno.pathLocale;
                    }
                    else
                    {

                        if (!Directory.Exists(lines[0].Trim()))
                        {
                            //In questo caso non posso confrontare il percorso giusto.
                            //Scrivo messaggio di fallimento
                            Controlli.AlertBox.Show("Il pc è un client ma il percorso server non è raggiungibile!"
                                                    , AlertLevel.Info, Modelli.Costanti.msgCaption);
                            return false;
                        }
                        else
                        {
                            // Stored trimmed but not normalized, so unlike pathLocale it may lack
                            // a trailing separator.
                            App.quaderno.pathServer = lines[0].Trim();
                        }
                    }

                }
                else
                {
                    //Probabile installazione singola posto
                    App.quaderno.pathServer = App.quaderno.pathLocale;
                }

            }
            return true;
        }

        /// <summary>
        /// Day plus month, then "SICUR", then 99 minus that sum as two digits. Example: 15 March
        /// gives 18, then "18SICUR81". "#0" adds no leading zero, so 1 January gives "2SICUR97".
        /// </summary>
        internal static string SicurKey()
        {
            string mioritFoi = (DateTime.Now.Day + DateTime.Now.Month).ToString("#0");
            mioritFoi = mioritFoi + "SICUR" + (99 - Convert.ToInt16(mioritFoi)).ToString("00");
            return mioritFoi;
        }

        /// <summary>
        /// Date as ddMMyyyy followed by the seconds since midnight, unpadded. Example: 05/03/2024
        /// at 01:00:05 gives "05032024" + "3605" = "050320243605". Its length varies with the
        /// seconds, which range from 0 to 86399.
        /// </summary>
        internal static string CalcolaCodiceSblocco()
        {
            var now = DateTime.Now;
            var sec = (now.Hour * 3600) + (now.Minute * 60) + now.Second;
            return now.ToString("ddMMyyyy") + sec;
        }

        internal static string CalcolaCodiceSblocco1()
        {
            var random = new Random();
            // Layout: five-digit licence, "X", time as HH:mm:ss, then 11 random characters, 25 in
            // total, matching the minimum length the Eliminacode check requires. Example: licence
            // 1234 at 09:05:07 starts with "01234X09:05:07".
            return App.quaderno.licenza.ToString("00000") + "X" + DateTime.Now.ToString("HH:mm:ss") + new string(Enumerable.Repeat(chars, 11)
              .Select(s => s[random.Next(s.Length)]).ToArray())?.ToString();
        }

        /// <summary>
        /// Any program without a case yields an empty string.
        /// </summary>
        internal static string CalcolaCodiceSblocco(Programmi programma)
        {
            switch (programma)
            {
                case Programmi.Eliminacode:
                    return CalcolaCodiceSblocco1();

                case Programmi.CloudBackup:
                    return CalcolaCodiceSblocco();

                default:
                    return "";
            }
        }

        /// <summary>
        /// Eliminacode codes shorter than 25 characters are rejected before any Substring can run
        /// out of range. The result then rests on the licence field matching App.quaderno.licenza
        /// and on the time field lying within 10 minutes of now. A time that does not parse as
        /// HH:mm:ss throws FormatException, and a null codice throws before the length check.
        /// </summary>
        internal static bool ControlloCodiceSblocco(String codice, Programmi programma)
        {
            switch (programma)
            {
                case Programmi.Eliminacode:
                    if (codice.Length < 25) return false;
                    String licenza = codice.Substring(0, 5).ToString();
                    String separ = codice.Substring(5, 1);
                    String contr2 = codice.Substring(6, 8);
                    String separ2 = codice.Substring(14, 1);
                    String entaresult = codice.Substring(15, 10);
                    // With only a time in the pattern, ParseExact puts it on today's date. A code
                    // made at 23:55 and checked at 00:02 therefore parses as 23:55 today and falls
                    // outside the window.
                    DateTime _converted = DateTime.ParseExact(contr2, "HH:mm:ss", new CultureInfo("en-US"));
                    if (_converted > DateTime.Now.AddMinutes(-10) && _converted < DateTime.Now.AddMinutes(10) && licenza == App.quaderno.licenza.ToString("00000")) return true;
                    return false;
                case Programmi.CloudBackup:
                    DateTime now = DateTime.Now;
                    var sec = (now.Hour * 3600) + (now.Minute * 60) + now.Second;
                    // Rebuilt the same way as CalcolaCodiceSblocco, but with "d" for the day.
                    // Example at 15/03/2024 10:00:00: sec is 36000, so unow is 1503202436000.
                    ulong unow = ulong.Parse(now.ToString("dMMyyyy") + sec);
                    //Tolleranza di 10 secondi
                    ulong ucod = 0;
                    // An unparsable codice leaves ucod at 0, which fails the check below because
                    // unow - 10 is far above 0.
                    ulong.TryParse(codice, out ucod);

                    // Both bounds are strict, so only codes within 9 units of unow pass. In the
                    // example, 1503202435995 passes and 1503202435990 fails.
                    if (unow - 10 >= ucod || ucod >= unow + 10) return false;                    
                    return true;
                default:
                    return false;
            }

        }
    }
    #region WEb
    /// <summary>
    /// Downloads files through WebClient after a connectivity probe. Progress and completion from
    /// every client are forwarded to the static ReportStatus and DownloadFinito events, which are
    /// shared by all downloads.
    /// </summary>
    internal static class Web
    {

        public delegate void Finito(AsyncCompletedEventArgs e);

        public static event Finito DownloadFinito;

        public delegate void Status(DownloadProgressChangedEventArgs e);
        public static event Status ReportStatus;
        /// <summary>
        /// Throws WebException with ConnectFailure when the probe fails. WebClient raises its
        /// progress and completion events only for DownloadFileAsync. With IsAsyncDownload false,
        /// DownloadFinito and ReportStatus never fire and errors are thrown from DownloadFile
        /// instead.
        /// </summary>
        public static void DownloadFile(string URL, string Percorso, bool IsAsyncDownload = false)
        {

            if (!CheckForInternetConnection())
                throw new WebException("Connessione Internet Assente!", WebExceptionStatus.ConnectFailure);

            using (System.Net.WebClient client = new System.Net.WebClient())
            {
                client.DownloadProgressChanged +=
                              new DownloadProgressChangedEventHandler(MyWebClient_DownloadProgressChanged);

                client.DownloadFileCompleted += new AsyncCompletedEventHandler(MyWebClient_DownloadFileCompleted);

                if (IsAsyncDownload)
                    client.DownloadFileAsync(new Uri(URL), Percorso);
                else
                    client.DownloadFile(new Uri(URL), Percorso);

            }

        }

        /// <summary>
        /// Same as DownloadFile, but sends the token in an Authorization header as "Bearer " plus
        /// the token. QEApiClient.Scarica calls it with IsAsyncDownload true.
        /// </summary>
        public static void DownloadFileAuth(string token, string URL, string Percorso, bool IsAsyncDownload = false)
        {

            if (!CheckForInternetConnection())
                throw new WebException("Connessione Internet Assente!", WebExceptionStatus.ConnectFailure);

            using (System.Net.WebClient client = new System.Net.WebClient())
            {

                client.Headers[HttpRequestHeader.Authorization] = ("Bearer " + token);

                client.DownloadProgressChanged +=
                              new DownloadProgressChangedEventHandler(MyWebClient_DownloadProgressChanged);

                client.DownloadFileCompleted += new AsyncCompletedEventHandler(MyWebClient_DownloadFileCompleted);

                if (IsAsyncDownload)
                    client.DownloadFileAsync(new Uri(URL), Percorso);
                else
                    client.DownloadFile(new Uri(URL), Percorso);

            }

        }

        //Eseguo la chiamata per scaricare lo zip
        public static void DownloadFromServer(string cartella, string file, int licenza = 1, bool IsAsync = false)
        {

            string url = "https://www.aggiornamenti.example/aggio/download_aggiornamento_ric.asp?file=";

            // The query value becomes "/" + cartella + "/" + the bare file name, and the file is
            // saved at the full path passed in, e.g. cartella "agg" and C:\t\x.zip request
            // /agg/x.zip into C:\t\x.zip.
            DownloadFile(url + "/" + cartella + "/" + Path.GetFileName(file), file, IsAsync);
        }

        /// <summary>
        /// Runs on the WebClient's completion; e.Error and e.Cancelled pass through unchanged to
        /// subscribers.
        /// </summary>
        static void MyWebClient_DownloadFileCompleted(object sender, AsyncCompletedEventArgs e)
        {
            if (DownloadFinito != null)
                DownloadFinito(e);
            Console.WriteLine("Download completato.");
        }

        static void MyWebClient_DownloadProgressChanged(object sender, DownloadProgressChangedEventArgs e)
        {
            if (ReportStatus != null)
                ReportStatus(e);
            Console.WriteLine("Downloading " + e.ProgressPercentage.ToString() + "%");
        }

        /// <summary>
        /// Returns true if a stream to a fixed public website opens, and false on any exception,
        /// such as no network, a DNS failure or an HTTP error status. Every download call pays for
        /// this extra request first.
        /// </summary>
        public static bool CheckForInternetConnection()
        {
            try
            {
                using (var client = new WebClient())
                {
                    using (var stream = client.OpenRead("https://www.google.com"))
                    {
                        return true;
                    }
                }
            }
            catch
            {
                return false;
            }
        }
    }
    #endregion



}
