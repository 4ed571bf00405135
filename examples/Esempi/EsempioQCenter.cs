using System;
using System.IO;
using QCenterApiClient;
using QCenterApiClient.Modelli;

namespace Esempi
{
    /// <summary>
    /// 009: un giro di firma online contro l'API (stubs/AreaPrivataApi su questa macchina), come lo fa 010.
    /// Uso: Esempi.exe qcenter &lt;url api&gt; &lt;file.pdf&gt;; l'utente "utente:password" sta in utenti.txt del server.
    /// Il dispositivo nuovo si abbina aprendo il suo link; la firma e' l'immagine "&lt;file.pdf&gt;-0.png" che il
    /// dispositivo lascia nella cartella del server: Pronto la aspetta fino a un minuto.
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
            var link = client.LinkAccesso("1", 1, "tablet");
            if (!string.IsNullOrEmpty(link.Link))
            {
                Console.WriteLine("Link del QR: " + link.Link);
                new System.Net.WebClient().DownloadString(link.Link);
            }
            var accesso = client.GetGuid("1", 1, "tablet");
            Console.WriteLine("Dispositivo " + accesso.Guid);
            var doc = new DocumentoConFile { Licenza = 1, Codpaz = "P001", NomeFile = Path.GetFileName(args[2]), Titolo = "Consenso", File = args[2], Guid = accesso.Guid };
            Console.WriteLine("Carica: " + client.Carica("1", doc));
            bool pronto = false;
            for (int i = 0; i < 30 && !(pronto = client.Pronto("1", doc)); i++) System.Threading.Thread.Sleep(2000);
            Console.WriteLine("Pronto: " + pronto);
            string firma = Path.ChangeExtension(args[2], ".firma.png");
            bool scaricata = pronto && client.Scarica("1", new Documento { Licenza = 1, Codpaz = "P001", NomeFile = doc.NomeFile + "-0.png" }, firma);
            Console.WriteLine("Scarica: " + (scaricata ? firma : "firma non presente"));
            Console.WriteLine(scaricata ? "Finito: " + client.Finito("1", doc) : "Annulla: " + client.Annulla("1", doc));
            return 0;
        }
    }
}
