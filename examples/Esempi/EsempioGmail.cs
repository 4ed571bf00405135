using System;
using GmailLibrary;

namespace Esempi
{
    /// <summary>
    /// 002: collega l'account (token gia' salvato in config\credToken) e invia una mail HTML.
    /// Uso: Esempi.exe gmail "a@x.it;b@x.it" mittente@x.it [allegato]
    /// GMAIL_BASE_URI punta l'invio a un server di questa macchina (vedi README).
    /// </summary>
    static class EsempioGmail
    {
        public static int Esegui(string[] args)
        {
            if (args.Length < 3)
            {
                Console.WriteLine("uso: Esempi.exe gmail <destinatari separati da ;> <mittente> [allegato]");
                return 1;
            }
            var gmail = new GmailHelper();
            Console.WriteLine("CollegaAccount: " + gmail.CollegaAccount());
            Console.WriteLine("Invia: " + gmail.Invia(args[1], args[2], "Promemoria appuntamento", "<p>Le ricordiamo l'appuntamento di domani.</p>", args.Length > 3 ? args[3] : ""));
            return 0;
        }
    }
}
