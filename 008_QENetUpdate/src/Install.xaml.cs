/*
 * First-install dialog: once the user confirms, the API client downloads the online version, and
 * the window follows progress through static Web events. It then extracts the archive into the
 * updater's folder and, on a client machine, copies that folder to the server share. The dialog
 * result becomes true only after extraction and any needed copy succeed, and
 * App.Application_Startup launches the target only on that result. The dialog depends on
 * App.verOnline, App.apiClient and App.percorsoAppServer having been set by startup.
 */
using QENetUpdate.Utili;
using System;
using System.Net;
using System.Windows;
using System.Windows.Input;

namespace QENetUpdate
{
    /// <summary>
    /// Interaction logic for Install.xaml
    /// </summary>
    public partial class Install : Window
    {
        static readonly string[] SizeSuffixes =
                  { "bytes", "KB", "MB", "GB", "TB", "PB", "EB", "ZB", "YB" };

        /// <summary>
        /// Turns a byte count into a unit string: mag is the whole power of 1024 in value, and a
        /// size that would show as 1000 or more moves up one unit. For example 1,048,000 bytes
        /// gives mag 1 and 1023.4375, which rounds to 1023.4, so it becomes 0.9995 and shows as 1.0
        /// MB; 1536 gives 1.5 KB.
        /// </summary>
        private static string SizeSuffix(Int64 value, int decimalPlaces = 1)
        {
            if (decimalPlaces < 0) { throw new ArgumentOutOfRangeException("decimalPlaces"); }
            if (value < 0) { return "-" + SizeSuffix(-value, 1); }
            if (value == 0) { return string.Format("{0:n" + decimalPlaces + "} bytes", 0); }

            // mag is 0 for bytes, 1 for KB, 2, for MB, etc.
            int mag = (int)Math.Log(value, 1024);

            // 1L << (mag * 10) == 2 ^ (10 * mag) 
            // [i.e. the number of bytes in the unit corresponding to mag]
            decimal adjustedSize = (decimal)value / (1L << (mag * 10));

            // make adjustment when the value is large enough that
            // it would round up to 1000 or more
            if (Math.Round(adjustedSize, decimalPlaces) >= 1000)
            {
                mag += 1;
                adjustedSize /= 1024;
            }

            return string.Format("{0:n" + decimalPlaces + "} {1}",
                adjustedSize,
                SizeSuffixes[mag]);
        }

        public string applicativo
        {
            get
            {
                return Properties.Settings.Default.NomeDiVis;
            }
        }


        public Install()
        {
            InitializeComponent();
            // The window is its own binding source.
            this.DataContext = this;
            txtAvviso.Text = "Il programma " + Properties.Settings.Default.NomeDiVis + " non esiste su questo computer \nProcedere col download?";
            // Handlers are attached before the download button can be pressed, so no progress or
            // completion event is missed.
            Web.DownloadFinito += Web_DownloadFinito;
            Web.ReportStatus += Web_ReportStatus;
        }

        private void Drag_MouseDown(object sender, MouseButtonEventArgs e)
        {
            this.DragMove();
            e.Handled = true;
        }

        private void Download_Click(object sender, RoutedEventArgs e)
        {
            try
            {
                // Disabling the button prevents a second concurrent download.
                DownloadBTN.IsEnabled = false;
                PART_Progression.Visibility = System.Windows.Visibility.Visible;
                App.Output("Avvio download");
                // If startup found no online version, verOnline or apiClient is null, the call
                // throws and the catch closes the dialog with false.
                App.apiClient.Scarica(App.verOnline.ToString(), App.eseguibile);
            }
            catch (Exception ex)
            {
                App.Output(ex.Message, Modelli.Costanti.AlertLevel.Error);
                this.DialogResult = false;
            }
        }

