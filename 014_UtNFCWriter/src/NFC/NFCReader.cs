/*
 * Wraps the Windows smart-card API in winscard.dll through P/Invoke. The constructor opens a
 * user-scope context and stores it in a static field, so each new instance replaces the shared
 * context. Watch polls all readers on a background thread and records which reader holds a card.
 * Trasmetti connects to that reader for each command and disconnects afterwards.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace Quavidex.QuadernoLibrary.NFC
{
    /// <summary>
    /// Lettore NFC attraverso PC/SC (winscard): elenca i lettori, segnala l'arrivo e la rimozione
    /// della carta e le invia i comandi.
    /// </summary>
    public class NFCReader
    {
        /// <summary>
        /// Both events are raised on the watcher thread, not on the UI thread.
        /// </summary>
        public event Action CardInserted;
        public event Action CardEjected;

        const int SCARD_SCOPE_USER = 0;
        const int SCARD_SHARE_SHARED = 2;
        const int SCARD_PROTOCOL_T0 = 1, SCARD_PROTOCOL_T1 = 2;
        const int SCARD_LEAVE_CARD = 0;
        const int SCARD_STATE_UNAWARE = 0, SCARD_STATE_CHANGED = 0x2, SCARD_STATE_PRESENT = 0x20;
        /// <summary>
        /// SCardGetStatusChange returns this when nothing changed within its wait time.
        /// </summary>
        const int SCARD_E_TIMEOUT = unchecked((int)0x8010000A);

        /// <summary>
        /// Uses the Unicode layout to match the W entry points, and rgbAtr is a fixed 36-byte array
        /// stored inline in the struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        struct SCARD_READERSTATE
        {
            public string szReader;
            public IntPtr pvUserData;
            public int dwCurrentState;
            public int dwEventState;
            public int cbAtr;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 36)]
            public byte[] rgbAtr;
        }

        /// <summary>
        /// Protocol header for SCardTransmit, where cbPciLength is the size of this struct: two
        /// ints, 8 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential)]
        struct SCARD_IO_REQUEST
        {
            public int dwProtocol;
            public int cbPciLength;
        }

        [DllImport("winscard.dll")]
        static extern int SCardEstablishContext(int dwScope, IntPtr pvReserved1, IntPtr pvReserved2, out IntPtr phContext);
        [DllImport("winscard.dll", CharSet = CharSet.Unicode, EntryPoint = "SCardListReadersW")]
        static extern int SCardListReaders(IntPtr hContext, string mszGroups, char[] mszReaders, ref int pcchReaders);
        [DllImport("winscard.dll", CharSet = CharSet.Unicode, EntryPoint = "SCardGetStatusChangeW")]
        static extern int SCardGetStatusChange(IntPtr hContext, int dwTimeout, [In, Out] SCARD_READERSTATE[] rgReaderStates, int cReaders);
        [DllImport("winscard.dll", CharSet = CharSet.Unicode, EntryPoint = "SCardConnectW")]
        static extern int SCardConnect(IntPtr hContext, string szReader, int dwShareMode, int dwPreferredProtocols, out IntPtr phCard, out int pdwActiveProtocol);
        [DllImport("winscard.dll")]
        static extern int SCardTransmit(IntPtr hCard, ref SCARD_IO_REQUEST pioSendPci, byte[] pbSendBuffer, int cbSendLength, IntPtr pioRecvPci, byte[] pbRecvBuffer, ref int pcbRecvLength);
        [DllImport("winscard.dll")]
        static extern int SCardDisconnect(IntPtr hCard, int dwDisposition);

        static IntPtr contesto;
        /// <summary>Il lettore su cui si trova la carta: Utilizzatori le scrive attraverso questo.</summary>
        static string lettoreConCarta;

        public NFCReader()
        {
            // A failed context leaves contesto at zero. The constructor does not throw;
            // GetReadersList reports the error later.
            if (SCardEstablishContext(SCARD_SCOPE_USER, IntPtr.Zero, IntPtr.Zero, out contesto) != 0)
                contesto = IntPtr.Zero;
        }

        public List<string> GetReadersList()
        {
            int lunghezza = 0;
            // The first call passes a null buffer and only asks for the length needed, in
            // characters.
            if (contesto == IntPtr.Zero || SCardListReaders(contesto, null, null, ref lunghezza) != 0)
                throw new Exception("Error SCardListReaders");
            var nomi = new char[lunghezza];
            if (SCardListReaders(contesto, null, nomi, ref lunghezza) != 0)
                throw new Exception("Error SCardListReaders");
            // The names come back as a multi-string, each ended by NUL with an extra NUL at the
            // end, so empty entries are dropped.
            return new string(nomi).Split(new[] { '\0' }, StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        /// <summary>Sorveglia i lettori in un thread e solleva CardInserted e CardEjected.</summary>
        public void Watch()
        {
            // The reader list is taken once. Starting each reader in UNAWARE makes the first wait
            // report its current state at once, so a card already present raises CardInserted.
            var stati = GetReadersList().Select(n => new SCARD_READERSTATE { szReader = n, dwCurrentState = SCARD_STATE_UNAWARE, rgbAtr = new byte[36] }).ToArray();
            new Thread(() =>
            {
                while (true)
                {
                    // Each wait lasts at most 1000 ms. A timeout loops again, and any other error
                    // ends the thread.
                    int esito = SCardGetStatusChange(contesto, 1000, stati, stati.Length);
                    if (esito == SCARD_E_TIMEOUT) continue;
                    if (esito != 0) return;
                    for (int i = 0; i < stati.Length; i++)
                    {
                        if ((stati[i].dwEventState & SCARD_STATE_CHANGED) == 0) continue;
                        bool primaPresente = (stati[i].dwCurrentState & SCARD_STATE_PRESENT) != 0;
                        bool presente = (stati[i].dwEventState & SCARD_STATE_PRESENT) != 0;
                        // The reported state, minus the CHANGED bit, becomes the known state for
                        // the next wait, so each transition is raised once.
                        stati[i].dwCurrentState = stati[i].dwEventState & ~SCARD_STATE_CHANGED;
                        if (presente && !primaPresente)
                        {
                            // Only the most recent reader with a card is kept, and Trasmetti reads
                            // this shared field.
                            lettoreConCarta = stati[i].szReader;
                            CardInserted?.Invoke();
                        }
                        else if (!presente && primaPresente)
                        {
                            lettoreConCarta = null;
                            CardEjected?.Invoke();
                        }
                    }
                }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Invia un comando (APDU) alla carta e ne rende la risposta senza lo stato 90 00.</summary>
        internal static byte[] Trasmetti(byte[] comando)
        {
            if (lettoreConCarta == null) throw new Exception("Nessuna carta sul lettore");
            if (SCardConnect(contesto, lettoreConCarta, SCARD_SHARE_SHARED, SCARD_PROTOCOL_T0 | SCARD_PROTOCOL_T1, out IntPtr carta, out int protocollo) != 0)
                throw new Exception("Error SCardConnect");
            try
            {
                var pci = new SCARD_IO_REQUEST { dwProtocol = protocollo, cbPciLength = Marshal.SizeOf(typeof(SCARD_IO_REQUEST)) };
                // 258 bytes leaves room for a 256-byte response plus the two status bytes.
                var risposta = new byte[258];
                int lunghezza = risposta.Length;
                // Fails on a transport error, on a reply shorter than the status word, or on any
                // status other than 90 00.
                if (SCardTransmit(carta, ref pci, comando, comando.Length, IntPtr.Zero, risposta, ref lunghezza) != 0 || lunghezza < 2
                    || risposta[lunghezza - 2] != 0x90 || risposta[lunghezza - 1] != 0x00)
                    throw new Exception("Error SCardTransmit");
                // For example, a 6-byte reply ending in 90 00 returns its first 4 bytes.
                return risposta.Take(lunghezza - 2).ToArray();
            }
            finally
            {
                // Runs after every command, whether it succeeded or failed, and leaves the card as
                // it is.
                SCardDisconnect(carta, SCARD_LEAVE_CARD);
            }
        }
    }
}
