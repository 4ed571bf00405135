using System;
using System.Drawing;
using System.Windows.Forms;

namespace GraphoSignVisual
{
    /// <summary>
    /// Finestra di firma: mostra il documento da firmare e dove andra' il PDF. Firma chiama
    /// getSignature con le opzioni di Program e chiude con il codice di 007 (0 firmato, 1 errore);
    /// Annulla chiude senza firmare con 2, come un annullo sul pad.
    /// </summary>
    public class GraphoSignForm : Form
    {
        public GraphoSignForm(Size dimensione)
        {
            Text = Program.title;
            ClientSize = dimensione;
            StartPosition = FormStartPosition.CenterScreen;

            var documento = new Label
            {
                Dock = DockStyle.Fill,
                Padding = new Padding(12),
                Text = "Documento da firmare:\n" + Program.sourcePath + Program.sourceFileName + "\n\nPDF:\n" + Program.destPath + Program.destFileName
            };
            var firma = new Button { Text = "Firma", Width = 100, Dock = DockStyle.Right };
            var annulla = new Button { Text = "Annulla", Width = 100, Dock = DockStyle.Right };
            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(6) };
            pulsanti.Controls.Add(annulla);
            pulsanti.Controls.Add(firma);
            Controls.Add(documento);
            Controls.Add(pulsanti);

            firma.Click += (s, e) =>
            {
                Environment.ExitCode = SigLib.Signature.getSignature(Program.sourcePath, Program.sourceFileName, Program.tagName, Program.tagValue, Program.destPath, Program.destFileName, Program.author, Program.title, Program.pageSize, Program.delSource) == 0 ? 0 : 1;
                Close();
            };
            annulla.Click += (s, e) => { Environment.ExitCode = 2; Close(); };
        }
    }

    /// <summary>Finestra orizzontale (-o)</summary>
    public class GraphoSignFormHorizontal : GraphoSignForm
    {
        public GraphoSignFormHorizontal() : base(new Size(640, 400)) { }
    }

    /// <summary>Finestra verticale</summary>
    public class GraphoSignFormVertical : GraphoSignForm
    {
        public GraphoSignFormVertical() : base(new Size(400, 640)) { }
    }
}
