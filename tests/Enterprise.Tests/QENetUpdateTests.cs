/*
 * Checks that QEApiClient.VersioneOnline reads a program's version from the zip files kept under a
 * folder named after it on a local AreaPrivataApi.Server.
 */
using System;
using System.IO;
using QENetUpdate.Utili;
using Xunit;

namespace Enterprise.Tests
{
    public class QENetUpdateTests
    {
        [Fact]
        public void VersioneOnline_dallo_zip_di_aggiornamento()
        {
            string cartella = Path.Combine(Path.GetTempPath(), "agg_" + Guid.NewGuid().ToString("N"));
            // cloudbck.exe is a folder that holds one zip per version.
            Directory.CreateDirectory(Path.Combine(cartella, "cloudbck.exe"));
            File.WriteAllText(Path.Combine(cartella, "cloudbck.exe", "2.10.0.zip"), "zip");
            File.WriteAllText(Path.Combine(cartella, "cloudbck.exe", "2.9.3.zip"), "zip");
            File.WriteAllText(Path.Combine(cartella, "utenti.txt"), "apiqeaggiornamenti:API_PASSWORD_PLACEHOLDER\n");
            int porta = GmailTests.PortaLibera();
            var server = new AreaPrivataApi.Server(porta, cartella);
            server.Avvia();
            try
            {
                var client = new QEApiClient("http://127.0.0.1:" + porta + "/Areaprivata/Api/v1/");

                // 2.10.0 wins over 2.9.3, so versions are compared as numbers, not as text; an
                // unknown program yields an empty string.
                Assert.Equal("2.10.0", client.VersioneOnline("cloudbck.exe"));
                Assert.Equal("", client.VersioneOnline("manca.exe"));
            }
            finally
            {
                server.Ferma();
            }
        }
    }
}
