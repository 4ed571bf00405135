/*
 * Listens for UDP text datagrams on port 514 on every local address and turns caller-number
 * messages into the Nuovo_Numero event of a COM-visible WinForms control. The constructor binds
 * the socket, runs test() to resolve and ping the interface host, then starts a BackgroundWorker
 * whose DoWork loops on a blocking Receive until cancellation. Each parsed number is posted with
 * BeginInvoke, so handlers run on the control's thread. Worker messages and test results go
 * through add_log, which writes newest-first into LOGCHIE.PIX beside the assembly. Dispose closes
 * the socket, which ends the blocked Receive, and then cancels the worker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;
using Microsoft.VisualBasic.Devices;

namespace BelvanorLibrary
{
    /// <summary>
    /// With ClassInterfaceType.None, COM clients see only _BelvanorLibrary and the events
    /// interface; the events interface is named by its reflection name, where '+' joins the outer
    /// and nested type.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    [Microsoft.VisualBasic.ComClass(BelvanorLibrary.ClassId, BelvanorLibrary.InterfaceId, BelvanorLibrary.EventsId)]
    [ComSourceInterfaces("BelvanorLibrary.BelvanorLibrary+__BelvanorLibrary")]
    [Guid(BelvanorLibrary.ClassId)]
    public class BelvanorLibrary : UserControl, BelvanorLibrary._BelvanorLibrary
    {
        /// <summary>
        /// These constants also feed the Guid attributes on the class and both nested interfaces,
        /// so changing one changes the COM identity that registered clients look up.
        /// </summary>
        public const string ClassId = "81F71529-0F1C-3905-94E5-82ADBB9DFB5B";
        public const string InterfaceId = "916F51ED-11DA-317B-988E-427C2B5032C5";
        public const string EventsId = "2994FDB9-EBD0-4708-9197-D2B90E261E4F";

        public delegate void Nuovo_NumeroEventHandler(string numero);

        /// <summary>
        /// Raised with the text after a marker, or "anonymous"; ListenUDP always raises it through
        /// BeginInvoke.
        /// </summary>
        public event Nuovo_NumeroEventHandler Nuovo_Numero;

        private IContainer components;
        private UdpClient udpcUDPClient;
        private BackgroundWorker BGW;
        /// <summary>
        /// Receive takes this by ref and overwrites it with each sender's endpoint, so after the
        /// first datagram it no longer holds Any:514.
        /// </summary>
        private IPEndPoint ipeRemoteIpEndPoint = new IPEndPoint(IPAddress.Any, 514);
        private string testoRicevuto = "";
        /// <summary>
        /// Holds the single entry "0" until test() succeeds in replacing it with the DNS results.
        /// </summary>
        private string[] _ip = new string[] { "0" };
        private string _nome = "belvanor";
        private byte[] byteRicevuti;
        /// <summary>
        /// Matched against lowercased text, so the markers must stay lowercase.
        /// </summary>
        private string marcatoreNumero = "cid caller number";
        private string marcatoreNome = "cid caller name";
        private string marcatorePhone = "phone";
        private readonly Network network = new Network();

        public BelvanorLibrary()
        {
            // Added first in the invocation list, so every raised number is logged before handlers
            // added later run, and the event is never null.
            Nuovo_Numero += numero => return_Nuovo_Numero(numero);
            try
            {
                InitializeComponent();
                udpcUDPClient = new UdpClient();
                // ReuseAddress must be set before Bind to take effect; it lets the bind share port
                // 514 with another socket that also allows reuse.
                udpcUDPClient.Client.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                udpcUDPClient.Client.Bind(ipeRemoteIpEndPoint);
                // Runs after the client exists, so the null check in test() passes; its result is
                // only logged and startup goes on either way.
                test();
                BGW = new BackgroundWorker();
                BGW.DoWork += BGW_DoWork;
                BGW.RunWorkerCompleted += BGW_RunWorkerCompleted;
                BGW.ProgressChanged += BGW_ProgressChanged;
                // ReportProgress throws unless this is true, and ListenUDP sends all its messages
                // through it.
                BGW.WorkerReportsProgress = true;
                BGW.WorkerSupportsCancellation = true;
                BGW.RunWorkerAsync();
            }
            catch (Exception ex)
            {
                // A failure here, such as port 514 already held at Bind, is only logged; the
                // control still builds but has no listener.
                add_log(ex.ToString());
            }
        }

        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
                // Closing the client makes the worker's blocked Receive return with an error, so
                // the loop can see the cancellation.
                if (disposing)
                {
                    // Anche quando il contenitore lo chiude: la porta 514 si libera e l'ascolto finisce
                    udpcUDPClient?.Close();
                    BGW?.CancelAsync();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Name = "TaltavelCHIECNTR";
            this.Size = new Size(203, 97);
            this.ResumeLayout(false);
        }

        [ComRegisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Register(Type t)
        {
            // Registration and unregistration with regasm are both handed to the BELVANOR class.
            BELVANOR.RegasmRegisterControl(t);
        }

        [ComUnregisterFunction]
        [EditorBrowsable(EditorBrowsableState.Never)]
        private static void Unregister(Type t)
        {
            BELVANOR.RegasmUnregisterControl(t);
        }

        /// <summary>
        /// Declared with new, so it runs only when called through this type or the COM interface; a
        /// call through IDisposable or a Control reference takes the Dispose(bool) path instead.
        /// Each step has its own try so a failed Close still cancels the worker.
        /// </summary>
        public new void Dispose()
        {
            try
            {
                udpcUDPClient.Close();
            }
            catch (Exception ex)
            {
                add_log(ex.Message);
            }
            try
            {
                BGW.CancelAsync();
                BGW.Dispose();
                GC.SuppressFinalize(this);
                // Pumps queued window messages, such as pending BeginInvoke and progress
                // callbacks, before returning.
                Application.DoEvents();
            }
            catch (Exception ex)
            {
                add_log(ex.Message);
            }
        }

        /// <summary>
        /// Exposed to COM clients as DispId 2; it only calls Dispose().
        /// </summary>
        public new void Finalize()
        {
            Dispose();
        }

        public string path_errori
        {
            get
            {
                try
                {
                    // The same file that add_log writes, next to this assembly's file.
                    return Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "LOGCHIE.PIX");
                }
                catch (Exception ex)
                {
                    add_log(ex.Message);
                    // A fixed word rather than a path, so callers can tell a failed lookup by this
                    // value.
                    return "errore";
                }
            }
        }

        public string[] ip
        {
            // Returns the field itself, filled by the last successful test().
            get { return _ip; }
        }

        public string nome_interfaccia
        {
            get { return _nome; }
        }

        public string nome_computer
        {
            get { return Dns.GetHostName(); }
        }

        public string dominio
        {
            // Returns an empty string when the properties cannot be read.
            get
            {
                try
                {
                    IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
                    return properties.DomainName;
                }
                catch (Exception ex)
                {
                    add_log(ex.Message);
                    return "";
                }
            }
        }

        public string host
        {
            get
            {
                try
                {
                    IPGlobalProperties properties = IPGlobalProperties.GetIPGlobalProperties();
                    return properties.HostName;
                }
                catch (Exception ex)
                {
                    add_log(ex.Message);
                    return "";
                }
            }
        }

        /// <summary>
        /// Checks run in order and the first failure returns false with its reason logged; an empty
        /// address list also returns false. Every address is pinged even after one fails, and the
        /// result is true only if all replied.
        /// </summary>
        public bool test()
        {
            try
            {
                if (udpcUDPClient == null)
                {
                    add_log("Esito Test -> Servizio già avviato o non Inizializzato");
                    add_log("Esito Test -> False");
                    return false;
                }
                if (!network.IsAvailable)
                {
                    add_log("Esito Test -> Nessuna RETE trovata");
                    add_log("Esito Test -> False");
                    return false;
                }
                // GetHostEntry throws when the name cannot be resolved; the outer catch then
                // returns false and _ip keeps its earlier value.
                _ip = DnsLookup(nome_interfaccia);
                if (ip.Length == 0)
                {
                    add_log("Esito Test -> Nessuna interfaccia BELVANOR trovata");
                    add_log("Esito Test -> False");
                    return false;
                }
                bool esito = true;
                foreach (string indirizzo in ip)
                {
                    try
                    {
                        // An exception from a ping counts as a failure for that address only.
                        if (!network.Ping(indirizzo))
                        {
                            add_log("Esito Test -> Errore ping interfaccia ip : " + indirizzo);
                            esito = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        add_log("Esito Test -> Errore ping interfaccia ip : " + indirizzo + " Error : " + ex.Message);
                        esito = false;
                    }
                }
                add_log("Esito Test -> " + esito.ToString());
                return esito;
            }
            catch (Exception ex)
            {
                add_log("Esito Test -> Errore Generico : " + ex.Message);
                add_log("Esito Test -> False");
                return false;
            }
        }

        /// <summary>
        /// Runs on a pool thread and returns only when ListenUDP leaves its loop.
        /// </summary>
        private void BGW_DoWork(object sender, DoWorkEventArgs e)
        {
            try
            {
                ListenUDP();
            }
            catch (Exception ex)
            {
                // ReportProgress hands the message to BGW_ProgressChanged, which logs it.
                BGW.ReportProgress(0, ex.Message);
            }
        }

        private void BGW_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            try
            {
                string messaggio = Convert.ToString(e.UserState);
                add_log("Servizio Async : " + messaggio);
            }
            catch (Exception ex)
            {
                add_log(ex);
            }
        }

        private void BGW_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            try
            {
                add_log("Servizio Async : STOP");
            }
            catch (Exception ex)
            {
                add_log(ex);
            }
        }

        private void ListenUDP()
        {
            try
            {
                BGW.ReportProgress(0, "Servizio Async : START");
                // Checked only between datagrams; CancelAsync alone cannot stop a Receive that is
                // waiting, which is why Dispose closes the socket first.
                while (!BGW.CancellationPending)
                {
                    try
                    {
                        byteRicevuti = udpcUDPClient.Receive(ref ipeRemoteIpEndPoint);
                        // Example: "  CID Caller Number 123 " becomes "cid caller number 123",
                        // matches the first marker, and gives "123".
                        testoRicevuto = Encoding.ASCII.GetString(byteRicevuti).Trim().ToLower();
                        // The handler is copied once, so it cannot become null between the check
                        // and the call; it runs on the control's thread, where it may touch the UI.
                        Nuovo_NumeroEventHandler handler = Nuovo_Numero;
                        // Order decides the case: text with both the number and name markers
                        // yields the number; the name marker always yields "anonymous"; "phone"
                        // anywhere in the text is checked last.
                        if (testoRicevuto.Contains(marcatoreNumero))
                        {
                            // Only the first occurrence counts, and everything after the marker,
                            // including any trailing words, becomes the number.
                            string numero = testoRicevuto.Substring(testoRicevuto.IndexOf(marcatoreNumero) + marcatoreNumero.Length).Trim();
                            if (handler != null)
                            {
                                // BeginInvoke needs the control's window handle and throws
                                // InvalidOperationException without one, which the catch below
                                // reports; it does not wait, so Receive resumes at once.
                                BeginInvoke(handler, numero);
                            }
                        }
                        else if (testoRicevuto.Contains(marcatoreNome))
                        {
                            if (handler != null)
                            {
                                BeginInvoke(handler, "anonymous");
                            }
                        }
                        else if (testoRicevuto.Contains(marcatorePhone))
                        {
                            // The +1 skips one separator after "phone"; text that ends right at the
                            // marker leaves an empty remainder.
                            string numero = testoRicevuto.Substring(Math.Min(testoRicevuto.IndexOf(marcatorePhone) + marcatorePhone.Length + 1, testoRicevuto.Length)).Trim();
                            // Example: "phone" alone gives Min(0 + 5 + 1, 5) = 5 and an empty
                            // remainder, so "anonymous" is sent.
                            if (numero == "")
                            {
                                numero = "anonymous";
                            }
                            if (handler != null)
                            {
                                BeginInvoke(handler, numero);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Receive blocks, so closing the client in Dispose ends it with this
                        // interruption, in any language; it is expected on shutdown and not reported.
                        if (!(ex is SocketException se && se.SocketErrorCode == SocketError.Interrupted))
                        {
                            // The loop keeps going after a reported error, so one bad datagram
                            // does not stop listening.
                            BGW.ReportProgress(0, ex.Message);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                BGW.ReportProgress(0, ex.Message);
            }
        }

        /// <summary>
        /// Returns every address in the entry, IPv4 and IPv6 alike, as text in the order DNS gave
        /// them.
        /// </summary>
        private string[] DnsLookup(string hostNameOrAddress)
        {
            List<string> indirizzi = new List<string>();
            IPHostEntry entry = Dns.GetHostEntry(hostNameOrAddress);
            foreach (IPAddress address in entry.AddressList)
            {
                indirizzi.Add(address.ToString());
            }
            return indirizzi.ToArray();
        }

        /// <summary>
        /// The subscribing lambda discards the returned string; only the log line matters.
        /// </summary>
        private string return_Nuovo_Numero(string numero)
        {
            add_log("Nuovo Numero : " + numero);
            return numero;
        }

        /// <summary>
        /// Swallows everything so that logging never throws into its callers.
        /// </summary>
        private void add_log(Exception exc)
        {
            try
            {
                add_log(exc.Message);
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Writes only when the file already exists, so creating LOGCHIE.PIX beside the assembly
        /// turns logging on. Each call reads the whole file and rewrites it, and any I/O error is
        /// dropped.
        /// </summary>
        private void add_log(string log)
        {
            try
            {
                string location = Assembly.GetExecutingAssembly().Location;
                string percorso = Path.Combine(Path.GetDirectoryName(location), "LOGCHIE.PIX");
                if (File.Exists(percorso))
                {
                    string testo = "";
                    using (StreamReader reader = new StreamReader(percorso))
                    {
                        testo = testo + "DATA : " + DateTime.Now.ToString() + "\r\n";
                        testo = testo + "LOG : " + log + "\r\n";
                        testo += "-----------------------------------------------------------------------------------------------\r\n";
                        // The old content goes after the new entry, so the newest entry stays at
                        // the top.
                        testo = testo + reader.ReadToEnd() + "\r\n";
                    }
                    using (StreamWriter writer = new StreamWriter(percorso))
                    {
                        writer.Write(testo);
                    }
                }
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Dispatch interface for COM callers; the DispIds are what clients bind to, so they must
        /// stay fixed.
        /// </summary>
        [Guid(BelvanorLibrary.InterfaceId)]
        [ComVisible(true)]
        public interface _BelvanorLibrary
        {
            [DispId(1)]
            void Dispose();

            [DispId(2)]
            void Finalize();

            [DispId(3)]
            string path_errori { [DispId(3)] get; }

            [DispId(4)]
            string[] ip { [DispId(4)] get; }

            [DispId(5)]
            string nome_interfaccia { [DispId(5)] get; }

            [DispId(6)]
            string nome_computer { [DispId(6)] get; }

            [DispId(7)]
            string dominio { [DispId(7)] get; }

            [DispId(8)]
            string host { [DispId(8)] get; }

            [DispId(9)]
            bool test();
        }

        /// <summary>
        /// COM event source; the method name has to match the Nuovo_Numero event so the event
        /// reaches COM sinks.
        /// </summary>
        [ComVisible(true)]
        [Guid(BelvanorLibrary.EventsId)]
        [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
        public interface __BelvanorLibrary
        {
            [DispId(1)]
            void Nuovo_Numero(string numero);
        }
    }
}
