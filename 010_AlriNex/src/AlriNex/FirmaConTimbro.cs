/*
 * Signs a document with a stamp or scanned-signature image instead of a captured signature. The
 * constructor shows an Alert built from App.parametri and prepares a background worker. Avvia
 * finds the image in CONFIG, or asks the user for one, and starts the worker. The worker marks the
 * first signature as a stamp and hands it to pdfsealer. The Alert stays open until the worker
 * completes or the user cancels the image dialog.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows;

namespace AlriNex
{
    public class FirmaConTimbro
    {
        Alert info;
        bool firmato;
        BackgroundWorker worker;
        string _error;
        string guid;
        string fileTimbroName;
        public FirmaConTimbro()
        {
            
            firmato = false;
            // If the device file exists it needs at least two lines, or indexing throws; the
            // second line is kept in guid.
            if (File.Exists(App.fileDispositivo))
            {
                var righe = File.ReadAllLines(App.fileDispositivo);
                guid = righe[1];
            }
            // App.parametri must already hold at least one signature, since First throws on an
            // empty list.
            info = new Alert(App.parametri.motivo, App.parametri.firme.First().suffisso,App.parametri.firme.First().nominativo);
            worker = new BackgroundWorker();
            worker.DoWork += Worker_DoWork;
            worker.RunWorkerCompleted += Worker_RunWorkerCompleted;
            info.Show();

        }
        private void Worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (!string.IsNullOrEmpty(_error))
            {
                System.Windows.MessageBox.Show(_error, App.errCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Error);
            }
            info.Close();
        }

        private void Worker_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                File.AppendAllText(App.fileLog, "Inizio digitale" + Environment.NewLine);
                var firma = App.parametri.firme.First();
                // Holds a bare file name when the image was found in CONFIG, or the full path when
                // it was picked in the dialog.
                firma.fileNamePng = fileTimbroName;
                firma.isTimbro = true;
                pdfsealer.iniziadigitale(firma);
            }
            catch (Exception ex)
            {
                _error = ex.Message;
            }
        }

        public void Avvia() 
        {
            File.AppendAllText(App.fileLog, "Controllo esistenza timbro" + Environment.NewLine);
            var fileTimbroPath = Path.Combine(App.currDir, "CONFIG", "firma_timbro.png");
            // When both files exist the PNG is used; an empty name means neither was found.
            var fileTimbroPathJpg = Path.Combine(App.currDir, "CONFIG", "firma_timbro.jpg");
            //Verifico se esiste il file della firma per la seal
            fileTimbroName = File.Exists(fileTimbroPath) ? "firma_timbro.png" : (File.Exists(fileTimbroPathJpg) ? "firma_timbro.jpg" : "");
            //Se il timbro non c'è allora chiedo di selezionarne uno
            if (string.IsNullOrEmpty(fileTimbroName))
            {
                MessageBox.Show("Prima di firmare si deve caricare un immagine (timbro o firma scannerizzata)! Adesso aprirò la schermata di configurazione, si prega di selezionare un file immagine valido (png/jpg)", App.infoCaption, System.Windows.MessageBoxButton.OK, System.Windows.MessageBoxImage.Warning);
                System.Windows.Forms.OpenFileDialog dlg = new System.Windows.Forms.OpenFileDialog()
                {
                    Filter = "Image Files(*.PNG;*.JPG)|*.PNG;*.JPG",
                    Multiselect = false,
                    CheckFileExists = true,
                    CheckPathExists = true,
                };
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileTimbroName = dlg.FileName;
                    worker.RunWorkerAsync();
                }
                else
                {
                    // Cancelling closes the Alert and nothing is signed.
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
