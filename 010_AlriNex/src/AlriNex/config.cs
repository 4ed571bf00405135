/*
 * Holds the application settings, stored as XML through XmlUtils, with defaults taken from the
 * field initialisers. CaricaConfigurazioni loads or creates the file, and SalvaConfigurazioni
 * rewrites it. RDP and EsisteCertificatoPersonale are computed from stored fields.
 */
using System;
using System.IO;

namespace AlriNex
{
    public class Config
    {
        public string com = "";
        public int baud = 128000;
        public string UrlApi = "https://firma-api.example/areaprivata/api/";
        public string certificatoPersonale = "";
        public bool feaUseDemo = false;
        public bool forcePdfViewer = false;
        public bool forceHtmlViewer = false;
        public bool RemoteFX = false;
        public bool RDP
        {
            get
            {
                // True when com is non-empty or RemoteFX is set.
                return !string.IsNullOrEmpty(this.com) || RemoteFX;
            }
        }
        public bool EsisteCertificatoPersonale
        {
            get
            {
                return !string.IsNullOrEmpty(this.certificatoPersonale);
            }
        }

        /// <summary>
        /// A missing file is written with defaults, after its folder is created. An unreadable file
        /// is deleted and defaults are returned, so the next load writes a fresh file.
        /// </summary>
        public static Config CaricaConfigurazioni(string configPath)
        {
            Config conf = new Config();
            if (!File.Exists(configPath))
            {
                Directory.CreateDirectory(Path.GetDirectoryName(configPath));
                XmlUtils.SerializeObjectToXMLFile<Config>(configPath, conf);
            }
            else
            {
                try
                {
                    conf = XmlUtils.DeserializeXMLFileToObject<Config>(configPath);
                }
                catch(Exception)
                {
                    File.Delete(configPath);
                }
            }
            return conf;
        }

        /// <summary>
        /// Writes only when the file already exists and returns false otherwise, for example right
        /// after a corrupt file was deleted. Serialization errors reach the caller.
        /// </summary>
        public static bool SalvaConfigurazioni(Config config, string configPath)
        {
            bool ret = false;

            if (File.Exists(configPath))
            {
                try
                {
                    XmlUtils.SerializeObjectToXMLFile<Config>(configPath, config);
                    ret = true;
                }
                catch (Exception ex)
                {
                    throw ex;
                }
            }

            return ret;
        }
    }
}
