/*
 * Documento plus the metadata Carica sends as multipart form fields; File holds a local path, not
 * content.
 */
using System;

namespace QCenterApiClient.Modelli
{
    public class DocumentoConFile :Documento
    {
        public string Titolo { get; set; }

        public string Motivo { get; set; }

        public string Posizioni { get; set; }

        public string Nominativi { get; set; }

        public string File { get; set; }

        public string Guid { get; set; }
    }
}
