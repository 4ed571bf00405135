using System;
using System.Globalization;
using System.IO;
using System.Windows;
using System.Windows.Media;
using System.Windows.Media.Imaging;
using System.Xml;

namespace AlriNex
{
    /// <summary>
    /// Classe incapsulamento funzioni Namirial SDK
    /// </summary>
    public class NamirialSDK
    {
        private fcx.fcxCore _fcxcore;
        private fcx.fcxTemplateManager _fcxtemplate;
        private fcx.fcxSetting _fcxsetting;
        private fcx.fcxTablets _fcxtablets;
        internal bool init;

        private string _certName;
        private string _templateXml;
        private string _logoXml;
        private XmlElement elem;
        private PosizioneFirma _daFirmare;

        #region Metodi e funzioni

        /// <summary>
        /// Costruttore
        /// </summary>
        public NamirialSDK()
        {
            try
            {
                //preparazione path sdk e configurazione
                _templateXml = System.IO.Path.Combine(App.currDir, "risorse", "template.xml");
                _logoXml = System.IO.Path.Combine(App.currDir, "risorse", "logo.xml");

                //inizio caricamento namirial sdk
                _fcxcore = new fcx.fcxCore();
                _fcxcore.OnGetSpecimenBitmap += _fcxcore_OnGetSpecimenBitmap;
                _fcxcore.OnGetSignatureBackground += _fcxcore_OnGetSignatureBackground;
                _fcxsetting = new fcx.fcxSetting();
                // prendendo il primo valore possiamo ipotizzare di prelevare il nome della tavoletta %uidler%_%model%_%unicodeserialnumber%
                // dove model e unicodeserialnumber potrebbero variare ma non %uidler%

                var currentTablet = CurrentTablet();

                // init becomes true only when both a tablet and a matching certificate are found.
                // Otherwise the user sees an error and init stays false.
                if ((currentTablet != null))
                {
                    currentTablet.SetAsCurrentTablet();
                    _certName = CaricoCertificato();

                    if (!string.IsNullOrEmpty(_certName))
                        init = true;
                    else
                        MessageBox.Show("Non è stato trovato un certificato valido per la firma grafometrica avanzata! ", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Error);
                }
                else
                    MessageBox.Show("Non è stata rilevata una tavoletta compatibile per la firma grafometrica avanzata! ", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
            catch (Exception ex)
            {
                // Any exception from creating the SDK objects or reading tablets and readers ends
                // up here, and init stays false.
                MessageBox.Show("Errore inizializzazione librerie per la firma grafometrica avanzata! " + ex.Message, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Error);
            }
        }

        /// <summary>
        /// Set della firma da apporre
        /// </summary>
        /// <param name="ASpecimen"></param>
        /// <param name="AAccept"></param>
        private void _fcxcore_OnGetSpecimenBitmap(object ASpecimen, ref fcx.fcx_DialogResult AAccept)
        {
            // Every specimen offered by the SDK is accepted without asking the user.
            GetBitmapImageFromBytes((byte[])ASpecimen);
            AAccept = fcx.fcx_DialogResult.fcx_DialogResult_Yes;
        }


        /// <summary>
        /// Si aggiunge la motivazione e le altre informazioni alla pagina firma
        /// </summary>
        /// <param name="ABackgroundBitmap"></param>
        /// <param name="ACanvasBackgroundBitmap"></param>
        /// <param name="AEventHandled"></param>
        private void _fcxcore_OnGetSignatureBackground(ref object ABackgroundBitmap, ref object ACanvasBackgroundBitmap, ref bool AEventHandled)
        {
            // Both backgrounds arrive as encoded image bytes and must be returned the same way,
            // which is why they are decoded and then re-encoded.
            var sfondo = GetBitmapImageFromBytes((byte[])ABackgroundBitmap);
            ABackgroundBitmap = drawTextOnBitmap(sfondo, 1);

            if (ACanvasBackgroundBitmap != null)
            {
                var sfondoCanvas = GetBitmapImageFromBytes((byte[])ACanvasBackgroundBitmap);
                // The canvas text is scaled by the ratio of widths. For example, a canvas 600 wide
                // over a background 300 wide gives a factor of 2, so the font is 22 instead of 11.
                ACanvasBackgroundBitmap = drawTextOnBitmap(sfondoCanvas, sfondoCanvas.Width / sfondo.Width);
            }
            // Tells the SDK that this handler has supplied the background bitmaps.
            AEventHandled = true;
        }

        private byte[] drawTextOnBitmap(BitmapImage bkg, double zoomfactor)
        {
            // With RightToLeft and the origin at bkg.Width, each line ends at the right edge of
            // the image and grows leftwards.
            FormattedText formattedText = new FormattedText(
                "Firmato da: " + _daFirmare.nominativo, 
                new CultureInfo("it-it"),
                System.Windows.FlowDirection.RightToLeft,
                new Typeface("Verdana"),
                11 * zoomfactor,
                System.Windows.Media.Brushes.Green);

            // Create the draw commands that form the new bitmap.
            DrawingVisual drawingVisual = new DrawingVisual();
            DrawingContext drawingContext = drawingVisual.RenderOpen();

            drawingContext.DrawImage(bkg, new System.Windows.Rect(0.0, 0.0, bkg.Width, bkg.Height));

            //https://msdn.microsoft.com/en-us/library/system.windows.media.formattedtext(v=vs.110).aspx
            // Draw a formatted text string into the DrawingContext.
            drawingContext.DrawText(formattedText, new System.Windows.Point(bkg.Width, 0));

            // Draw a formatted text string into the DrawingContext.
            formattedText = new FormattedText(
                "Motivo: " + App.parametri.motivo, 
                new CultureInfo("it-it"),
                System.Windows.FlowDirection.RightToLeft,
                new Typeface("Verdana"),
                11 * zoomfactor,
                System.Windows.Media.Brushes.Green);

            // The row offsets of 0, 10 and 20 grow with zoomfactor, like the font.
            drawingContext.DrawText(formattedText, new System.Windows.Point(bkg.Width, 10 * zoomfactor));

            // Draw a formatted text string into the DrawingContext.
            formattedText = new FormattedText(
                "In data: " + System.DateTime.Now.ToString(),
                new CultureInfo("it-it"),
                System.Windows.FlowDirection.RightToLeft,
                new Typeface("Verdana"),
                11 * zoomfactor,
                System.Windows.Media.Brushes.Green);

            drawingContext.DrawText(formattedText, new System.Windows.Point(bkg.Width, 20 * zoomfactor));
            drawingContext.Close();

            // Create a bitmap and draw the drawing visual into the bitmap.
            RenderTargetBitmap resultBitmap = new RenderTargetBitmap(bkg.PixelWidth, bkg.PixelHeight, 96, 96, PixelFormats.Pbgra32);
            resultBitmap.Render(drawingVisual);

            // Encode the bitmap into a memory stream
            BmpBitmapEncoder encoder = new BmpBitmapEncoder();
            encoder.Frames.Add(BitmapFrame.Create(resultBitmap));
            var ms = new MemoryStream();
            encoder.Save(ms);

            //copy the stream into a byte array
            ms.Position = 0;
            var arr = new byte[ms.Length];
            ms.Read(arr, 0, arr.Length);
            ms.Flush();

            // Return the bytes
            return arr;
        }

        /// <summary>
        /// Carico il bitmap della firma in BitmapImage
        /// </summary>
        /// <param name="b"></param>
        private BitmapImage GetBitmapImageFromBytes(byte[] b)
        {
            BitmapImage result = new BitmapImage();
            result.BeginInit();
            var stream = ImageUtils.GetStreamFromByteArray(b);
            stream.Position = 0;
            result.StreamSource = stream;
            result.EndInit();
            return result;
        }

        /// <summary>
        /// Carico la tavoletta corrente corretta
        /// Sono unico client (usb), quindi prendo il primo dalla lista
        /// </summary>
        /// <returns></returns>
        private fcx.fcxTabletInfo CurrentTablet()
        {
            _fcxtablets = _fcxcore.GetSupportedTablets(true);

            // An empty list of tablets yields null. With several tablets, only the first is used.
            if (_fcxtablets.Count <= 0) return null;
            return _fcxtablets[0];
        }

        /// <summary>
        /// Caricamento certificato dalle proprietà, oppure si prende il primo
        /// </summary>
        /// <returns></returns>
        private string CaricoCertificato()
        {
            var rc = _fcxcore.GetReaders(false, true);

            //i certificati demo contengono la stringa DEMO
            if (App.config.feaUseDemo)
            {
                // The match is case-insensitive because of ToUpper. In demo mode a DEMO reader is
                // preferred, and if none is found the QUADERNO search still runs.
                for (int i = 0; i < rc.Count; i++)
                {
                    if (rc[i].Name.ToUpper().Contains("DEMO"))
                        return rc[i].Name;
                }
            }

            //https://forum.namirial.com/index.php?topic=1054.0 spiega come si forma il card id
            for (int i = 0; i < rc.Count; i++)
            {
                if (rc[i].Name.ToUpper().Contains("QUADERNO"))
                    return rc[i].Name;
            }

            // An empty string means no usable certificate was found; the constructor checks for
            // this.
            return "";
        }

        /// <summary>
        /// Esegue la firma del documento
        /// In teoria si può riusare il template un volta inserito nel template manager
        /// </summary>
        /// <param name="daFirmare"></param>
        public void Sign(PosizioneFirma daFirmare)
        {
            // Kept so that the background callbacks can draw the signer's name.
            _daFirmare = daFirmare;
            // Each key=value pair must end with ';' because the pairs are concatenated into one
            // string.
            var args = "BiometricData=1;";
            args += "BiometricSignatureTemplateId=MEMORY;";
            args += "ShowErrorMessage=1;";
            args += "ShowQuestionMessage=0;";
            args += "LogFileName=" + Path.Combine(App.currDir, "firmacerta.log") + ";";
            args += "OverwriteLog=1;";
            args += "DocInfoNotCompile=1;";
            args += "PdfSignInfoReason=" + App.parametri.motivo + ";";
            args += "PdfSignInfoLocation= " + Environment.MachineName + ";";
            args += "PdfSignInfoContactInfo=" + daFirmare.nominativo + ";";
            args += "WidgetPDFShowTimestamp=0;";
            args += "WidgetPDFAutoText=0;";
            // '|' separates the text rows of the widget. @SIGNINGDATETIME is left for the SDK to
            // fill in.
            args += "WidgetPDFText1=Firmato da: " + daFirmare.nominativo + "|in data: @SIGNINGDATETIME|motivo: " + App.parametri.motivo + "|;";
            args += "WidgetPDFAutoFontSize=0;";
            args += "WidgetPDFTextFontSize=5;";
            args += "BiometricSignaturePdfViewerLayoutOptions=HIDELIST;";
            args += "BiometricSignaturePdfPositionLayoutOptions=SHOWMAXIMIZED;";

            string cr;

            //impostazioni di base per la firma
            _fcxsetting.AdvancedSignatureMouseControlPrimaryMonitorUnlock = false;
            _fcxsetting.AdvancedSignatureShowSignatureFieldsAfterSign = false;
            _fcxsetting.AdvancedSignatureShowSignatureFieldsBeforeSign = false;
            _fcxsetting.AdvancedSignatureShowDocumentAutoStartSignature = true;
            _fcxsetting.AdvancedSignatureShowDocumentAutoConfirmSignature = false;
            _fcxsetting.AdvancedSignatureShownDocumentSignAllMode = false;
            _fcxsetting.AdvancedSignatureShowDocumentInSecondaryMonitor = false;
            _fcxsetting.SignatureOverwriteFile = true;
            _fcxsetting.SignatureSaveSignedFileInSameFolder = true;
            _fcxsetting.SignatureNoPdfSignInfo = true;
            _fcxsetting.SignatureOpenPdfAfterSign = false;
            _fcxsetting.SignaturePdfOriginal = true;
            _fcxsetting.ExpertTabletPCSignatureAreaAutoSize = true;
            _fcxsetting.ExpertTabletPCSignatureEventsEnabled = false;

            //carico il template in memoria
            _fcxtemplate = new fcx.fcxTemplateManager();
            fcx.fcxSignatureField field = _fcxtemplate.Fields.Add();
            // PDF points are 1/72 inch and are converted to template pixels. For example, sinistra
            // 144 at 96 ppi gives 144/72*96 = 192.
            field.Left = (int)Math.Round(daFirmare.sinistra / 72.00 * _fcxtemplate.PixelPerInch);
            // Same conversion, then moved 20 pixels up. For example, sopra 720 at 96 ppi gives
            // 960-20 = 940.
            field.Top = (int)Math.Round(daFirmare.sopra / 72.00 * _fcxtemplate.PixelPerInch) - 20;
            field.Width = 266;
            field.Height = 80;
            // pagina is passed as given, counting from 1.
            field.Page = daFirmare.pagina;
            field.Required = true;

            //file di template, logo meglio su app, personalizzazioni pero quasi sempre cliente
            if (System.IO.File.Exists(_templateXml))
            {
                XmlDocument xmldoc = new XmlDocument();
                xmldoc.Load(_templateXml);

                XmlNodeList textNodes = xmldoc.GetElementsByTagName("Text");
                elem = xmldoc.CreateElement("Row");
                elem.InnerText = "Firmatario: " + daFirmare.nominativo;
                // The template must contain at least one Text element; otherwise Item(0) is null
                // and this line throws.
                textNodes.Item(0).AppendChild(elem);

                elem = xmldoc.CreateElement("Row");
                elem.InnerText = "Motivo: " + App.parametri.motivo;
                textNodes.Item(0).AppendChild(elem); 

                field.BackgroundXml = XmlUtils.GetXMLAsString(xmldoc);
                // Used only when template.xml exists. Without it the field keeps no background
                // XML.
                field.BackgroundXmlMerged = false; //start mode (new document)
            }

            //eventi richiedono delle calcoli imbarazzanti per il tempo impiegato senza dare risultati accettabili quanto a precisione
            //https://forum.namirial.com/index.php?topic=1078.0
            _fcxcore.Memory.Template = _fcxtemplate;

            _fcxsetting.TimestampNoParams = true;
            _fcxsetting.SignatureNoShowPdfLogo = false;
            _fcxsetting.PdfLogoShowText = true;
            _fcxsetting.PdfLogoNoCustomText = true;
            _fcxsetting.AdvancedSignatureLogoTextEnabled = true;

            // On failure the SDK message in cr is shown and firmato stays false.
            if (!_fcxcore.Execute(App.parametri.percorso, fcx.fcx_action.fcx_action_sign, fcx.fcx_mode.fcx_mode_singlefile, args, out cr))
            {
                //https://forum.namirial.com/index.php?topic=980.0
                System.Windows.MessageBox.Show(cr);
                return;
            }

            // Set only after Execute succeeds; callers can rely on it to tell whether this
            // position was signed.
            daFirmare.firmato = true;
        }

        #endregion
    }
}
