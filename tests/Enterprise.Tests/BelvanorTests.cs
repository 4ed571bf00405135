/*
 * Tests the Belvanor control in two ways. First, hosted on a shown form, it is sent UDP datagrams
 * on the loopback and must raise Nuovo_Numero on the test's own thread and write matching lines to
 * LOGCHIE.PIX beside its assembly. Second, its non-public Register and Unregister methods, called
 * by reflection, must add and then remove its keys under HKEY_CLASSES_ROOT. Both tests act on the
 * real machine: a local port and the registry.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;

namespace Enterprise.Tests
{
    public class BelvanorTests
    {
        [Fact]
        public void Controllo_ospitato_solleva_Nuovo_Numero_dai_datagrammi()
        {
            var numeri = new BlockingCollection<string>();
            // Con LOGCHIE.PIX accanto alla dll ogni numero vi e' annotato
            string log = Path.Combine(Path.GetDirectoryName(typeof(BelvanorLibrary.BelvanorLibrary).Assembly.Location), "LOGCHIE.PIX");
            // Empties the log first, so the Contains checks below see only lines from this run.
            File.WriteAllText(log, "");
            // Any event raised off this thread is recorded as "altro thread" and so fails the
            // Equal check below.
            int threadForm = Thread.CurrentThread.ManagedThreadId;
            using (var form = new Form())
            {
                var controllo = new BelvanorLibrary.BelvanorLibrary();
                // L'evento arriva sul thread del controllo
                controllo.Nuovo_Numero += n => numeri.Add(Thread.CurrentThread.ManagedThreadId == threadForm ? n : "altro thread");
                form.Controls.Add(controllo);
                form.Show();
                using (var udp = new UdpClient())
                {
                    foreach (var testo in new[] { "CID Caller Number 0612345678", "phone" })
                    {
                        var b = Encoding.ASCII.GetBytes(testo);
                        udp.Send(b, b.Length, "127.0.0.1", 514);
                        string numero = null;
                        // Makes up to 500 tries 10 ms apart, about 5 s, running the form's pending
                        // messages between tries. If nothing arrives, numero stays null and the
                        // assertion fails.
                        for (int t = 0; t < 500 && !numeri.TryTake(out numero); t++)
                        {
                            Application.DoEvents();
                            Thread.Sleep(10);
                        }
                        Assert.Equal(testo == "phone" ? "anonymous" : "0612345678", numero);
                    }
                }
            }
            // Chiuso dal contenitore, il controllo smette di ascoltare
            for (int t = 0; t < 300 && !File.ReadAllText(log).Contains("Servizio Async : STOP"); t++)
            {
                Application.DoEvents();
                Thread.Sleep(10);
            }
            // The wait above ends after 300 tries, about 3 s, so a STOP line logged later than
            // that fails here.
            Assert.Contains("Servizio Async : STOP", File.ReadAllText(log));
            Assert.Contains("Nuovo Numero : 0612345678", File.ReadAllText(log));
            File.Delete(log);
        }

        [Fact]
        public void Registrazione_aggiunge_e_toglie_le_chiavi_del_controllo()
        {
            Type t = typeof(BelvanorLibrary.BelvanorLibrary);
            string chiave = @"CLSID\{" + BelvanorLibrary.BelvanorLibrary.ClassId + "}";
            MethodInfo Funzione(string nome) => t.GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Static);

            Funzione("Register").Invoke(null, new object[] { t });
            using (var k = Registry.ClassesRoot.OpenSubKey(chiave))
            {
                Assert.NotNull(k.OpenSubKey("Control"));
                Assert.Equal("131457", k.OpenSubKey("MiscStatus").GetValue(""));
                Assert.Equal(t.Assembly.CodeBase, k.OpenSubKey("InprocServer32").GetValue("CodeBase"));
                Assert.Equal("{6B1C6F0E-3A52-4E8B-9C1D-5F2A7B8E4D31}", k.OpenSubKey("TypeLib").GetValue(""));
            }
            Funzione("Unregister").Invoke(null, new object[] { t });
            // The CLSID key and its InprocServer32 subkey must survive Unregister. Both are used
            // below without a null check, so removing them would throw instead of failing an
            // assertion.
            using (var k = Registry.ClassesRoot.OpenSubKey(chiave))
            {
                Assert.Null(k.OpenSubKey("Control"));
                Assert.Null(k.OpenSubKey("TypeLib"));
                Assert.Null(k.OpenSubKey("InprocServer32").GetValue("CodeBase"));
            }
        }
    }
}
