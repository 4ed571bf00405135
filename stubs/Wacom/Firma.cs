// Stand-in for the Wacom Signature SDK (FlSigCOM: SigCtl, SigObj, Hash; FlSigCapt: DynamicCapture).
// The pad is a device that cannot be had here: Capture takes the pen strokes from the file named by
// the environment variable WACOM_TRATTI when it is set (one stroke a line, points "x,y x,y ...";
// an empty file stands for Annulla), else from a small window in which one draws with the mouse.
// RenderBitmap really draws the strokes. A Licence set on the control is never accepted: the
// stand-in can validate none, so Capture then answers DynCaptNotLicensed.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using FlSigCaptLib;

namespace FLSIGCTLLib
{
    public interface ISigCtl2
    {
        object Signature { get; set; }
        string Licence { get; set; }
    }

    public class SigCtl : ISigCtl2
    {
        public object Signature { get; set; } = new SigObj();
        public string Licence { get; set; }
    }

    public class SigObj : ISigObj3
    {
        internal List<PointF[]> Tratti = new List<PointF[]>();
        readonly Dictionary<string, string> extra = new Dictionary<string, string>();

        public string SigText
        {
            // Points are written as "x,y" joined by spaces, and strokes are joined by ';'. Only
            // this stub's setter reads that text back; the Wacom SDK's SigText is its own encoded
            // form, which the setter here does not read.
            get { return string.Join(";", Tratti.Select(t => string.Join(" ", t.Select(p => p.X + "," + p.Y)))); }
            set { Tratti = Pad.Leggi((value ?? "").Split(';')); }
        }

        public string this[string Key]
        {
            get { return extra.TryGetValue(Key, out var v) ? v : ""; }
            set { extra[Key] = value; }
        }

        public void Clear()
        {
            Tratti.Clear();
            extra.Clear();
        }

        /// <summary>
        /// Draws the strokes scaled into DimensionX x DimensionY (less the padding), ink colour and
        /// background as COLORREF (0x00BBGGRR); writes the file, or gives back the encoded bytes.
        /// </summary>
        public object RenderBitmap(string OutputFilename, int DimensionX, int DimensionY, string MimeType, float InkWidth, uint InkColor, uint BackgroundColor, float PaddingX, float PaddingY, RBFlags Flags)
        {
            if (Tratti.Count == 0) throw new COMException("No signature data");
            using (var bmp = new Bitmap(DimensionX, DimensionY, PixelFormat.Format32bppArgb))
            {
                using (var g = Graphics.FromImage(bmp))
                {
                    g.SmoothingMode = SmoothingMode.AntiAlias;
                    g.Clear((Flags & RBFlags.RenderBackgroundTransparent) != 0 ? Color.Transparent : Colore(BackgroundColor));
                    var tutti = Tratti.SelectMany(t => t).ToArray();
                    float minX = tutti.Min(p => p.X), minY = tutti.Min(p => p.Y);
                    float w = Math.Max(1, tutti.Max(p => p.X) - minX), h = Math.Max(1, tutti.Max(p => p.Y) - minY);
                    float padX = Math.Max(0, PaddingX), padY = Math.Max(0, PaddingY);
                    float scala = Math.Min((DimensionX - 2 * padX) / w, (DimensionY - 2 * padY) / h);
                    using (var penna = new Pen(Colore(InkColor), Math.Max(1f, InkWidth * 96f / 25.4f)) { StartCap = LineCap.Round, EndCap = LineCap.Round, LineJoin = LineJoin.Round })
                        foreach (var t in Tratti)
                        {
                            var punti = t.Select(p => new PointF(padX + (p.X - minX) * scala, padY + (p.Y - minY) * scala)).ToArray();
                            if (punti.Length > 1) g.DrawLines(penna, punti);
                            else g.FillEllipse(penna.Brush, punti[0].X - 1, punti[0].Y - 1, 2, 2);
                        }
                }
                var formato = MimeType == "image/jpeg" ? ImageFormat.Jpeg : MimeType == "image/bmp" ? ImageFormat.Bmp : ImageFormat.Png;
                if ((Flags & RBFlags.RenderOutputFilename) != 0)
                {
                    bmp.Save(Pad.Percorso(OutputFilename), formato);
                    return null;
                }
                using (var ms = new MemoryStream())
                {
                    bmp.Save(ms, formato);
                    return (Flags & RBFlags.RenderOutputBase64) != 0 ? (object)Convert.ToBase64String(ms.ToArray()) : ms.ToArray();
                }
            }
        }

        static Color Colore(uint c) => Color.FromArgb(255, (int)(c & 0xFF), (int)((c >> 8) & 0xFF), (int)((c >> 16) & 0xFF));
    }

    public interface IHash
    {
        HashType Type { get; set; }
        void Add(object data);
        object Hash { get; }
    }

