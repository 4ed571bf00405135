/*
 * Authorization reply: bearer token and when it stops being valid.
 */
using System;


namespace QENetUpdate.Modelli.Risposte
{
    public class Autorizzazione
    {
        public string Token { get; set; }

        public DateTime Expiration { get; set; }
    }
}
