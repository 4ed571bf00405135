/*
 * Seals the PDF at App.parametri.percorso for one signature position and replaces the file in
 * place. The certificate comes either from the configured personal certificate or from
 * RegistraCertificato, which loads a bundled PFX and adds it to the current user's store if no
 * certificate with its friendly name is there. Each Sign call writes a "[Firmato]" copy in the
 * same folder, which is then moved over the original. For the first position, when no personal
 * certificate is used, an extra Sign call without a position runs before the one with the
 * signature image.
 */
using System;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace AlriNex
{
    class pdfsealer
    {
        public static void iniziadigitale(PosizioneFirma daFirmare)
        {
            Cert cert = null;
            if (App.config.EsisteCertificatoPersonale)
            {
                // The personal certificate is loaded by CertUtils and converted through Cert's
                // in-memory path, using App.password.
                cert = new Cert(CertUtils.CaricaCertificato(App.config.certificatoPersonale), App.password);
            }
            else
            {
                //Carico il certificato (registro del sistema/file p12)
                cert = RegistraCertificato();
            }
            string fileName = Path.GetFileName(App.parametri.percorso);
            string cartella = Path.GetDirectoryName(App.parametri.percorso);
            var idx = App.parametri.firme.IndexOf(daFirmare);
            string pdfOld = App.parametri.percorso;
            // For example, C:\docs\a.pdf gives C:\docs\[Firmato]a.pdf.
            string pdfnew = cartella + @"\[Firmato]" + fileName;

            // Both Sign calls read pdfOld and write pdfnew. The move after the first call puts its
            // output at pdfOld, which equals percorso, before the second call reads it.
            PDFSigner signer = new PDFSigner(pdfOld, pdfnew, cert);
            
            // Runs only for the first position in firme, and only with the bundled certificate.
            if (idx == 0 && !App.config.EsisteCertificatoPersonale)
            {
                //Applico al pdf il certificato..
                File.AppendAllText(App.fileLog, "Applico il certificato al pdf" + Environment.NewLine);
                // Passes false and no position, unlike the later call that passes true and
                // daFirmare.
                signer.Sign(App.parametri.motivo, "Quaderno Elettronico", "", false, null);
                
                //Sovrescrivo..
                File.Delete(pdfOld);
                File.Move(pdfnew, App.parametri.percorso);
            }

            //Applico al pdf la firma ottica + ultimo certificato..
            File.AppendAllText(App.fileLog, "Applico la firma al pdf" + Environment.NewLine);
            signer.Sign(App.parametri.motivo, daFirmare.nominativo, "", true, daFirmare);

            //Sovrascrivo alla fine..
            File.Delete(pdfOld);
            // The original file is deleted first, so the move can reuse its name.
            File.Move(pdfnew, App.parametri.percorso);
        }

        public static Cert RegistraCertificato()
        {
            Cert cert = null;
            try
            {
                //Il certificato viene caricato solo se non è già installato.. potrebbe essere presente sul repository windows
                //installato da un altro utente...
                File.AppendAllText(App.fileLog, "Verifico se il certificato è installato" + Environment.NewLine);
                // Used both to label the loaded certificate and to test whether the store already
                // holds it.
                string friendlyName = "Quaderno Elettronico Firma";

                string p12Pswd = "YOUR_P12_PASSWORD";

                File.AppendAllText(App.fileLog, "Percorso certificato: " + AppDomain.CurrentDomain.BaseDirectory + Environment.NewLine);
                string certPath = AppDomain.CurrentDomain.BaseDirectory + @"\risorse\quadernofirma.pfx";
                //Verifico se il file è bloccato..
                if (File.Exists(certPath) && !CertUtils.IsFileLocked(new FileInfo(certPath)))
                {
                    // The returned Cert is read from the file and does not depend on the store;
                    // the X509Certificate2 below is loaded separately for store installation.
                    cert = new Cert(AppDomain.CurrentDomain.BaseDirectory + @"\risorse\quadernofirma.pfx", p12Pswd);
                    X509Certificate2 certificatoX509 = new X509Certificate2(certPath, p12Pswd, X509KeyStorageFlags.UserKeySet);
                    certificatoX509.FriendlyName = friendlyName;
                    // A certificate already installed under this friendly name is not added again.
                    if (!CertUtils.EsisteCertificato(friendlyName))
                    {
                        CertUtils.AddCertToStore(certificatoX509, StoreName.My, StoreLocation.CurrentUser);
                    }
                }
                else {
                    File.AppendAllText(App.fileLog, "L'utente corrente non ha accesso al certificato!" + Environment.NewLine);
                }
            }
            catch (Exception ex)
            {
                // Errors are only logged. The method returns whatever cert was set before the
                // failure, possibly null.
                File.AppendAllText(App.fileLog, "Errore certificato: " + ex.Message + Environment.NewLine);
            }
            return cert;
        }
    }
}
