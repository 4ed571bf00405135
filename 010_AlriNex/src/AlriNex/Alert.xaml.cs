/*
 * Shows the reason, suffix and name it is given in a window placed near the middle of the primary
 * screen, with a button that opens a QR code dialog owned by this window.
 */
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Forms;
using Screen = System.Windows.Forms.Screen;

namespace AlriNex
{
    public partial class Alert : Window
    {
        public Alert(string motivo, string suffisso, string nominativo)
        {
            InitializeComponent();
            this.txtNome.Text = nominativo;
            this.txtSuffisso.Text = suffisso;
            this.txtMotivo.Text = motivo;
            // With no screen flagged Primary, Left and Top keep their XAML values; otherwise fixed
            // offsets are taken from the working-area midpoint.
            var primaryScreen = Screen.AllScreens.Where(x => x.Primary).FirstOrDefault();
            if (primaryScreen != null)
            {
                Left = primaryScreen.WorkingArea.Width / 2 - 175;
                Top = primaryScreen.WorkingArea.Height / 2 - 100;
            }

        }

        private void btnQrcode_Click(object sender, RoutedEventArgs e)
        {
            new QRCode { Owner = this }.ShowDialog();
        }
    }
}
