/*
 * Loads a private key and certificate chain into BouncyCastle types, either from a PKCS#12 file
 * read from a path with a password, or from an X509Certificate2 already in memory. The path
 * constructors store the path (and password) and then call processCert in file mode. The
 * X509Certificate2 constructor calls processCert(false). The parameterless constructor loads
 * nothing, so Chain and Akp stay null. Results are exposed only through the read-only Chain and
 * Akp properties.
 */
using System.IO;
using System.Linq;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Pkcs;
using Org.BouncyCastle.Security;
using Org.BouncyCastle.X509;

namespace AlriNex
{
    // A wrapper to allow getting a certificate chain from a certificate file
    class Cert
    {
        #region ProprietàPubbliche
        /// <summary>
        /// Filled by processCert: in file mode with every certificate of the chain stored for the
        /// chosen alias, in the same order the store returns them; in certificate mode with that
        /// single certificate.
        /// </summary>
        private Org.BouncyCastle.X509.X509Certificate[] chain;
        public Org.BouncyCastle.X509.X509Certificate[] Chain {
            get { return chain; }
        }

        /// <summary>
        /// Private key taken from the chosen store entry, or the private half of the key pair
        /// converted from Protetto.
        /// </summary>
        private Org.BouncyCastle.Crypto.AsymmetricKeyParameter akp;
        public Org.BouncyCastle.Crypto.AsymmetricKeyParameter Akp {
            get { return akp; }
        }

        private string path = "";
        public string Path {
            get { return path; }
        }

        /// <summary>
        /// Defaults to an empty string, so the path-only constructor opens the store with an empty
        /// password char array.
        /// </summary>
        private string password = "";
        public string Password {
            get { return password; }
            set { password = value; }
        }


        /// <summary>
        /// Source for processCert(false); assigning it after construction does not reload Chain or
        /// Akp.
        /// </summary>
        private System.Security.Cryptography.X509Certificates.X509Certificate2 protetto;

        public System.Security.Cryptography.X509Certificates.X509Certificate2 Protetto
        {
            get { return protetto; }
            set { protetto = value; }
        }
        #endregion ProprietàPubbliche


        public Cert()
        {
            
        }

        public Cert(string cpath)
        {
            path = cpath;
            this.processCert();
        }

        public Cert(string cpath, string cpassword)
        {
            path = cpath;
            // Password must be set before processCert runs, since the store load reads it.
            Password = cpassword;
            this.processCert();
        }

        public Cert(System.Security.Cryptography.X509Certificates.X509Certificate2 certificato, string cpassword)
        {
            Protetto = certificato;
            Password = cpassword;
            this.processCert(false);
        }

        /// <summary>
        /// Estrapola le proprietà dal certificato
        /// </summary>
        /// <param name="fromFile"></param>
        private void processCert(bool fromFile = true)
        {
            if (fromFile)
            {
                string alias = null;
                Pkcs12Store pk12 = new Pkcs12StoreBuilder().Build();
                pk12.Load(new FileStream(Path, FileMode.Open, FileAccess.Read), password.ToCharArray());

                //Estrapolo le chiavi e la chain dei certificati applicabili,
                // sostanzialmente anche le CAs emittenti.. o il certificato di una CRL...
                //Potrebbero essere degli array con anche più di una chiave considerabile
                foreach (var a in pk12.Aliases)
                {
                    // Walks the aliases until one holds a key entry. If none does, alias is left
                    // as the last alias visited, or null when the store is empty.
                    alias = (string)a;
                    if (pk12.IsKeyEntry(alias)) {
                        break;
                    }
                }
                //Squadro la chiave per poter circolare tra vari sistemi di crypto
                akp = pk12.GetKey(alias).Key;
                // Converts the store entries into plain BouncyCastle certificates, index for
                // index.
                Org.BouncyCastle.Pkcs.X509CertificateEntry[] chainTemp = pk12.GetCertificateChain(alias);
                chain = new Org.BouncyCastle.X509.X509Certificate[chainTemp.Length];
                for (int k = 0; k < chainTemp.Length; ++k) {
                    chain[k] = chainTemp[k].Certificate;
                }
            }
            else
            {
                // Needs a certificate that carries an accessible private key; only the private
                // half of the converted pair is kept.
                akp = DotNetUtilities.GetKeyPair(Protetto.PrivateKey).Private;
                Org.BouncyCastle.X509.X509Certificate cp = DotNetUtilities.FromX509Certificate(Protetto);
                // No issuer certificates are added here, so the chain has length 1.
                chain = new Org.BouncyCastle.X509.X509Certificate[] { cp };
            }
        }  
    }
}
