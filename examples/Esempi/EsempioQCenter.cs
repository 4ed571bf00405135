using System;
using System.IO;
using QCenterApiClient;
using QCenterApiClient.Modelli;

namespace Esempi
{
    /// <summary>
    /// 009: un giro di firma online contro l'API (stubs/AreaPrivataApi su questa macchina).
    /// Uso: Esempi.exe qcenter &lt;url api&gt; &lt;file.pdf&gt;; la firma e' l'immagine "&lt;file.pdf&gt;-1.png"
    /// che il dispositivo lascia nella cartella del server.
    /// </summary>
    static class EsempioQCenter
    {
        public static int Esegui(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("uso: Esempi.exe qcenter <url api> <file.pdf>");
                return 1;
            }
            var client = new OpenApiClient(args[1], "utente", "password");
            var accesso = client.GetGuid("1", 1, "tablet");
            Console.WriteLine("Dispositivo " + accesso.Guid + ", link " + accesso.Link);
            var doc = new DocumentoConFile { Licenza = 1, Codpaz = "P001", NomeFile = Path.GetFileName(args[2]), Titolo = "Consenso", File = args[2], Guid = accesso.Guid };
            Console.WriteLine("Carica: " + client.Carica("1", doc));
            Console.WriteLine("Pronto: " + client.Pronto("1", doc));
            string firma = Path.ChangeExtension(args[2], ".firma.png");
            bool scaricata = client.Scarica("1", new Documento { Licenza = 1, Codpaz = "P001", NomeFile = doc.NomeFile + "-1.png" }, firma);
            Console.WriteLine("Scarica: " + (scaricata ? firma : "firma non ancora presente"));
            if (scaricata) Console.WriteLine("Finito: " + client.Finito("1", doc));
            return 0;
        }
    }
}
