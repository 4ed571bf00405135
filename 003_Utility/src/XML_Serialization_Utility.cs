using System;
using System.Collections.ObjectModel;
using System.IO;
using System.Xml.Serialization;

namespace Utility
{
    public static class XML_Serialization_Utility
    {
        /// <summary>
        /// Metodo per serializzare un oggetto in formato XML
        /// </summary>
        /// <param name="file">Path del file viene creato</param>
        /// <param name="coll">Elemento da serializzare</param>
        public static void Serializza<T>(string file, ObservableCollection<T> coll)
        {
            // The serializer is built from the runtime type of coll, so coll must be non-null.
            XmlSerializer xseri = new XmlSerializer(coll.GetType());

            using (StreamWriter sw = new StreamWriter(file))
            {
                xseri.Serialize(sw, coll);
            }
        }

        /// <summary>
        /// Metodo che Deserializza gli oggetti da file
        /// </summary>
        /// <param name="file">File da deserializzare</param>
        /// <param name="coll">Oggetto del tipo da deserializzare</param>
        public static ObservableCollection<T> Deserializza<T>(string file, ObservableCollection<T> coll)
        {
            // coll is used only for its runtime type; its contents are ignored and never modified.
            XmlSerializer desSerializer = new XmlSerializer(coll.GetType());

            using (StreamReader sr = new StreamReader(file))
            {
                // A root element of another type throws InvalidOperationException from Deserialize.
                return desSerializer.Deserialize(sr) as ObservableCollection<T>;
            }
        }

    }

}
