using System.IO;
using System.Windows;

namespace DEVX_HtmlEdit
{
    /// <summary>
    /// Logica di interazione per MainWindow.xaml: modifica il testo Html del modello
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // In modo "crea" il modello non esiste ancora: si parte da un testo vuoto.
            if (App.modo == "modifica")
            {
                Editor.Text = File.ReadAllText(App.argo.Args[0]);
            }
        }

        private void Inserisci_Parametro_Click(object sender, RoutedEventArgs e)
        {
            var selettore = new ParamSelector(App.Parametri) { Owner = this };
            selettore.ShowDialog();
            // Dopo Annulla selected e' null e non si inserisce nulla.
            if (selettore.selected != null)
            {
                int posizione = Editor.CaretIndex;
                Editor.Text = Editor.Text.Insert(posizione, selettore.selected.NomeParametro);
                Editor.CaretIndex = posizione + selettore.selected.NomeParametro.Length;
            }
            Editor.Focus();
        }

        private void Salva_Click(object sender, RoutedEventArgs e)
        {
            File.WriteAllText(App.argo.Args[0], Editor.Text);
            App.modo = "modifica";
        }
    }
}