    [ComImport, Guid("8B9B1B46-3C0E-4C55-9D26-8B1F9F0B8E11"), CoClass(typeof(HashClass))]
    public interface Hash : IHash { }

    public class HashClass : Hash
    {
        readonly MemoryStream dati = new MemoryStream();
        public HashType Type { get; set; }

        public void Add(object data)
        {
            var b = data as byte[] ?? System.Text.Encoding.UTF8.GetBytes(Convert.ToString(data));
            dati.Write(b, 0, b.Length);
        }

        public object Hash
        {
            get
            {
                var alg = Type == HashType.HashMD5 ? (System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.MD5.Create()
                        : Type == HashType.HashSHA1 ? System.Security.Cryptography.SHA1.Create()
                        : Type == HashType.HashSHA384 ? System.Security.Cryptography.SHA384.Create()
                        : Type == HashType.HashSHA512 ? System.Security.Cryptography.SHA512.Create()
                        : (System.Security.Cryptography.HashAlgorithm)System.Security.Cryptography.SHA256.Create();
                using (alg) return alg.ComputeHash(dati.ToArray());
            }
        }
    }
}

namespace FlSigCaptLib
{
    using FLSIGCTLLib;

    public interface IDynamicCapture2 { }

    public class DynamicCapture : IDynamicCapture3
    {
        /// <summary>
        /// Who and Why are kept as extra data, but What and Key are never read. No document hash is
        /// bound into the signature, unlike the Wacom SDK, which binds the Hash passed as What.
        /// </summary>
        public DynamicCaptureResult Capture(ISigCtl2 SigCtl, object Who = null, object Why = null, object What = null, object Key = null)
        {
            if (SigCtl == null) return DynamicCaptureResult.DynCaptError;
            if (!string.IsNullOrEmpty(SigCtl.Licence)) return DynamicCaptureResult.DynCaptNotLicensed;
            var tratti = Pad.Prendi(Convert.ToString(Who), Convert.ToString(Why));
            if (tratti == null || tratti.Count == 0) return DynamicCaptureResult.DynCaptCancel;
            var firma = SigCtl.Signature as SigObj ?? new SigObj();
            firma.Tratti = tratti;
            firma["Who"] = Convert.ToString(Who);
            firma["Why"] = Convert.ToString(Why);
            firma["When"] = DateTime.Now.ToString("s");
            SigCtl.Signature = firma;
            return DynamicCaptureResult.DynCaptOK;
        }
    }

    /// <summary>The pad: strokes from the file named by WACOM_TRATTI, else drawn in a window.</summary>
    static class Pad
    {
        public const string Variabile = "WACOM_TRATTI";

        public static string Percorso(string p) => Path.DirectorySeparatorChar == '/' ? p.Replace('\\', '/') : p;

        public static List<PointF[]> Leggi(IEnumerable<string> righe)
        {
            return righe.Select(r => r.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)
                    .Select(p => p.Split(','))
                    .Select(p => new PointF(float.Parse(p[0], System.Globalization.CultureInfo.InvariantCulture), float.Parse(p[1], System.Globalization.CultureInfo.InvariantCulture)))
                    .ToArray())
                .Where(t => t.Length > 0).ToList();
        }

        public static List<PointF[]> Prendi(string chi, string perche)
        {
            string file = Environment.GetEnvironmentVariable(Variabile);
            if (!string.IsNullOrEmpty(file)) return Leggi(File.ReadAllLines(Percorso(file)));

            var tratti = new List<PointF[]>();
            var corrente = new List<PointF>();
            using (var f = new Form { Text = chi + " - " + perche, ClientSize = new Size(500, 260), StartPosition = FormStartPosition.CenterScreen })
            {
                var area = new PictureBox { Dock = DockStyle.Fill, BackColor = Color.White };
                var ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Right };
                var annulla = new Button { Text = "Annulla", DialogResult = DialogResult.Cancel, Dock = DockStyle.Right };
                var barra = new Panel { Dock = DockStyle.Bottom, Height = 30 };
                barra.Controls.Add(ok);
                barra.Controls.Add(annulla);
                area.MouseDown += (s, e) => corrente = new List<PointF> { e.Location };
                area.MouseMove += (s, e) => { if (e.Button == MouseButtons.Left) { corrente.Add(e.Location); area.Invalidate(); } };
                area.MouseUp += (s, e) => { if (corrente.Count > 0) tratti.Add(corrente.ToArray()); corrente = new List<PointF>(); };
                area.Paint += (s, e) =>
                {
                    foreach (var t in tratti.Concat(new[] { corrente.ToArray() }).Where(t => t.Length > 1)) e.Graphics.DrawLines(Pens.Navy, t);
                };
                f.Controls.Add(area);
                f.Controls.Add(barra);
                f.AcceptButton = ok;
                f.CancelButton = annulla;
                return f.ShowDialog() == DialogResult.OK ? tratti : null;
            }
        }
    }
}
