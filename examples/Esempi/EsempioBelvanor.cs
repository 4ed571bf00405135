using System;
using System.Windows.Forms;

namespace Esempi
{
    /// <summary>
    /// 005: una piccola finestra ospita il controllo e stampa ogni numero che solleva (UDP 514).
    /// Uso: Esempi.exe belvanor; si chiude con la finestra.
    /// </summary>
    static class EsempioBelvanor
    {
        public static int Esegui(string[] args)
        {
            using (var form = new Form { Text = "Belvanor", Width = 300, Height = 150 })
            {
                var controllo = new BelvanorLibrary.BelvanorLibrary();
                controllo.Nuovo_Numero += numero => Console.WriteLine("Nuovo numero: " + numero);
                form.Controls.Add(controllo);
                form.FormClosed += (s, e) => controllo.Dispose();
                Console.WriteLine("In ascolto su UDP 514");
                Application.Run(form);
            }
            return 0;
        }
    }
}
