/*
 * One device entry from the JSON list that ListaDispositivi deserializes from
 * firma/ListaDispositivi; the shown client passes these objects to callers and sets none of their
 * properties itself.
 */
using System;

namespace QCenterApiClient.Modelli
{
    public class Dispositivi
    {

        public string Id { get; set; }

        public string Modello { get; set; }

        public string IP { get; set; }

        public string Dispositivo { get; set; }

        public string Browser { get; set; }

        public string Engine { get; set; }

        public string OS { get; set; }

        public string OSVersion { get; set; }

        public DateTime PrimoAccesso { get; set; }

        public DateTime UltimoAccesso { get; set; }

        public bool Selezionato { get; set; }
    }
}
