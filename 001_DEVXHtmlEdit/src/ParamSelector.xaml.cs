/*
 * Dialog for picking a parameter from the list it is given, with the window itself as its data
 * context. The Sondaggio button returns a fixed Sondaggio entry with DialogResult true. Annulla
 * clears the selection before closing.
 */
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace DEVX_HtmlEdit
{
    /// <summary>
    /// Logica di interazione per ParamSelector.xaml
    /// </summary>
    public partial class ParamSelector : Window
    {
        public Parametri selected { get; set; }
        public List<Parametri> param { get; set; }
        public ParamSelector(List<Parametri> Parametri)
        {
            // The data context is set before InitializeComponent, so the markup's bindings find
            // it.
            this.DataContext = this;
            param = Parametri;
            InitializeComponent();
        }

        /// <summary>
        /// Closes without setting DialogResult, leaving selected as it is.
        /// </summary>
        private void Inserisci_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        private void Annulla_Inserimento_Parametro_Click(object sender, RoutedEventArgs e)
        {
            selected = null;
            this.Close();
            
        }

        private void Sondaggio_Click(object sender, RoutedEventArgs e)
        {
            selected = new Parametri("Sondaggio","Sondaggio",ParamType.Sondaggio);
            this.DialogResult = true;
            this.Close();
        }
    }
}