        private void Web_ReportStatus(DownloadProgressChangedEventArgs e)
        {
            TotalByte.Text = SizeSuffix(e.TotalBytesToReceive);
            CurrentByte.Text = SizeSuffix(e.BytesReceived);
            PART_ProgressionBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Runs when the download ends: the archive is read from the current working directory
        /// under the online version's name, extracted into the updater's folder and deleted.
        /// </summary>
        private void Web_DownloadFinito(System.ComponentModel.AsyncCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                App.Output("Download fallito: " + e.Error.Message, Modelli.Costanti.AlertLevel.Error);
                DialogResult = false;
                return;
            }
            App.Output("Avvio unzip");
            Ionic.Zip.ZipFile zip = Ionic.Zip.ZipFile.Read(App.verOnline.ToString() + ".zip");
            zip.FlattenFoldersOnExtract = false;
            using (zip)
            {
                foreach (var entry in zip)
                {
                    // Entries whose path resolves outside the target folder are skipped instead of
                    // extracted.
                    if (!DentroCartella(App.myExePath, entry.FileName))
                    {
                        continue;
                    }
                    // Existing files in the folder are overwritten without asking, which replaces
                    // the current copy.
                    entry.Extract(App.myExePath, Ionic.Zip.ExtractExistingFileAction.OverwriteSilently);
                }
            };

            System.IO.File.Delete(App.verOnline.ToString() + ".zip");


            // A client also pushes the fresh files to the server folder, where the Update dialog
            // on other machines copies from; the dialog result then waits for that copy to finish.
            if (!(App.quaderno.isServer))
            {
                App.Output("Avvio copia sul server");
                PART_WebInfo.Visibility = System.Windows.Visibility.Collapsed;
                PART_CopyInfo.Visibility = System.Windows.Visibility.Visible;
                Net.CopiaTuttoProgressChanged += Net_CopiaTuttoProgressChanged;
                Net.CopiaTuttoCompleted += Net_CopiaTuttoCompleted;
                Net.CopiaTuttoAsync(App.myExePath, System.IO.Path.GetDirectoryName(App.percorsoAppServer));
            }
            else
            {
                DialogResult = true;
            }
        }

        /// <summary>
        /// The dialog result mirrors the copy outcome: no error closes it as success, and any error
        /// closes it as failure.
        /// </summary>
        private void Net_CopiaTuttoCompleted(System.ComponentModel.AsyncCompletedEventArgs e)
        {
            App.Output("Copia file terminata " + (e.Error != null ? "con errori: " + e.Error.Message : "senza errori"));
            if (e.Error == null)
            {
                this.DialogResult = true;
            }
            else
            {
                this.DialogResult = false;
            }
        }

        private void Net_CopiaTuttoProgressChanged(System.ComponentModel.ProgressChangedEventArgs e)
        {
            PART_CopyInfo.Text = "Copio: " + e.UserState.ToString();
            PART_ProgressionBar.Value = e.ProgressPercentage;
        }

        /// <summary>
        /// Closing without setting DialogResult makes ShowDialog return false, so startup does not
        /// launch the target.
        /// </summary>
        private void Chiudi_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Checks that an archive entry stays inside a folder once its path is resolved. The
        /// separator is appended so that a sibling such as C:\AppOld is not taken as being inside
        /// C:\App; for example the entry ..\x.dll under C:\App\ resolves to C:\x.dll and is
        /// rejected. Case is ignored, as in Windows paths.
        /// </summary>
        private static bool DentroCartella(string cartella, string nomeVoce)
        {
            string baseDir = System.IO.Path.GetFullPath(cartella);
            string sep = System.IO.Path.DirectorySeparatorChar.ToString();
            if (!baseDir.EndsWith(sep))
            {
                baseDir += sep;
            }
            string destinazione = System.IO.Path.GetFullPath(System.IO.Path.Combine(baseDir, nomeVoce));
            return destinazione.StartsWith(baseDir, StringComparison.OrdinalIgnoreCase);
        }
    }
}
