/*
 * Helpers for a signature-tablet desktop program. They detect the attached pad and choose its
 * layout metrics, put a logo on the pad, and check the installed signature library's version in
 * the registry. They also manage the per-executable browser-emulation registry value, look for an
 * installed PDF reader, turn a PDF into an HTML page of rendered JPEG pages, resize or crop
 * images, read the company code from a configuration file and serialize objects to XML. Most
 * methods share state through static fields of App: they append to App.fileLog and write results
 * such as App.Tavoletta, App.Pad, App.licenza and App.fileHtml. They log errors instead of
 * throwing, except the XML helpers, GeneraHtml and ControlloConfAzienda, which let failures reach
 * the caller.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using FlWizCOMLib;
using System.Windows;

namespace AlriNex
{
    /// <summary>
    /// Pad detection and logo display, driven by App configuration flags and reporting through
    /// App.fileLog and App.Tavoletta.
    /// </summary>
    internal static class STUUtils
    {
        #region Metodi Interni

        /// <summary>
        /// Connects through the wizard COM control and classifies the pad by PadWidth. It returns
        /// true whenever PadConnect succeeds, even for an unsupported width, so callers must also
        /// check App.Tavoletta. It returns false when the connection fails or any exception is
        /// caught and logged.
        /// </summary>
        internal static bool RilevoModello()
        {
            bool toRet = false;
            try
            {
                File.AppendAllText(App.fileLog, "Verifico Presenza di una tavoletta STU" + Environment.NewLine);
                
                // The control is created late-bound from its CLSID, so a missing registration only
                // shows up when CreateInstance fails, and that failure is caught and logged below.
                Type typeWizCtl = Type.GetTypeFromCLSID(new Guid("{7AA34BD8-C52E-4F8B-A890-B478A209071E}"));
                FlWizCOMLib.WizCtl pad = (FlWizCOMLib.WizCtl)System.Activator.CreateInstance(typeWizCtl);

                // Setto la licenza per l'utilizzo dei driver nuovi
                if (App.libNuove)
                    pad.Licence = "WACOM_SIGNATURE_SDK_LICENCE_KEY";

                if (pad.PadConnect() == true)
                {
                    System.Console.WriteLine("Pad detected: " + pad.PadWidth + " x " + pad.PadHeight);
                    // Width 320 gives a profile with the signature line at Y 100, who at 130, why
                    // at 150, fonts 10/12/16 and buttons 110 wide. Width 800 gives 300/360/390
                    // with fonts 16/22/32. Any other width sets Nessuna and leaves App.Pad as it
                    // was.
                    switch (pad.PadWidth)
                    {
                        case 320:
                            File.AppendAllText(App.fileLog, "Rilevato modello 430 " + Environment.NewLine);
                            App.Tavoletta = App.Tavolette.Quattroetrenta;
                            App.Pad = new tPad("STU-430 or ePad", 100, 130, 150, 10, 12, 16, 110);
                            break;
                        case 800:
                            File.AppendAllText(App.fileLog, "Rilevato modello 530-540 " + Environment.NewLine);
                            App.Tavoletta = App.Tavolette.Cinquetrenta;
                            App.Pad = new tPad("STU-520 or STU-530 or STU-540", 300, 360, 390, 16, 22, 32, 110);
                            break;
                        default:
                            File.AppendAllText(App.fileLog, "Modello non compatibile " + Environment.NewLine);
                            App.Tavoletta = App.Tavolette.Nessuna;
                            break;
                    }

                    // Set after the switch, so an unsupported model still reports a successful
                    // detection.
                    toRet = true;
                    // Resetto perché ho notato che se ci sono resti della vecchia schermata, la libreria va in errore
                    // Non piazzo più il logo al momento dell'apertura del driver perchè mi è stato segnalato da alcuni utenti che la nuova immagine non è sempre visualizzata correttamente

                    pad.Reset();                   
                    // Display after Reset pushes the cleared screen to the pad before the
                    // connection is released for later users of the device.
                    pad.Display();
                    pad.PadDisconnect();
                }
                else
                    File.AppendAllText(App.fileLog, "Impossibile connettersi al tablet STU" + Environment.NewLine);

            }
            catch (FileNotFoundException fnf)
            {
                File.AppendAllText(App.fileLog, "Impossibile inizializzare i driver Wacom - assicurati che le librerie Signature SDK e i componenti .NET siano stati installati. " + fnf.Message + Environment.NewLine);
            }
            catch (Exception e)
            {
                File.AppendAllText(App.fileLog, "Impossibile inizializzare il tablet: " + e.Message + Environment.NewLine);
            }


            return toRet;
        }
        /// <summary>
        /// Shows a logo on the pad by one of two paths. In a remote session it talks to the tablet
        /// directly and sends a raw bitmap. Otherwise it uses the wizard control, and only when
        /// App.libNuove is set. All failures are logged, and none reach the caller.
        /// </summary>
        internal static void VisualizzaLogo()
        {
            try
            {
                FlWizCOMLib.WizCtl pad;

                // In sessione remota scrivo il logo direttamente sulla tavoletta tramite le librerie STU
                if (App.config.RDP)
                {
                    // Tablet and ProtocolHelper are created late-bound from their CLSIDs, the same
                    // way the wizard control is created elsewhere in this class.
                    wgssSTU.Tablet tablet = (wgssSTU.Tablet)System.Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{20002178-1165-4D38-A7F5-B169DE2045C1}")));
                    wgssSTU.ProtocolHelper protocolHelper = (wgssSTU.ProtocolHelper)System.Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{2000CF89-E182-40AD-A8C2-5694987EA5DF}")));
                    wgssSTU.IUsbDevice usbDevice = null;

                    // With RemoteFX the pad is reached as a redirected USB device, and the first
                    // one enumerated is used. Without it, the serial port and baud rate come from
                    // App.config.
                    if (App.config.RemoteFX)
                    {
                        wgssSTU.UsbDevices usbDevices = (wgssSTU.UsbDevices)System.Activator.CreateInstance(Type.GetTypeFromCLSID(new Guid("{2000D7A5-64F7-4826-B56E-85ACC618E4D6}")));
                        // Having no device throws, and the outer catch only logs the message.
                        if (usbDevices.Count == 0)
                            throw new Exception("Nessuna Tavoletta Wacom STU rilevata!");

                        usbDevice = usbDevices[0];
                    }

                    wgssSTU.IErrorCode errorCode;
                    if (App.config.RemoteFX)
                        errorCode = tablet.usbConnect(usbDevice, true);
                    else
                        errorCode = tablet.serialConnect(App.config.com, (uint)App.config.baud, true);

                    // A non-zero error code ends the method through the outer catch, with the
                    // library's own message logged.
                    if (errorCode.value != 0)
                        throw new Exception(errorCode.message);

                    // The capability gives the screen width and height that the image conversion
                    // below needs.
                    wgssSTU.ICapability capability = tablet.getCapability();
                    tablet.getInformation();

                    // logo_studio.png takes priority over logo.png; with neither an exception
                    // follows. The tablet is disconnected and the logo released in any case.
                    Image logo = null;
                    try
                    {
                        if (File.Exists(App.currDir + "\\Risorse\\logo_studio.png"))
                            logo = Image.FromFile(App.currDir + "\\Risorse\\logo_studio.png");
                        else if (File.Exists(App.currDir + "\\Risorse\\logo.png"))
                            logo = Image.FromFile(App.currDir + "\\Risorse\\logo.png");
                        else
                            throw new Exception("Immagine logo non presente!");

                        // The logo is re-encoded as PNG bytes in memory because flattenColor24
                        // takes encoded image data, not an Image object.
                        MemoryStream stream = new MemoryStream();
                        logo.Save(stream, ImageFormat.Png);
                        // The result is raw 24-bit pixel data for the screen size from capability,
                        // so it matches the 24-bit encoding mode passed to writeImage.
                        byte[] bitmapData = (byte[])protocolHelper.flattenColor24(stream.ToArray(), capability.screenWidth, capability.screenHeight);
                        tablet.writeImage((byte)wgssSTU.encodingMode.EncodingMode_24bit, bitmapData);

                        protocolHelper = null;
                        stream.Dispose();
                    }
                    finally
                    {
                        logo?.Dispose();
                        tablet.disconnect();
                    }
                    tablet = null;
                    // Returning here means a remote session never reaches the wizard-control path,
                    // whatever App.libNuove says.
                    return;
                }

                // Outside a remote session, nothing is shown unless App.libNuove is set.
                if (!App.libNuove)
                    return;

                File.AppendAllText(App.fileLog, "Visualizzo logo alla fine" + Environment.NewLine);

                Type typeWizCtl = Type.GetTypeFromCLSID(new Guid("{7AA34BD8-C52E-4F8B-A890-B478A209071E}"));
                pad = (FlWizCOMLib.WizCtl)System.Activator.CreateInstance(typeWizCtl);

                // Setto la licenza per l'utilizzo dei driver nuovi
                if (App.libNuove)
                    pad.Licence = "WACOM_SIGNATURE_SDK_LICENCE_KEY";

                if (pad.PadConnect() == true)
                {
                    System.Console.WriteLine("Pad detected: " + pad.PadWidth + " x " + pad.PadHeight);

                    // Only width 800 is accepted here, unlike RilevoModello, which also accepts
                    // 320. A 320-wide pad is set to Nessuna and disconnected. App.Tavoletta is
                    // overwritten in both cases.
                    switch (pad.PadWidth)
                    {
                        case 800:
                            File.AppendAllText(App.fileLog, "Rilevato modello 530-540 " + Environment.NewLine);
                            App.Tavoletta = App.Tavolette.Cinquetrenta;
                            break;
                        default:
                            File.AppendAllText(App.fileLog, "Modello non compatibile " + Environment.NewLine);
                            App.Tavoletta = App.Tavolette.Nessuna;
                            pad.PadDisconnect();
                            break;
                    }

                    if (App.Tavoletta == App.Tavolette.Cinquetrenta)
                    {
                        try
                        {
                            // logo_studio.png is preferred over logo.png. If neither file exists,
                            // the pad screen is left unchanged and nothing is logged.
                            if (File.Exists(App.currDir + "\\Risorse\\logo_studio.png"))
                            {
                                // Reset clears earlier objects so the image is the only thing
                                // drawn, centred both ways, when Display runs.
                                pad.Reset();
                                ((IWizCtl2)pad).AddObject(ObjectType.ObjectImage, "Image", "center", "middle", App.currDir + "\\Risorse\\logo_studio.png");
                                pad.Display();
                            }
                            else if (File.Exists(App.currDir + "\\Risorse\\logo.png"))
                            {
                                pad.Reset();
                                ((IWizCtl2)pad).AddObject(ObjectType.ObjectImage, "Image", "center", "middle", App.currDir + "\\Risorse\\logo.png");
                                pad.Display();
                            }

                        }
                        catch (Exception e)
                        {
                            File.AppendAllText(App.fileLog, "Errore nella visualizzazione del logo: " + e.Message + Environment.NewLine);
                            // The cleanup has its own try, so a failing Reset or PadDisconnect is
                            // logged separately and does not hide the first error already logged.
                            try
                            {
                                if (pad != null)
                                {
                                    pad.Reset();
                                    pad.PadDisconnect();
                                }
                            }
                            catch (Exception e2)
                            {
                                File.AppendAllText(App.fileLog, "Disconnessione non riuscita: " + e2.Message + Environment.NewLine);
                            }
                        }
                    }
                }
                else
                    File.AppendAllText(App.fileLog, "Impossibile connettersi al tablet" + Environment.NewLine);

            }
            catch (FileNotFoundException fnf)
            {
                // A FileNotFoundException here usually means an interop assembly could not be
                // loaded, so it gets its own message telling the user to install the components.
                string msg = "Impossibile inizializzare la libreria Wacom Signature Control - assicurati che i componenti siano installati.  Ulteriori informazioni:\n\n" + fnf.Message;
                File.AppendAllText(App.fileLog, msg + Environment.NewLine);
            }
            catch (Exception e)
            {
                File.AppendAllText(App.fileLog, e.Message + Environment.NewLine);
            }
        }
        /// <summary>
        /// Reads the default value of InprocServer32 under a fixed CLSID to find the DLL path. It
        /// returns true only when that file exists and its product major version is above 3: major
        /// 4 gives true, major 3 gives false. A missing key makes a later call throw, and that
        /// exception is logged and yields false.
        /// </summary>
        internal static bool ControlloVersione()
        {
            // Attenzione, pare che nei computer dove ci sono le vecchie librerie sotto non si riesce a leggere la versione e viene generata una eccezione.....
            bool toRet = false;
            try
            {

                var clsidKey = Microsoft.Win32.Registry.ClassesRoot.OpenSubKey("CLSID\\{963B1D81-38B8-492E-ACBE-74801D009E9E}");
                // OpenSubKey returns null for a missing key, and the next member access then
                // throws into the catch below.
                var localServer32Key = clsidKey.OpenSubKey("InprocServer32");
                string dllPath = localServer32Key.GetValue("").ToString();

                if (File.Exists(dllPath))
                {
                    var versionInfo = FileVersionInfo.GetVersionInfo(dllPath);
                    var version = versionInfo.ProductMajorPart;
                    // ProductMajorPart is the first field of the product version, so "4.x" passes
                    // and "3.x" does not.
                    if (version > 3)
                    {
                        toRet = true;
                    }
                }
            }
            
            catch (Exception exc)
            {
                File.AppendAllText(App.fileLog, "Errore recupero versione librerie Florentis: " + exc.Message + Environment.NewLine);
            }

            return toRet;
        }

        #endregion
    }

    /// <summary>
    /// Layout metrics for one pad model: the Y positions of the signature line, the who text and
    /// the why text, the button width, and three OLE fonts for text, buttons and the signature
    /// line.
    /// </summary>
    internal class tPad
    {
        /// <summary>
        /// All three fonts use this face and differ only in size.
        /// </summary>
        private string padFont = "Verdana";
        public string Model;
        public stdole.IFontDisp TextFont;
        public stdole.IFontDisp ButtonFont;
        public stdole.IFontDisp SigLineFont;
        public int signatureLineY;
        public int whoY;
        public int whyY;
        public int buttonWidth;

        /// <summary>
        /// Costruttore per la classe tPad
        /// </summary>
        /// <param name="model">La stringa che identifica quale tavoletta di firma utilizzare</param>
        /// <param name="signatureLineY">Posizione Y sulla tavoletta in px del segno di cui firmare il documento</param>
        /// <param name="whoY">Posizione Y sulla tavoletta in px del segno con la qualifica di chi firma il documento</param>
        /// <param name="whyY">Posizione Y sulla tavoletta in px del segno con la motivazione di chi firma il documento</param>
        /// <param name="textFontSize">Grandezza caratteri per la scritta di testo nella tavoletta</param>
        /// <param name="buttonFontSize">Grandezza caratteri per i bottoni nella tavoletta</param>
        /// <param name="signLineSize">Grandezza caratteri per il segno di firma nella tavoletta</param>
        /// <param name="buttonWidth">Larghezza dei bottoni da disegnare sulla tavoletta</param>
        internal tPad (string model, int signatureLineY, int whoY, int whyY, int textFontSize, int buttonFontSize, int signLineSize, int buttonWidth)
        {
            // The font sizes are not stored; each one is turned straight into its own font object
            // below.
            this.Model = model;
            this.signatureLineY = signatureLineY;
            this.whoY = whoY;
            this.whyY = whyY;
            this.buttonWidth = buttonWidth;
            this.TextFont = SetFontProperties(this.padFont, textFontSize);
            this.ButtonFont = SetFontProperties(this.padFont, buttonFontSize);
            this.SigLineFont = SetFontProperties(this.padFont,signLineSize);
        }


        /// <summary>
        /// Funzione per impostare le proprietà dei font da utilizzare sulla tavoletta
        /// </summary>
        /// <param name="fontName">Nome del font</param>
        /// <param name="fontSize">Font Size</param>
        /// <returns>Oggetto di tipo IFontDisp valorizzato per la visualizzazione del testo a partire dalle caratteristiche indicate sulla tavoletta</returns>
        private stdole.IFontDisp SetFontProperties (string fontName, int fontSize)
        {
            // Each call makes a new StdFont object, so the three fonts are independent and
            // changing one does not affect the others.
            stdole.IFontDisp toRet = (stdole.IFontDisp)new stdole.StdFontClass();
            toRet.Name = fontName;
            toRet.Size = fontSize;

            return toRet;
        }

    }

    /// <summary>
    /// A plain pair of float coordinates.
    /// </summary>
    internal class Vertice
    {
        public float X { get; set; }
        public float Y { get; set; }

        public Vertice(float x, float y)
        {
            X = x;
            Y = y;
        }
    }

    /// <summary>
    /// Registry, browser-emulation, PDF-to-HTML, image and configuration helpers. Most of them log
    /// failures to App.fileLog and return a neutral value instead of throwing.
    /// </summary>
    public static class Helper
    {
        #region Costanti Interne
        /// <summary>
        /// Under HKEY_CURRENT_USER the key has no Wow6432Node, on 32-bit and 64-bit systems alike.
        /// </summary>
        private static string BrowserEmulationKey = "SOFTWARE\\Microsoft\\Internet Explorer\\Main\\FeatureControl\\FEATURE_BROWSER_EMULATION";
        #endregion

        #region Metodi Interni
        /// <summary>
        ///  This function returns the root internet explorer key (32-bit or 64-bit OS)
        /// </summary>
        /// <returns></returns>
        private static string InternetExplorerRootKey
        {
            // On a 64-bit OS the path goes through Wow6432Node, so it is built from the OS
            // bitness, not from the bitness of this process.
            get
            {
                if (Environment.Is64BitOperatingSystem)
                    return "SOFTWARE\\\\Wow6432Node\\\\Microsoft\\\\Internet Explorer";

                return "SOFTWARE\\\\Microsoft\\\\Internet Explorer";
            }
        }
        /// <summary>
        /// Returns the major version of the installed browser component, or 0 when the key or value
        /// is missing, has no dot, has a non-numeric prefix, or when reading fails.
        /// </summary>
        public static int GetInternetExplorerMajorVersion()
        {
            int result = 0;

            // Questa operazione richiede i permessi da Amministratore
            try
            {
                using Microsoft.Win32.RegistryKey increg = Microsoft.Win32.Registry.LocalMachine.OpenSubKey(InternetExplorerRootKey);

                if (increg != null)
                {
                    // the svcVersion key is only available in IE 9 and higher
                    object value = increg.GetValue("svcVersion", null) ?? increg.GetValue("Version", null);

                    // svcVersion is preferred, and Version is read only when svcVersion is absent.
                    if (value != null)
                    {
                        string version = value.ToString();
                        int separator = version.IndexOf('.');
                        // Only the text before the first dot is parsed: "11.789.19041.0" gives 11.
                        // A value with no dot leaves result at 0.
                        if (separator != -1)
                        {
                            int.TryParse(version.Substring(0, separator), out result);
                        }
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (System.UnauthorizedAccessException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (Exception e)
            {
                System.IO.File.AppendAllText(App.fileLog, "Errore: " + e.Message + Environment.NewLine);
            }

            return result;
        }
        /// <summary>
        /// Reads the emulation value stored for this executable under the current user. A missing
        /// key or missing value returns Default.
        /// </summary>
        public static BrowserEmulationVersion GetBrowserEmulationVersion()
        {
            BrowserEmulationVersion result = BrowserEmulationVersion.Default;

            // Questa operazione richiede i permessi da Amministratore
            try
            {
                using Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BrowserEmulationKey, true);

                if (key != null)
                {
                    // The value name is the executable's file name without its directory, because
                    // the emulation feature looks up entries by executable file name.
                    string programName = System.IO.Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                    object value = key.GetValue(programName, null);

                    if (value != null)
                    {
                        // Any stored integer is cast to the enum, including a number that matches
                        // no named member.
                        result = (BrowserEmulationVersion)Convert.ToInt32(value);
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (System.UnauthorizedAccessException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (Exception e)
            {
                System.IO.File.AppendAllText(App.fileLog, "Errore: " + e.Message + Environment.NewLine);
            }
            return result;
        }
        /// <summary>
        /// Writes Default by deleting the executable's value, where false means no error if the
        /// value is already absent. Any other version is stored as a DWORD. It returns true only
        /// when the key could be opened, because OpenSubKey does not create a missing key.
        /// </summary>
        public static bool SetBrowserEmulationVersion(BrowserEmulationVersion browserEmulationVersion)
        {
            bool result = false;

            // Questa operazione richiede i permessi da Amministratore
            try
            {
                using Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(BrowserEmulationKey, true);


                if (key != null)
                {
                    string programName = System.IO.Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                    if (browserEmulationVersion != BrowserEmulationVersion.Default)
                    {
                        // if it's a valid value, update or create the value
                        key.SetValue(programName, (int)browserEmulationVersion, Microsoft.Win32.RegistryValueKind.DWord);
                    }
                    else
                    {
                        // otherwise, remove the existing value
                        key.DeleteValue(programName, false);
                    }

                    System.IO.File.AppendAllText(App.fileLog, "Impostata versione web browser: " + browserEmulationVersion.ToString() + Environment.NewLine);

                    result = true;
                }
            }
            catch (System.Security.SecurityException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (System.UnauthorizedAccessException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (Exception e)
            {
                System.IO.File.AppendAllText(App.fileLog, "Errore: " + e.Message + Environment.NewLine);
            }

            return result;
        }
        /// <summary>
        /// Maps the detected browser major version to an emulation value and stores it. 11 or above
        /// gives Version11, and 10, 9 and 8 map to themselves. Anything else, including the 0
        /// returned when reading fails, falls back to Version7.
        /// </summary>
        public static bool SetBrowserEmulationVersion()
        {
            int ieVersion = GetInternetExplorerMajorVersion();

            BrowserEmulationVersion emulationCode;
            if (ieVersion >= 11)
            {
                emulationCode = BrowserEmulationVersion.Version11;
            }
            else
            {
                switch (ieVersion)
                {
                    case 10:
                        emulationCode = BrowserEmulationVersion.Version10;
                        break;
                    case 9:
                        emulationCode = BrowserEmulationVersion.Version9;
                        break;
                    case 8:
                        emulationCode = BrowserEmulationVersion.Version8;
                        break;
                    default:
                        emulationCode = BrowserEmulationVersion.Version7;
                        break;
                }
            }

            return SetBrowserEmulationVersion(emulationCode);
        }
        /// <summary>
        /// True when a non-Default emulation value is stored for this executable, which also covers
        /// a read that fails and returns Default.
        /// </summary>
        public static bool IsBrowserEmulationSet()
        {
            System.IO.File.AppendAllText(App.fileLog, "Leggo versione di web browser impostata" + Environment.NewLine);
            return GetBrowserEmulationVersion() != BrowserEmulationVersion.Default;
        }
        /// <summary>
        /// Controllo la presenza di una installazione di Adobe acrobat reader
        /// </summary>
        /// <returns></returns>
        public static bool CheckAdobeReader()
        {
            // Returns true when a reader installation is found. It looks in HKLM SOFTWARE for the
            // vendor key, or under SOFTWARE\Policies when the vendor key is absent, and returns
            // false at once when Policies is also missing.
            bool adobeNonTrovato = false;
            try
            {
                //Firma digitale non deve essere disponibile se non installata Adobe Readear
                //Verifico se installato Adobe sul Companion visto che ..presumibilmente è lo stesso pc
                Microsoft.Win32.RegistryKey softwareRoot = null;
                Microsoft.Win32.RegistryKey adobeRoot = null;
                softwareRoot = Microsoft.Win32.Registry.LocalMachine.OpenSubKey("SOFTWARE");
                if (softwareRoot != null)
                {
                    adobeRoot = softwareRoot.OpenSubKey("Adobe");
                    if (adobeRoot == null)
                    {
                        Microsoft.Win32.RegistryKey policiesRoot = softwareRoot.OpenSubKey("Policies");                                        
                        if (policiesRoot == null)
                            return false;
                        adobeRoot = policiesRoot.OpenSubKey("Adobe");
                    }
                }

                if (adobeRoot != null)
                {
                    Microsoft.Win32.RegistryKey ar = adobeRoot.OpenSubKey("Acrobat Reader");

                    if (ar != null)
                    {
                        var sottoChiavi = ar.GetSubKeyNames();                                              
                        // With a "DC" subkey, the install path must name an existing directory.
                        // With no "DC" subkey but any other version subkey, true is returned
                        // without checking a path. An empty reader key gives false.
                        if (sottoChiavi.Contains("DC"))
                        {
                            try
                            {
                                //Se versione 64
                                Microsoft.Win32.RegistryKey acrobatDC = null;
                                // The path is looked up under the reader's DC key first, and then
                                // under a second product key's DC\InstallPath.
                                Microsoft.Win32.RegistryKey dcKey = ar.OpenSubKey("DC");

                                if( dcKey != null)
                                    acrobatDC = dcKey.OpenSubKey("InstallPath");

                                //Se versione 32
                                if(acrobatDC==null)
                                    acrobatDC =  adobeRoot.OpenSubKey("Adobe Acrobat").OpenSubKey("DC").OpenSubKey("InstallPath");
                               
                                if (acrobatDC != null)
                                {
                                    // The install directory is the key's default value. An empty
                                    // value or a directory that no longer exists leaves the result
                                    // false.
                                    string str = acrobatDC.GetValue("").ToString();
                                    if (!string.IsNullOrEmpty(str) && Directory.Exists(str))
                                        adobeNonTrovato = true;
                                }

                            }
                            catch (Exception dcError)
                            {
                                // The rewrapped exception goes to the outer general catch, which
                                // logs it and returns the current result.
                                throw new Exception("Chiave di registro Adobe Acrobat DC non trovata: " + dcError.Message);
                            }
                        }
                        else if (sottoChiavi.Length != 0)
                            adobeNonTrovato = true;
                    }
                }
            }
            catch (System.Security.SecurityException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (System.UnauthorizedAccessException)
            {
                System.IO.File.AppendAllText(App.fileLog, "L'utente non ha i permessi per leggere dal registro di Windows" + Environment.NewLine);
            }
            catch (Exception e)
            {
                System.IO.File.AppendAllText(App.fileLog, "Errore: " + e.Message + Environment.NewLine);
            }

            return adobeNonTrovato;
        }
        /// <summary>
        /// Renders each page of the PDF at App.parametri.percorso to a JPEG in App.tempFolder and
        /// writes an HTML page that stacks the images full width. App.isHtml is set and
        /// App.fileHtml is turned into a full path first. Errors from the PDF or rendering
        /// libraries reach the caller.
        /// </summary>
        internal static void GeneraHtml()
        {
            File.AppendAllText(App.fileLog, "Preparo HTML" + Environment.NewLine);
            // Attivo flag su html caricato
            App.isHtml = true;
            // Setto il nome del file html che utilizzerò come dummy
            App.fileHtml = Path.Combine(App.tempFolder, App.fileHtml);

            // Cancello il file html..senza chiedere supporto
            File.Delete(App.fileHtml);

            // Genera immagini a partire dal pdf
            List<string> imageFilePaths = new List<string>();

            // Document object
            iTextSharp.text.pdf.PdfReader inputPdfFile = new iTextSharp.text.pdf.PdfReader(App.parametri.percorso);

            // Page enumeration


            int nPages = inputPdfFile.NumberOfPages;
            // The reader is opened only to count the pages, then closed before Ghostscript opens
            // the same file for rendering.
            inputPdfFile.Close();

            // create full path to the document
            string inputPdfPath = App.parametri.percorso;
            string imagePath = App.tempFolder;

            // Pages are numbered from 1. A three-page PDF gives html_page_1.jpeg to
            // html_page_3.jpeg, which replace files left by an earlier run, and a PDF with no
            // pages gives an empty body.
            for (int pageIdx = 1; pageIdx <= nPages; ++pageIdx)
            {
                imagePath = Path.Combine(App.tempFolder, string.Format("html_page_{0}.jpeg", pageIdx));
                // Each page is rendered at 300 by 300 resolution into imagePath.
                GhostscriptSharp.GhostscriptWrapper.GeneratePageThumb(inputPdfPath, imagePath, pageIdx, 300, 300);
                imageFilePaths.Add(imagePath);
            }

            // Preparo buffer per scrivere html
            StringBuilder html_content = new StringBuilder();

            // Scrivo header dummy
            html_content.AppendLine(@"<!DOCTYPE html>");
            html_content.AppendLine(@"<html>");
            html_content.AppendLine(@"<head>");
            html_content.AppendLine(@"</head>");
            html_content.AppendLine(@"<body>");

            // Inserisco immagine all'interno dell'html
            foreach (string imageFile in imageFilePaths)
            {
                // The image source is the absolute local path, inserted unchanged into a
                // single-quoted attribute. The width style scales each page to the page width.
                html_content.AppendLine(@"<div><img src='" + imageFile + "' style='width:100%;'></div>");
            }

            html_content.AppendLine(@"</body>");
            html_content.AppendLine(@"</html>");

            File.WriteAllText(App.fileHtml, html_content.ToString());
        }


        /// <summary>
        ///  Resize the image to the specified width and height.
        /// </summary>
        /// <param name="image">The image to resize.</param>
        /// <param name="width">The width to resize to.</param>
        /// <param name="height">The height to resize to.</param>
        /// <returns>The resized image.</returns>
        internal static Bitmap ResizeImage(Image image, int width, int height)
        {
            // The output has exactly the requested size, so the aspect ratio is not preserved:
            // 400x300 into 200x200 squeezes the width by half and the height by a third.
            var destRect = new Rectangle(0, 0, width, height);
            var destImage = new Bitmap(width, height);

            // The using disposes the caller's image, so the caller must not use it after this
            // call.
            using (image)
            {
                destImage.SetResolution(image.HorizontalResolution, image.VerticalResolution);

                using (var graphics = Graphics.FromImage(destImage))
                {
                    // SourceCopy replaces destination pixels, alpha included, instead of blending
                    // them with the empty bitmap.
                    graphics.CompositingMode = System.Drawing.Drawing2D.CompositingMode.SourceCopy;
                    graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                    graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                    graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.HighQuality;
                    graphics.PixelOffsetMode = System.Drawing.Drawing2D.PixelOffsetMode.HighQuality;

                    using (var wrapMode = new System.Drawing.Imaging.ImageAttributes())
                    {
                        // TileFlipXY mirrors pixels at the edges for the bicubic filter, which
                        // keeps the blank area outside the image from blending into the border.
                        wrapMode.SetWrapMode(System.Drawing.Drawing2D.WrapMode.TileFlipXY);
                        graphics.DrawImage(image, destRect, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel, wrapMode);
                    }
                }
            }

            return destImage;
        }

        internal static Bitmap cropAtRect(string image, Rectangle dest, Rectangle source)
        {
            // The bitmap is dest.Width by dest.Height and filled white, so any part that source
            // does not cover stays white. Example: dest (0,0,200,100) with source (50,50,400,200)
            // draws a region 400x200 pixels wide starting at 50,50, shrunk to half size.
            Bitmap bmpCrop = new Bitmap(dest.Width, dest.Height);

            // Assigno background
            using (Graphics gr = Graphics.FromImage(bmpCrop))
            {
                gr.FillRectangle(Brushes.White, 0, 0, dest.Width, dest.Height);
            }

            // Disposing the loaded image when the block ends releases the lock that Image.FromFile
            // keeps on the file.
            using (Bitmap src = (Bitmap)Image.FromFile(image))
            {
                using (Graphics g = Graphics.FromImage(bmpCrop))
                {
                    // The source rectangle is scaled to fit dest, so different sizes stretch
                    // or shrink the crop.
                    g.DrawImage(src, dest, source, GraphicsUnit.Pixel);
                }
            }

            return bmpCrop;
        }

        #endregion

        #region Metodi Pubblici
        /// <summary>
        /// NOTA: Questa funzione verifica se il file posizionato nel percorso standard di installazione di Quaderno Elettronico contiene un cod. azienda.
        /// Ovviamente è necessario che il programma risieda in quel percorso per il corretto funzionamento
        /// </summary>
        /// <returns>Vero o falso - Se vero imposta il cod. di licenza per l'installazione di Quaderno Elettronico in esecuzione</returns>
        internal static bool ControlloConfAzienda()
        {
            // Reads AZIENDA.PIX from App.configFolder and takes characters 1 to 5 of its first
            // line as the company code. A code strictly between 0 and 99999 is stored in
            // App.licenza and returns true. A missing file or an unusable code shows a warning and
            // returns false.
            string filePathAzienda = Path.GetFullPath(Path.Combine(App.configFolder, "AZIENDA.PIX"));

            if (File.Exists(filePathAzienda))
            {
                // The first character is skipped: a first line "X01234..." gives "01234", which
                // parses to 1234. An empty file or a first line shorter than six characters throws
                // here, and the exception reaches the caller.
                string firstLine = File.ReadAllLines(filePathAzienda)[0].Substring(1, 5);
                int licenza;

                Int32.TryParse(firstLine,out licenza);

                // A prefix that does not parse leaves licenza at 0, which this check rejects.
                if (licenza > 0 && licenza <99999)
                    App.licenza = licenza;
                else
                {
                    MessageBox.Show("Attenzione, non è possibile ricavare il codice azienda dell'installazione di Quaderno Elettronico!", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                    return false;
                }
            }
            else
            {
                MessageBox.Show("Attenzione, il programma non risiede nel percorso predefinito!", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Exclamation);
                return false;
            }

            return true;
        }

      
        #endregion
    }

    /// <summary>
    ///  Funzioni di utilità per la conversione e la serializzazione XML.
    /// </summary>
    public static class XmlUtils
    {
        /// <summary>
        ///  This function returns a string of XML by writing the
        /// XmlDocument to an XmlTextWriter.
        /// </summary>

        public static string GetXMLAsString(System.Xml.XmlDocument xml)
        {
            // A null document returns an empty string. Otherwise the XML is written with the
            // default XmlTextWriter settings, so it has no indentation.
            string sXML = "";

            if (xml != null)
            {
                System.IO.StringWriter writer = new System.IO.StringWriter();
                System.Xml.XmlTextWriter xw = new System.Xml.XmlTextWriter(writer);
                xml.WriteTo(xw);
                sXML = writer.ToString();
            }

            return sXML;
        }

        /// <summary>
        /// Write object to an XML file
        /// </summary>
        /// <param name="XmlFilename">XML file name.</param>
        internal static void SerializeObjectToXMLFile<T>(string XmlFilename, T obj)
        {
            // A null or empty file name returns silently, and nothing is written. An existing file
            // is overwritten.
            if (XmlFilename == null || XmlFilename == "") return;            
            
            try
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
                // Writes the object.
                using (System.Xml.XmlWriter writer = System.Xml.XmlWriter.Create(XmlFilename))
                {
                    // Serialization errors, such as a type the XmlSerializer cannot handle, are
                    // rethrown to the caller.
                    xs.Serialize(writer, obj);
                }
            }
            catch (Exception e)
            {                
                throw e;
            }            
        }

        /// <summary>
        /// Read object from an XML file
        /// </summary>
        /// <param name="XmlFilename">XML file name.</param>
        internal static T DeserializeXMLFileToObject<T>(string XmlFilename)
        {
            // A null or empty file name returns default(T). A missing file or bad XML throws to
            // the caller.
            T obj = default(T);

            if (XmlFilename == null || XmlFilename == "") return default(T);

            try
            {
                System.Xml.Serialization.XmlSerializer xs = new System.Xml.Serialization.XmlSerializer(typeof(T));
                using (System.IO.FileStream fs = new System.IO.FileStream(XmlFilename, System.IO.FileMode.Open, System.IO.FileAccess.Read))
                {
                    // The FileStream is opened read-only and closed by the using block even when
                    // deserialization fails.
                    obj = (T)xs.Deserialize(fs);
                } 
            }
            catch (Exception e)
            {
                throw e;
            }

            return obj;
        }
    }

}
