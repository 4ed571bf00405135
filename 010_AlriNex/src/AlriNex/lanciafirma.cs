/*
 * Captures a handwritten signature on a Wacom pad for one PosizioneFirma and, outside FEA mode,
 * passes the rendered PNG to pdfsealer to seal the PDF. iniziaFirma either calls RichiediFirma
 * directly, or creates a ManualResetEvent, runs StartWizard and blocks until some path sets the
 * event. StartWizard connects through WizCtl and, on the Cinquetrenta pad, shows a logo and
 * preview slices that PreparoImgAnteprima cuts from the PDF pages. Otherwise it disconnects the
 * pad and falls through to RichiediFirma. All state lives in static fields (daFirmare, sigCtl,
 * sigObj, WizCtl, anteprime, width, height, oSignalEvent), and each run overwrites it.
 * RichiediFirma ends by deleting temporary PNGs and setting the event.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows;
using FlSigCaptLib;
using FlWizCOMLib;
using FLSIGCTLLib;
using GhostscriptSharp;

namespace AlriNex
{
    static partial class lanciafirma
    {
        /// <summary>
        /// Last error text built by either capture path. It is shared and overwritten on each
        /// failure.
        /// </summary>
        private static string errorMsg;

        // Reference to the Wacom Signature Control component
        private static SigCtl sigCtl;

        // Reference to the Wacom WizPad Control
        private static FlWizCOMLib.WizCtl WizCtl;

        // Reference to the Wacom Signature Object component
        private static SigObj sigObj;

        /// <summary>
        /// Public, and updated by RenderSignatureAutoSize on every attempt. After a successful
        /// render they hold the size of the PNG that was written.
        /// </summary>
        public static int width = 0;
        public static int height = 0;
        private static int anteprimaVis = 0;
        /// <summary>
        /// Paths of the preview slices written by PreparoImgAnteprima. RichiediFirma deletes them
        /// after signing.
        /// </summary>
        private static List<String> anteprime;

        /// <summary>
        /// Position being signed in the current run. RichiediFirma reads it because it takes no
        /// parameters.
        /// </summary>
        private static PosizioneFirma daFirmare;

        /// <summary>
        /// Null means nobody is waiting. Every Set in this class checks for null first, so paths
        /// shared with the non-preview mode do not fail.
        /// </summary>
        private static ManualResetEvent oSignalEvent = null;

        public static void iniziaFirma(PosizioneFirma firma, Boolean anteprima)
        {
            try
            {
                // Cleared first so that a non-preview run does not signal the event left over from
                // an earlier preview run.
                oSignalEvent = null;
                daFirmare = firma;
                File.AppendAllText(App.fileLog, "Avvio Firma su tavoletta grafometrica" + Environment.NewLine);
                if (anteprima)
                {
                    oSignalEvent = new ManualResetEvent(false);
                    StartWizard();
                    // StartWizard runs on this same thread. If it has already set the event (error
                    // paths, RichiediFirma, or a "no" answer), WaitOne returns at once. Otherwise
                    // it waits for a later call such as closeWizard.
                    oSignalEvent.WaitOne();
                    oSignalEvent.Reset(); 
                }
                else
                {
                    RichiediFirma();
                }
            }
            catch(Exception ex)
            {
                // Exceptions end here: they are shown and not rethrown, so the caller returns
                // normally.
                MessageBox.Show(ex.Message, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
        }

        private static void RichiediFirma()
        {
            // In FEA mode the external SDK signs the position; firmato is not set here and
            // pdfsealer is not called.
            if (App.FEA)
            {
                AvvioFirmaGrafometricaAvanzata(daFirmare);
            }
            else
            {
                // The PDF is sealed only when capture and rendering both succeeded.
                daFirmare.firmato = RichiediFirmaGrafometrica(daFirmare);
                if (daFirmare.firmato)
                {
                    pdfsealer.iniziadigitale(daFirmare);
                }
            }
            File.AppendAllText(App.fileLog, "Rimuovo i file temporanei" + Environment.NewLine);
            // Removes every PNG in currDir, including the firma_N.png just rendered. The sealing
            // above must therefore consume it before this point.
            foreach(string file in System.IO.Directory.GetFiles(App.currDir, "*.png"))
            {
                File.Delete(file);
            }

            // Preview slices live in tempFolder, not currDir, so they are deleted one by one from
            // the recorded list.
            if (anteprime != null && anteprime.Count > 0)
            {
                foreach (String acorr in anteprime)
                {
                    if (File.Exists(acorr))
                    {
                        File.Delete(acorr);
                    }
                }
            }
            // Releases the WaitOne in iniziaFirma when this run came through the preview wizard.
            if (oSignalEvent != null)
            {
                oSignalEvent.Set();
            }
        }

        private static void AvvioFirmaGrafometricaAvanzata(PosizioneFirma daFirmare)
        {
            App.namirialSDK.Sign(daFirmare);
        }

        private static bool RichiediFirmaGrafometrica(PosizioneFirma firma)
        {
            Boolean firmaok = false;

            try
            {
                File.AppendAllText(App.fileLog, "Richiedo firma" + Environment.NewLine);
                // The name comes from the position's index in firme: for example, the third
                // position gives firma_2.png. A position that is missing from the list gives
                // firma_-1.png.
                string fileNamePng = String.Format("firma_{0}.png", App.parametri.firme.IndexOf(firma));
                string percorsoPng = Path.Combine(App.currDir, fileNamePng);
                // Only the bare file name is stored on the position; the full path is percorsoPng.
                firma.fileNamePng = fileNamePng;

                
                // In RDP mode capture goes through SignatureForm, which writes the PNG itself.
                // Success is judged only by an OK dialog result.
                if (App.config.RDP)
                {
                    SignatureForm signDlg = new SignatureForm(!App.config.RemoteFX, true, App.config.com, (uint)App.config.baud, percorsoPng);
                    firmaok = signDlg.ShowDialog() == System.Windows.Forms.DialogResult.OK;
                    signDlg.Dispose();
                }
                else
                {
                    sigCtl = new SigCtl();
                    if (App.libNuove)
                    {
                        sigCtl.Licence = "YOUR_WACOM_SIGNATURE_SDK_LICENCE";
                    }
                    DynamicCapture dc = new DynamicCapture();

                    // Create a hash object to pass to the DynamicCapture.Capture function
                    FLSIGCTLLib.Hash hashData = new FLSIGCTLLib.Hash();
                    // MD5 over the full bytes of the PDF. The resulting hash is passed to Capture
                    // together with the signer name and reason.
                    hashData.Type = HashType.HashMD5;
                    hashData.Add(File.ReadAllBytes(App.parametri.percorso));
                     
                    // Capture a signature using the signature control and display it on screen
                    DynamicCaptureResult result = dc.Capture(sigCtl, firma.nominativo, App.parametri.motivo, hashData.Hash, HashType.HashMD5);
                    // Only DynCaptOK goes on to rendering; cancel and the error codes leave
                    // firmaok false.
                    if (result == DynamicCaptureResult.DynCaptOK)
                    {
                        File.AppendAllText(App.fileLog, "Cast oggetto firma" + Environment.NewLine);
                        sigObj = (SigObj)sigCtl.Signature;

                        File.AppendAllText(App.fileLog, "Set extra data" + Environment.NewLine);
                        // add some extra data to be displayed with signature
                        sigObj["AdditionalData"] = "Firmato con quaderno Elettronico";
                        
                        try
                        {
                            // attempt to generate PNG image from signature
                            if (!RenderSignatureAutoSize(percorsoPng, 500, 250))
                            {
                                MessageBox.Show("Too much signature data, please sign again");
                                // Returns directly; the finally block below still clears sigObj.
                                return false;
                            }

                            firmaok = true;
                        }
                        catch (System.Exception ex)
                        {
                            // A render exception is only shown, and firmaok stays false.
                            MessageBox.Show(ex.Message);
                        }
                        finally
                        {
                            // only one signature needed, so clear and free memory, ready for next
                            sigObj.Clear();
                        }
                    }
                    else if (result == DynamicCaptureResult.DynCaptCancel)
                    {
                        errorMsg = "Operazione interrotta dall'utente";
                    }
                    else
                    {
                        // Combines the numeric code with the enum name, then appends a hint chosen
                        // by the code. The default hint is appended without a leading space.
                        errorMsg = "Errore nell'acquisizione della firma: " + (int)result + "  ( " + result.ToString() + " )";
                        switch (result)
                        {
                            case DynamicCaptureResult.DynCaptError:
                                errorMsg += " Nessun servizio di firma disponibile";
                                break;
                            case DynamicCaptureResult.DynCaptPadError:
                            case DynamicCaptureResult.DynCaptNotLicensed:
                                errorMsg += " Impossibile rilevare la tavoletta di firma! Provare a scollegare e ricollegare il cavo usb e verificare che il dispositivo sia riconosciuto dal pc";
                                break;
                            default:
                                errorMsg += "Unexpected error code ";
                                break;
                        }
                        MessageBox.Show(errorMsg, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                // This catch must come before the general one: C# rejects a catch for a derived
                // type placed after a catch for its base type.
                errorMsg = "Impossibile inizializzare la libreria Wacom Signature Control - assicurati che i componenti siano installati.  Ulteriori informazioni:\n\n" + ex.Message;
                MessageBox.Show(errorMsg, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show("Impossibile inizializzare la libreria Wacom Signature Control " + ex.Message, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
            }
            return firmaok;
        }


        // repeatedly renders signature bitmap, increasing size by multiplier until success or tries exhausted
        private static bool RenderSignatureAutoSize(string filename, int initialWidth, int initialHeight, float multiplier = 1.5f, int tries = 10)
        {
            // Each failed attempt multiplies both sides by the multiplier and truncates: 500×250
            // becomes 750×375, then 1125×562, then 1687×843. With tries at 0 it returns false
            // without rendering.
            bool rendered = false;
            width = initialWidth;
            height = initialHeight;
            for (var i = 0; i < tries; i++)
            {
                if (RenderSignature(filename, width, height))
                {
                    // success
                    rendered = true;
                    break;
                }
                width = (int)(width * multiplier);
                height = (int)(height * multiplier);
            }

            return rendered;
        }

        // renders signature bitmap as PNG to the filesystem
        private static bool RenderSignature(string filename, int width, int height)
        {
            try
            {
                File.AppendAllText(App.fileLog, "Render Bitmap" + Environment.NewLine);
                // The flags write the image straight to filename in 32-bit colour and encode the
                // signature data into it.
                sigObj.RenderBitmap(filename,
                                  width, height,
                                  "image/png",
                                  0.6F,
                                  0x00870000, // blue ink
                                  0x00FFFFFF, // white background
                                  10.0F,      // input tip width in pixels
                                  10.0F,      // input tip height in pixels
                                  RBFlags.RenderOutputFilename |
                                  RBFlags.RenderColor32BPP |
                                  RBFlags.RenderEncodeData);
                return true;
            }
            catch (System.Exception ex)
            {
                File.AppendAllText(App.fileLog, "Render Bitmap errore:" + ex.Message + Environment.NewLine);
                // Any failure is only logged and reported as false, which tells
                // RenderSignatureAutoSize to retry at a larger size.
                return false;
            }
        }

        /// <summary>
        /// Avvio della procedura di firma con la tavoletta grafometrica..
        /// </summary>
        private static void StartWizard()
        {
            try
            {
                // Create a new instance of the Wizard Control
                WizCtl = new FlWizCOMLib.WizCtl();
                // A licence is set only when App.libNuove is true.
                if (App.libNuove)
                {
                    WizCtl.Licence = "YOUR_WACOM_SIGNATURE_SDK_LICENCE";
                }
                // Connect to the pad
                if (WizCtl.PadConnect() == true)
                {
                    Console.WriteLine("Tavoletta connessa: " + WizCtl.PadWidth + " x " + WizCtl.PadHeight);
                    // Only the Cinquetrenta pad gets the logo and preview slices. Other pads are
                    // disconnected and captured through SigCtl instead.
                    if (App.Tavoletta == App.Tavolette.Cinquetrenta)
                    {
                        // The logo is optional: with no file, the wizard goes straight to the
                        // preview.
                        if (File.Exists(App.currDir + @"\Risorse\logo.png"))
                        {
                            MostraLogo();
                        }
                        try
                        {
                            // The slices must exist before MostraAnteprima can show them, so the
                            // order of these two calls matters.
                            PreparoImgAnteprima();
                            MostraAnteprima();
                        }
                        catch (Exception vis)
                        {
                            // When preview fails, the pad is cleared and disconnected before the
                            // user is asked, so a later SigCtl capture can use it.
                            File.AppendAllText(App.fileLog, "Errore: " + vis.Message + Environment.NewLine);
                            File.AppendAllText(App.fileLog, "Disconnessione tavoletta.." + Environment.NewLine);
                            try
                            {
                                if (WizCtl != null)
                                {
                                    WizCtl.Reset();
                                    WizCtl.Display();
                                    WizCtl.PadDisconnect();
                                    
                                }
                            }
                            catch (Exception exx)
                            {
                                File.AppendAllText(App.fileLog, "Disconnessione non riuscita: " + exx.Message + Environment.NewLine);
                            }
                            if (MessageBox.Show("Impossibile generare anteprima del documento, procedo con la firma?" + Environment.NewLine + vis.Message, App.errCaption, MessageBoxButton.YesNo, MessageBoxImage.Hand) == MessageBoxResult.Yes)
                            {
                                // RichiediFirma sets oSignalEvent itself when it finishes.
                                RichiediFirma();
                            }
                            else
                            {
                                // With a "no" answer no signature is taken, and the waiter is
                                // released directly.
                                if (oSignalEvent != null)
                                {
                                    oSignalEvent.Set();
                                }
                            }
                        }
                    }
                    else
                    {
                        // Senza anteprima la firma passa per SigCtl: la tavoletta si libera prima
                        WizCtl.PadDisconnect();
                        RichiediFirma();
                    }
                }
                else
                {
                    // With no pad connected nothing is signed, and the waiting caller is released.
                    MessageBox.Show("Impossibile connettersi al tablet", App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                    if (oSignalEvent != null)
                    {
                        oSignalEvent.Set();
                    }
                }
            }
            catch (System.IO.FileNotFoundException ex)
            {
                errorMsg = "Impossibile inizializzare la libreria Wacom Signature Control - assicurati che i componenti siano installati.  Ulteriori informazioni:\n\n" + ex.Message;
                MessageBox.Show(errorMsg, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                if (oSignalEvent != null)
                {
                    oSignalEvent.Set();
                }
            }
            catch (System.Exception ex)
            {
                // Every failure path in StartWizard sets the event, so iniziaFirma does not stay
                // blocked after an error.
                MessageBox.Show(ex.Message, App.errCaption, MessageBoxButton.OK, MessageBoxImage.Hand);
                if (oSignalEvent != null)
                {
                    oSignalEvent.Set();
                }
            }
        }



        private static void PreparoImgAnteprima()
        {
            File.AppendAllText(App.fileLog, "Rendering immagini" + Environment.NewLine);
            
            Rectangle toCrop;

            // Each slice is 800 px wide and 420 px tall.
            var cropHeight = 420;

            // Rettangolo di crop..
            Rectangle slice = new Rectangle(0, 0, 800, cropHeight);

            // A new list replaces the previous run's paths.
            anteprime = new List<string>();

            iTextSharp.text.pdf.PdfReader reader = new iTextSharp.text.pdf.PdfReader(App.parametri.percorso);
            

            // Only page 1's size is read, and it is applied to every page.
            var docWidth = (int)reader.GetPageSize(1).Width;
            var docHeight = (int)reader.GetPageSize(1).Height;

            // Height after scaling to 800 px width. For example, an A4 page of 595×842 points
            // gives 800·842/595 = 1132.
            var reHeight = (int)(800.0 * docHeight / docWidth);

            //Nr img prodotte dal doc.
            var nrImg = (int)Math.Ceiling((double)reHeight / (double)cropHeight);

            var nrPagine = reader.NumberOfPages;
            reader.Close();

            var margin = 10;

            var tf = App.tempFolder;

            
            for (int p = 1; p <= nrPagine; p++)
            {
                // Each page is rendered to its own thumbnail, then resized to 800×reHeight, and
                // the original thumbnail is deleted.
                GhostscriptWrapper.GeneratePageThumb(App.parametri.percorso, tf + @"\firma_thumb_page_" + p + ".png", p, 300, 300);
                Bitmap docBmp = Image.FromFile(tf + @"\firma_thumb_page_" + p + ".png") as Bitmap;
                Bitmap resized = Helper.ResizeImage(docBmp, 800, reHeight);
                resized.Save(tf + @"\firma_thumb_page_" + p + "_re.png", ImageFormat.Png);

                resized.Dispose();
                File.Delete(tf + @"\firma_thumb_page_" + p + ".png");
                for (int i = 0; i < nrImg; i++)
                {
                    // Slice i starts at i·420 − 10·i = i·410, so neighbouring slices overlap by 10
                    // px: 0, 410, 820 for A4.
                    toCrop = new Rectangle(0, i * cropHeight - (margin * i), 800, cropHeight);
                    Bitmap ritaglio = Helper.cropAtRect(tf + @"\firma_thumb_page_" + p + "_re.png", slice, toCrop);
                    ritaglio.Save(tf + @"\firma_thumb_page_" + p + "_" + i + ".png", ImageFormat.Png);
                    ritaglio.Dispose();
                    anteprime.Add(tf + @"\firma_thumb_page_" + p + "_" + i + ".png");
                }
                if (nrImg > 1)
                {
                    //Controllo immagini vuote..
                    toCrop = new Rectangle(0, reHeight - (margin * (nrImg - 1)), 800, cropHeight);
                    Bitmap ritaglio = Helper.cropAtRect(tf + @"\firma_thumb_page_" + p + "_re.png", slice, toCrop);

                    Boolean ok = true;
                    int pxBNblack = 0;
                    // x walks rows and y walks columns, which is why GetPixel takes (y, x).
                    for (int x = 0; x < ritaglio.Height;x++)
                    {
                        for (int y = 0; y < ritaglio.Width;y++)
                        {
                            //Colore nero
                            if (ritaglio.GetPixel(y, x).ToArgb() == Color.Black.ToArgb())
                            {
                                pxBNblack += 1;
                                // The scan stops at the 11th pixel that is exactly opaque black.
                                // Ten or fewer such pixels count as an empty slice.
                                if (pxBNblack > 10)
                                {
                                    ok = false;
                                    break;
                                }
                            }
                        }
                        if (!ok)
                        { break; }
                    }
                    if (!ok)
                    {
                        // Saved with index nrImg, so it follows the regular slices (_3 for A4).
                        ritaglio.Save(tf + @"\firma_thumb_page_" + p + "_" + nrImg + ".png", ImageFormat.Png);
                        anteprime.Add(tf + @"\firma_thumb_page_" + p + "_" + nrImg + ".png");
                    }
                    ritaglio.Dispose();
                }
                // Only the cut slices remain in tempFolder after each page.
                File.Delete(tf + @"\firma_thumb_page_" + p + "_re.png");
            }
        }

        /// <summary>
        /// Mostra il logo in anteprima..
        /// </summary>
        private static void MostraLogo()
        {
            try
            {
                File.AppendAllText(App.fileLog, "Visualizzo logo" + Environment.NewLine);
                WizCtl.Reset();
                // The background is set before the image is added; Display then draws both.
                WizCtl.BackColor = (UInt32)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.Black);
                WizCtl.AddObject(ObjectType.ObjectImage, "Image", "center", "middle", App.currDir + @"\Risorse\logo.png", null);
                WizCtl.Display();
                // Keeps the logo on the pad for 600 ms before the preview replaces it.
                Thread.Sleep(600);

            }
            catch (Exception vis)
            {
                // Logo errors are only logged, so the wizard goes on to the preview.
                File.AppendAllText(App.fileLog, "Errore visualizzazione logo: " + vis.Message + Environment.NewLine);
            }
        }

        /// <summary>
        /// Clears the pad display, disconnects it, and releases the waiter in iniziaFirma.
        /// </summary>
        private static void closeWizard()
        {
            WizCtl.Reset();
            WizCtl.Display();
            WizCtl.PadDisconnect();
            if (oSignalEvent != null)
            {
                oSignalEvent.Set();
            }
        }
    }
}
