/*
 * Password prompt dialog: OK and cancel each set DialogResult explicitly before closing, and mouse
 * down on the drag element moves the window.
 */
using System.Windows;
using System.Windows.Input;

namespace AlriNex
{
    /// <summary>
    /// Finestra della password.
    /// </summary>
    public partial class Password : Window
    {
        public Password()
        {
            InitializeComponent();
        }

        private void Drag_MouseDown(object sender, MouseButtonEventArgs e)
        {
            DragMove();
            e.Handled = true;
        }

        private void btnok_Click(object sender, RoutedEventArgs e)
        {
            // Setting DialogResult throws unless the window was opened with ShowDialog.
            DialogResult = true;
            Close();
        }

        private void btnAnnulla_Click(object sender, RoutedEventArgs e)
        {
            DialogResult = false;
            Close();
        }
    }
}
