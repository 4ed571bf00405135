/*
 * Captures a handwritten signature on an STU pad through wgssSTU and mirrors the ink in the
 * window. The form connects on Load, draws a white pad screen with three buttons, and collects pen
 * samples as strokes in pad screen pixels. Pen events are marshalled to the UI thread with
 * BeginInvoke. Window buttons and pad buttons both go through Pulsante. OK writes the strokes,
 * without the button strip, to a PNG and closes with DialogResult.OK. Closing the form clears the
 * pad and disconnects from it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace AlriNex
{
    /// <summary>
    /// Firma su tavoletta STU attraverso wgssSTU (porta seriale o USB), per le sessioni remote:
    /// OK salva la firma come PNG in pngPath, Cancella ricomincia, Annulla chiude senza firma.
    /// I pulsanti stanno sia sullo schermo del pad sia nella finestra.
    /// </summary>
    public class SignatureForm : Form
    {
        private readonly bool seriale;
        private readonly bool opzione;   // useCrc sulla seriale, exclusiveLock su USB
        private readonly string com;
        private readonly uint baud;
        private readonly string pngPath;

        private wgssSTU.Tablet tablet;
        private wgssSTU.ICapability capacita;
        /// <summary>
        /// Each inner list holds one stroke in pad screen pixels. tratto is the stroke being drawn,
        /// and it is null while the pen is lifted.
        /// </summary>
        private readonly List<List<PointF>> tratti = new List<List<PointF>>();
        private List<PointF> tratto;
        private readonly Panel area = new Panel { Dock = DockStyle.Fill, BackColor = Color.White };
        /// <summary>
        /// This order sets the pad buttons from left to right. The window adds them reversed to a
        /// right-to-left bar, so they read in the same order there.
        /// </summary>
        private static readonly string[] Pulsanti = { "OK", "Cancella", "Annulla" };

        public SignatureForm(bool seriale, bool opzione, string com, uint baud, string pngPath)
        {
            this.seriale = seriale;
            this.opzione = opzione;
            this.com = com;
            this.baud = baud;
            this.pngPath = pngPath;

            Text = App.infoCaption;
            ClientSize = new Size(800, 520);
            StartPosition = FormStartPosition.CenterScreen;
            var barra = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 40, FlowDirection = FlowDirection.RightToLeft };
            foreach (var nome in Enumerable.Reverse(Pulsanti))
            {
                var b = new Button { Text = nome, Width = 100 };
                b.Click += (s, e) => Pulsante(nome);
                barra.Controls.Add(b);
            }
            // Before the pad is connected, capacita is null and the divisor falls back to the
            // panel width, which gives a scale of 1. Math.Max keeps the divisor from being zero.
            area.Paint += (s, e) => Disegna(e.Graphics, area.Width / (float)Math.Max(1, capacita?.screenWidth ?? area.Width));
            Controls.Add(area);
            Controls.Add(barra);
            // Connecting on Load lets a failed connection set DialogResult.Cancel and close the
            // dialog.
            Load += (s, e) => Collega();
            FormClosed += (s, e) => Scollega();
        }

        private void Collega()
        {
            tablet = new wgssSTU.Tablet();
            // On USB only the first device found is tried.
            wgssSTU.IErrorCode esito = seriale ? tablet.serialConnect(com, baud, opzione) : tablet.usbConnect(new wgssSTU.UsbDevices()[0], opzione);
            if (esito.value != 0)
            {
                MessageBox.Show(esito.message, App.errCaption);
                DialogResult = DialogResult.Cancel;
                Close();
                return;
            }
            capacita = tablet.getCapability();
            // Penna reads capacita, so the handler is attached only after getCapability has filled
            // it.
            tablet.onPenData += pen => BeginInvoke(new Action(() => Penna(pen.sw != 0, pen.x, pen.y)));
            Schermo();
        }

        /// <summary>Lo schermo del pad: area di firma bianca e i tre pulsanti in basso.</summary>
        private void Schermo()
        {
            // The pad image is drawn at full pad resolution, saved as PNG and flattened to 24-bit
            // colour for writeImage.
            using (var bmp = new Bitmap(capacita.screenWidth, capacita.screenHeight))
            using (var g = Graphics.FromImage(bmp))
            using (var ms = new MemoryStream())
            {
                g.Clear(Color.White);
                for (int i = 0; i < Pulsanti.Length; i++)
                {
                    var r = RettangoloPulsante(i);
                    g.DrawRectangle(Pens.Black, r);
                    g.DrawString(Pulsanti[i], SystemFonts.DefaultFont, Brushes.Black, r, new StringFormat { Alignment = StringAlignment.Center, LineAlignment = StringAlignment.Center });
                }
                bmp.Save(ms, ImageFormat.Png);
                var dati = (byte[])new wgssSTU.ProtocolHelper().flattenColor24(ms.ToArray(), capacita.screenWidth, capacita.screenHeight);
                tablet.writeImage((byte)wgssSTU.encodingMode.EncodingMode_24bit, dati);
            }
        }

        private Rectangle RettangoloPulsante(int i)
        {
            // Buttons share the bottom eighth of the screen in equal columns. On an 800x480 screen
            // each button is 262x60 at y 418, with x at 2, 268 and 534.
            int larghezza = capacita.screenWidth / Pulsanti.Length, altezza = capacita.screenHeight / 8;
            return new Rectangle(i * larghezza + 2, capacita.screenHeight - altezza - 2, larghezza - 4, altezza);
        }

        /// <summary>Un punto della penna, in coordinate del pad, portato sullo schermo.</summary>
        private void Penna(bool premuta, ushort x, ushort y)
        {
            // Pad coordinates run up to tabletMaxX and tabletMaxY. Scaling them to screen pixels
            // puts strokes and button hit-tests in one coordinate space.
            var p = new PointF(x * capacita.screenWidth / (float)capacita.tabletMaxX, y * capacita.screenHeight / (float)capacita.tabletMaxY);
            // Gives the index of the button under the point, or -1.
            int pulsante = Enumerable.Range(0, Pulsanti.Length).Where(i => RettangoloPulsante(i).Contains(Point.Round(p))).DefaultIfEmpty(-1).First();
            // A press on a button counts only when no stroke is in progress. Points that fall in
            // the strip during a stroke are dropped.
            if (premuta && pulsante >= 0 && tratto == null)
            {
                Pulsante(Pulsanti[pulsante]);
                return;
            }
            if (premuta && pulsante < 0)
            {
                // The first pressed sample after a lift starts a new stroke.
                if (tratto == null) tratti.Add(tratto = new List<PointF>());
                tratto.Add(p);
                area.Invalidate();
            }
            else if (!premuta)
                tratto = null;
        }

        private void Pulsante(string nome)
        {
            switch (nome)
            {
                case "OK":
                    // OK with no strokes is ignored, so an empty signature is never saved.
                    if (tratti.Count == 0) return;
                    Salva();
                    DialogResult = DialogResult.OK;
                    Close();
                    break;
                case "Cancella":
                    tratti.Clear();
                    tratto = null;
                    area.Invalidate();
                    // Redrawing the pad screen wipes the ink shown on it. tablet is null before
                    // connecting and after closing.
                    if (tablet != null) Schermo();
                    break;
                case "Annulla":
                    DialogResult = DialogResult.Cancel;
                    Close();
                    break;
            }
        }

        private void Disegna(Graphics g, float scala)
        {
            g.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
            // Strokes with a single point are skipped, because DrawLines needs at least two
            // points.
            using (var penna = new Pen(Color.Navy, 2))
                foreach (var t in tratti.Where(t => t.Count > 1))
                    g.DrawLines(penna, t.Select(p => new PointF(p.X * scala, p.Y * scala)).ToArray());
        }

        private void Salva()
        {
            // The PNG leaves out the button strip: on a 480-pixel screen it is 480 - 60 - 4 = 416
            // pixels high.
            using (var bmp = new Bitmap(capacita.screenWidth, capacita.screenHeight - capacita.screenHeight / 8 - 4))
            using (var g = Graphics.FromImage(bmp))
            {
                g.Clear(Color.White);
                Disegna(g, 1);
                bmp.Save(pngPath, ImageFormat.Png);
            }
        }

        private void Scollega()
        {
            if (tablet == null) return;
            // The screen is cleared while the connection is still open, and only then is the pad
            // disconnected.
            tablet.setClearScreen();
            tablet.disconnect();
            tablet = null;
        }
    }
}
