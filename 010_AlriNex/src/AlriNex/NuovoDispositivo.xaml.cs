/*
 * Modal dialog for adding a new device: OK sets DialogResult to true and closes, while cancel
 * closes without setting it, so ShowDialog returns false.
 */
using System.Windows;
using System.Windows.Input;

namespace AlriNex
{
    /// <summary>
    /// Finestra semplice per l'inserimento di un nuovo dispositivo
    /// </summary>
    public partial class NuovoDispositivo : Window
    {
        public NuovoDispositivo()
        {
            InitializeComponent();
        }

        private void Drag_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove throws unless the left mouse button is pressed, so this handler must stay
            // on a left-button down event.
            DragMove();
            e.Handled = true;
        }

        private void btnok_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = true;
            Close();
        }

        private void btnAnnulla_Click(object sender, RoutedEventArgs e)
        {
            Close();
        }
    }
}
