/*
 * DocumentoLab extended for lab uploads and listings: CaricaDocLab sends six text properties as
 * form fields and attaches the file at Path; ListaFirmatiLab deserializes each returned document
 * into it.
 */
using System;

namespace QCenterApiClient.Modelli
{
    public class DocumentoLabConFile : DocumentoLab
    {
        public string Titolo { get; set; }

        public string Dispositivo { get; set; }

        public string Paziente { get; set; }

        public string Mittente { get; set; }

        public string Destinatario { get; set; }

        public string Posizioni { get; set; }

        public string Path { get; set; }

        public DateTime? DataCarico { get; set; }

        public DateTime? DataScarico { get; set; }

        public DateTime? DataFirma { get; set; }
    }
}
