/*
 * A window bound to itself shows a licence, a user name and a masked password, and writes that
 * user to an NFC card when a card is presented. The constructor hooks card-inserted and
 * card-ejected handlers to a shared NFCReader and starts watching. On insertion the data is
 * written, read back after one second and compared field by field. A match sets doneWithouthError,
 * so the next ejection closes the program. Image changes go through the Dispatcher stored at
 * construction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;
using System.Windows.Media.Imaging;
using System.ComponentModel;
using Quavidex.QuadernoLibrary.NFC;
using QuadernoElettronico.Database;

namespace Ut_NFCWriter
{
    /// <summary>
    /// Logica di interazione per MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window, INotifyPropertyChanged

    {
        /// <summary>
        /// Static and shared by every MainWindow. Its events are subscribed in the constructor.
        /// </summary>
        public static NFCReader lettoreNfc = new NFCReader();
        public static System.Windows.Threading.Dispatcher disp;
        /// <summary>
        /// Set only after a write has been read back and verified. ejectedCard reads it to decide
        /// whether to exit.
        /// </summary>
        public static bool doneWithouthError = false;
        Dictionary<string, UTENTI> _ute = null;
        public string Licenza { get { return _Licenza; } set { _Licenza = value; OnPropertyChanged("Licenza"); } }
        string _Licenza = null;
        public string NomeUte { get { return _NomeUte; } set { _NomeUte = value; OnPropertyChanged("NomeUte"); } }
        string _NomeUte = null;
        public string Password { get { return _Password; } set { _Password = value; OnPropertyChanged("Password"); } }
        string _Password = null;
        /// <summary>
        /// Bound instruction text shown to the user. It starts with the prompt to present a card.
        /// </summary>
        public string istrunction { get { return _istrunction; } set { _istrunction = value; OnPropertyChanged("istrunction"); } }
        string _istrunction = "Avvicinare un dispositivo NFC valido";
        public MainWindow(Dictionary<string, UTENTI> ute)
        {
            InitializeComponent();
            disp = this.Dispatcher;
            DataContext = this;
            _ute = ute ;
            Licenza = ute.First().Key;
            NomeUte = ute.First().Value.db_utdear;
            // Only the password's length is shown. For example, "abcd" becomes "●●●●".
            Password = "".PadRight(ute.First().Value.db_utpass.Length, '●');
            lettoreNfc.CardInserted += Insertedcard;
            lettoreNfc.CardEjected += ejectedCard;

            try
            {
                // The reader list is fetched before Watch. If either call throws, the window stays
                // open showing the error image and message instead.
                lettoreNfc.GetReadersList();
                lettoreNfc.Watch();
            }catch (Exception ex)
            {
                // No reader has its own message; any other exception shows its own text.
                istrunction = ex.Message == "Error SCardListReaders" ? "Errore nessun Lettore rilevato, collegare un lettore e ripetere la procedura" : "Errore: " + ex.Message;
                Immagine.Source = new BitmapImage(new Uri("/Ut_NFCWriter;component/img/errore.png", UriKind.Relative));
            }
        }
        private void ejectedCard()
        {
            // Removing the card before a verified write leaves the program running, so the user
            // can insert the card again and retry.
            if(doneWithouthError)
            Environment.Exit(0);
        }
        private void Insertedcard()
        {
            disp.Invoke(new Action(() =>Immagine.Source = new BitmapImage(new Uri("/Ut_NFCWriter;component/img/wait.png", UriKind.Relative))));
            istrunction = "Attendi un momento scrittura della carta in corso...  Non rimuovere il dispositivo";
            // Writes the single dictionary entry: the user data together with its key.
            Utilizzatori.ScriviUtente(_ute.First().Value, _ute.First().Key);
            Thread.Sleep(1000);
            // The card is read back so the write can be checked against the values passed on the
            // command line.
            var letto = Utilizzatori.LeggiUtente();
            // Any mismatch in the key, the password or the name counts as a failed write.
            // doneWithouthError then stays unchanged.
            if (letto.First().Key != _ute.First().Key || letto.First().Value.db_utpass != _ute.First().Value.db_utpass || letto.First().Value.db_utdear != _ute.First().Value.db_utdear)
            {
                disp.Invoke(new Action(() => Immagine.Source = new BitmapImage(new Uri("/Ut_NFCWriter;component/img/errore.png", UriKind.Relative))));
                istrunction = "La scrittura dei dati non è andatà a buon fine, estrarre il tag NFC dal lettore e riprovare";
            }
            else
            {
                disp.Invoke(new Action(() => Immagine.Source = new BitmapImage(new Uri("/Ut_NFCWriter;component/img/ok.png", UriKind.Relative))));
                istrunction = "è possibile rimuovere il dispositivo NFC dal lettore, il programma si chiuderà automaticamente";
                doneWithouthError = true;

            }

        }

        public event PropertyChangedEventHandler PropertyChanged;
        protected void OnPropertyChanged(string name)
        {
            // The handler is copied to a local first, so an unsubscribe between the null check and
            // the call cannot cause a null invocation.
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
            {
                handler(this, new PropertyChangedEventArgs(name));
            }
        }


    }
}
