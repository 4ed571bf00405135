/*
 * Provides helpers for the Windows certificate store and for file access. They add a certificate
 * to a store, find or check a current-user certificate by friendly name, and test whether a file
 * can be opened exclusively. SelezioneCertificato lets the user pick or clear the signing
 * certificate. Lookups match friendly names ignoring case, which is how the name saved into
 * App.config by SelezioneCertificato is found again. The three store routines show errors in
 * message boxes and return false or null instead of throwing.
 */
using System;
using System.Linq;
using System.IO;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Windows;

namespace AlriNex
{
    public static class CertUtils
    {

        #region Aggiunge un certificato ad un certificate store
        /// <summary>
        /// Aggiunge un certificato ad un certificate store
        /// </summary>
        public static bool AddCertToStore(X509Certificate2 cert, System.Security.Cryptography.X509Certificates.StoreName st, System.Security.Cryptography.X509Certificates.StoreLocation sl)
        {
            // Stays false unless both opening the store and adding succeed; any exception shows a
            // message and returns false.
            bool bRet = false;

            try
            {
                X509Store store = new X509Store(st, sl);
                store.Open(OpenFlags.ReadWrite);
                store.Add(cert);

                store.Close();
                bRet = true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore Aggiunta Certificato: " + ex.Message, "Errore", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return bRet;
        }
        #endregion

        #region Caricamento Certificato Dal CertStore corrente
        /// <summary>
        /// Caricamento Certificato Dal CertStore corrente
        /// </summary>
        /// <param name="friendlyName">Utilizza il nome amichevole</param>
        internal static X509Certificate2 CaricaCertificato(string friendlyName)
        {
            try
            {
                // Given only a location, X509Store opens the current user's personal (My) store;
                // OpenExistingOnly keeps it from being created.
                X509Store store = new X509Store(StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();

                // Returns the first case-insensitive friendly-name match; null when nothing
                // matches or after an error message.
                while (enumerator.MoveNext())
                {
                    X509Certificate2 cert = enumerator.Current;
                    if (string.Equals(cert.FriendlyName, friendlyName, StringComparison.OrdinalIgnoreCase))
                        return cert;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore Ricerca Certificato: " + ex.Message, "Errore", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return null;
        }
        #endregion

        /// <summary>
        /// Same search as CaricaCertificato, but it only reports whether a match exists and logs
        /// when one is found.
        /// </summary>
        public static bool EsisteCertificato(string nome)
        {
            bool esiste = false;

            try
            {
                X509Store store = new X509Store(StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);

                X509Certificate2Enumerator enumerator = store.Certificates.GetEnumerator();
                while (enumerator.MoveNext())
                {
                    if (string.Equals(enumerator.Current.FriendlyName, nome, StringComparison.OrdinalIgnoreCase))
                    {
                        esiste = true;
                        File.AppendAllText(App.fileLog, "Certificato trovato nell'archivio di windows " + Environment.NewLine);
                        break;
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Errore Ricerca Certificato: " + ex.Message, "Errore", MessageBoxButton.OK, MessageBoxImage.Error);
            }

            return esiste;
        }

        /// <summary>
        ///  Determines if the specified file is locked or if it may be accessed
        /// </summary>
        /// <param name="file">Documento</param>
        public static bool IsFileLocked(this FileInfo file)
        {
            FileStream stream = null;

            try
            {
                // FileShare.None fails while any other handle is open on the file. Any exception,
                // including a missing file or denied access, is reported as locked.
                stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None);
            }
            catch (Exception)
            {
                //the file is unavailable because it is:
                //still being written to
                //or being processed by another thread
                //or does not exist (has already been processed)
                return true;
            }
            finally
            {
                if (stream != null)
                    stream.Close();
            }
            //file is not locked
            return false;
        }
        /// <summary>
        /// Yes lets the user pick one currently valid certificate from the personal store and saves
        /// its friendly name. No clears the saved name. Both go through SalvaConfigurazioni, which
        /// writes only if the config file already exists.
        /// </summary>
        public static void SelezioneCertificato()
        {
            var dialog = MessageBox.Show("Premi Sì per selezionare un certificato, premi No per resettare le impostazioni.", App.infoCaption, MessageBoxButton.YesNo, MessageBoxImage.Question);
            if (dialog == System.Windows.MessageBoxResult.Yes)
            {
                using X509Store store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                store.Open(OpenFlags.OpenExistingOnly);


                // Select a certificate from the store.
                X509Certificate2Collection scollection = X509Certificate2UI.SelectFromCollection(store.Certificates.Find(X509FindType.FindByTimeValid, DateTime.Now, false),
                   "Selezione Certificato", "Seleziona un certificato tra quelli disponibili per firmare i documenti", X509SelectionFlag.SingleSelection);


                // Display the selected certificates.
                Console.WriteLine("Number of certificates: {0}{1}",
                    scollection.Count, Environment.NewLine);
                X509Certificate2Enumerator en = scollection.GetEnumerator();


                // SingleSelection yields at most one certificate; if the user cancels, the
                // collection is empty and nothing is saved.
                while (en.MoveNext())
                {
                    X509Certificate2 x509 = en.Current;
                    // The certificate is later looked up by friendly name. Two certificates
                    // with the same friendly name would be indistinguishable. It is saved before
                    // the details below, which only go to the console.
                    App.config.certificatoPersonale = x509.FriendlyName;
                    Config.SalvaConfigurazioni(App.config, App.pathConfig);
                    try
                    {
                        byte[] rawdata = x509.RawData;
                        Console.WriteLine("Content Type: {0}{1}", X509Certificate2.GetCertContentType(rawdata), Environment.NewLine);
                        Console.WriteLine("Friendly Name: {0}{1}", x509.FriendlyName, Environment.NewLine);
                        Console.WriteLine("Certificate Verified?: {0}{1}", x509.Verify(), Environment.NewLine);
                        Console.WriteLine("Simple Name: {0}{1}", x509.GetNameInfo(X509NameType.SimpleName, true), Environment.NewLine);
                        Console.WriteLine("Signature Algorithm: {0}{1}", x509.SignatureAlgorithm.FriendlyName, Environment.NewLine);
                        Console.WriteLine("Public Key: {0}{1}", x509.PublicKey.Key.ToXmlString(false), Environment.NewLine);
                        Console.WriteLine("Has Private Key: {0}{1}", x509.HasPrivateKey, Environment.NewLine);
                        Console.WriteLine("Certificate Archived?: {0}{1}", x509.Archived, Environment.NewLine);
                        Console.WriteLine("Length of Raw Data: {0}{1}", x509.RawData.Length, Environment.NewLine);
                        // Shows the details dialog modally after the console output; Reset then
                        // releases the certificate's resources.
                        X509Certificate2UI.DisplayCertificate(x509);
                        x509.Reset();
                    }
                    catch (Exception)
                    {
                        Console.WriteLine("Information could not be written out for this certificate.");
                    }
                }
                store.Close();
            }else if(dialog == System.Windows.MessageBoxResult.No)
            {
                // Clearing the name makes EsisteCertificatoPersonale false.
                App.config.certificatoPersonale = "";
                Config.SalvaConfigurazioni(App.config, App.pathConfig);
            }

        }

    }


}
