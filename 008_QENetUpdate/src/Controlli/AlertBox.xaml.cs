/*
 * Shows a modal message window. The static Show builds an AlertBox with the given text and
 * caption, then blocks in ShowDialog until the OK handler closes it. A mouse-down handler lets the
 * user move the window by dragging.
 */
using QENetUpdate.Modelli;
using static QENetUpdate.Modelli.Costanti;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace QENetUpdate.Controlli
{
    /// <summary>
    /// Interaction logic for AlertBox.xaml
    /// </summary>
    public partial class AlertBox : Window
    {
        public AlertBox(string msg, AlertLevel level = AlertLevel.Info, string caption = Costanti.msgCaption)
        {
            InitializeComponent();
            txtMsg.Text = msg;
            txtCaption.Content = caption;
        }

        private void Drag_MouseDown(object sender, MouseButtonEventArgs e)
        {
            // DragMove keeps moving the window until the mouse button is released. Marking the
            // event handled stops it from routing further up the element tree.
            this.DragMove();
            e.Handled = true;
        }

        private void Ok_Click(object sender, RoutedEventArgs e)
        {
            this.Close();
        }

        public static void Show(string msg, AlertLevel level = AlertLevel.Info, string caption = Costanti.msgCaption)
        {
            new AlertBox(msg, level, caption).ShowDialog();
        }
    }
}
