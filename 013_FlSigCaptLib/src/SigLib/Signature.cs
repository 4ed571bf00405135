using FlSigCaptLib;
using FLSIGCTLLib;
using HtmlAgilityPack;
using SelectPdf;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using static SigLib.ConstData;

namespace SigLib
{
    /// <summary>
    /// Replaces each signature placeholder in an HTML file with a captured signature image and an
    /// info box, then converts the result to PDF.
    /// </summary>
    public class Signature
    {
        /*************
         * takeSignature. This method capture the biometric signature from signature device.
         * parameters: String who: indicate the signer name, String why: indicate why the signature is taken, 
         * String what: indicate verify text (commitment of signature)
         * Return: SigObj; if correctly acquired the biometric signature of signer
         ************/
        public SigObj takeSignature(String who, String why, String what = "")
        {
            Console.WriteLine(StartSignature);

            // Any exception returns null after printing InterfaceNotReady, including failure to
            // create the COM objects when the pad software is absent.
            try
            {
                //Create the new control
                SigCtl sigCtl = new SigCtl();
                //Create an hidden device interface
                DynamicCapture dynamicCapture = new DynamicCapture();

                //Starting signature acquisition, who and why are required
                DynamicCaptureResult result = dynamicCapture.Capture(sigCtl, who, why, what, System.Type.Missing);
                // Only DynCaptOK yields a signature. Every other result prints a message and
                // returns null.
                if (result == DynamicCaptureResult.DynCaptOK)
                {
                    Console.WriteLine(SignatureCaptured);
                    return (SigObj)sigCtl.Signature;                    
                }
                else
                {
                    switch (result)
                    {
                        case DynamicCaptureResult.DynCaptCancel:
                            Console.WriteLine(SignatureCancelled);
                            break;
                        case DynamicCaptureResult.DynCaptError:
                            Console.WriteLine(NoServiceAvailable);
                            break;
                        case DynamicCaptureResult.DynCaptPadError:
                            Console.WriteLine(DeviceError);
                            break;
                        // Covers DynCaptAbort, DynCaptIntegrityKeyInvalid and DynCaptNotLicensed.
                        default:
                            Console.WriteLine(UnexpectedError);
                            break;
                    }
                    
                    return null;
                }
            }
            //Intercept an error when signature interface is not ready or not installed
            catch
            {
                Console.WriteLine( InterfaceNotReady);
                return null;               
            }
        }

        /*************
         * createPDFFile. Creating PDF file from HTML file.
         * Parameters: SourceFilePath: Indicate source file path, DestinatonFilePath: Indicate destination file path, 
         * Author: indicate PDF author, title: indicate PDF title, pageSize indicate PDF page size (A3, A4, A5 default A4).
         * Return: PDF file written in selected path.
         * *************/
        public void createPDFFile(String sourceFilePath, String destinationFilePath, String author = "", String title = "", String pageFormat= "A4")
        {
            HtmlToPdf converter = new HtmlToPdf();
            int h = 0, w = 0;
            
            // Set converter Options for PDF size, Author and Title
            switch (pageFormat)
            {
                // A null pageFormat also falls through to the default A4 branch.
                case A3:
                    converter.Options.PdfPageSize = PdfPageSize.A3;
                    break;
                case A5:
                    converter.Options.PdfPageSize = PdfPageSize.A5; 
                    h = HTML_A5_HEIGHT; 
                    w = HTML_A5_WIDTH;
                    break;
                default:
                    converter.Options.PdfPageSize = PdfPageSize.A4; 
                    h = HTML_A4_HEIGHT; 
                    w = HTML_A4_WIDTH;
                    break;
            }

            converter.Options.WebPageWidth = w;
            converter.Options.WebPageHeight = h;
            converter.Options.MarginLeft = 40;
            converter.Options.MarginTop = 20;
            converter.Options.PdfDocumentInformation.Author = author;
            converter.Options.PdfDocumentInformation.Title = title;
            // DateTime.Today has a time part of midnight, so only the date is recorded.
            converter.Options.PdfDocumentInformation.CreationDate = DateTime.Today;

            // Set converter Options for PDF standard
            converter.Options.PdfStandard = PdfStandard.PdfSiqQLevelA;


            // Convert create the PDF object
            PdfDocument pdf = converter.ConvertUrl(sourceFilePath);

            //Try writing the PDF file to destination path
            try
            {
                
                // Any save failure is reported as "file in use" and ends the process with exit
                // code 6, without returning to getSignature.
                pdf.Save(destinationFilePath);                
            }
          
            //if destination the file is in use
            catch
            {
                Console.WriteLine(ConstData.DestinationFileInUse);
                System.Environment.Exit(6);
            }
        }

        /*************
         * findNodes. Searches HTML tag contained within the node object
         * Parameters: node object, tag name, tag value
         * Return a list of HTML nodes with key=name, value=value 
         * *************/
        public List<HtmlNode> findNodes(HtmlNode node, String name, String value)
        {
            // Returns an empty list when nothing matches.
            List<HtmlNode> nodes = new List<HtmlNode>();

            //Starting search from a given HTML Node
            searchHtmlTag(node, name, value, nodes);
            return nodes;
        }

        /*************
         * searchHtml. Recursive method that searches HTML tag contained within the node object
         * Parameters: node object, , tag name, tag value, HTML nodes list  
         * Return a list of HTML nodes with key=name, value=value 
         * *************/
        private void searchHtmlTag(HtmlNode node, String name, String value, List<HtmlNode> nodes)
        {
            // Depth-first, parent before children, so matches come back in document order. The
            // caller numbers the images in this order.
            foreach (HtmlNode childNode in node.ChildNodes)
            {
                //If match the tag, add to node list
                if (childNode.Attributes != null)
                {
                    // HtmlAgilityPack returns null for a missing attribute. Checking first avoids
                    // a NullReferenceException.
                    if (childNode.Attributes[name] != null)
                    {
                        if (childNode.Attributes[name].Value == value)
                            nodes.Add(childNode);
                    }                    
                }

                // if has child searching for child objects
                if (childNode.HasChildNodes)
                {
                    searchHtmlTag(childNode, name, value, nodes);
                }
            }
        }

        /*************
         * getSignature. Indentify HTML tags with info about signature and replace these with biometric signature
         * Parameters: source path, source file name, destination path, destination file name, PDF author, title, page size, del source file?
         * Return 0: if success, 1 if fail.
         * *************/
        public static int  getSignature(String sourcePath, String sourceFileName, String tagName, String tagValue, String destPath, String destFileName, String author, String title, String pageSize, bool delSource)
        {

            // Every rendered image path is kept here so the cancel and exception paths can delete
            // them.
            List<String> tmpImgPath = new List<String>();

            //try to  do signature
            try
            {
                //Initiate Signature object
                Signature sigLib = new Signature();

                HtmlDocument doc = new HtmlDocument();

                doc.Load(sourcePath+"\\"+sourceFileName);

                // Searching Html tag with value for Signature interpolation
                List<HtmlNode> nodiFirma = sigLib.findNodes(doc.DocumentNode, tagName, tagValue);
                // Numbers the temporary images: tmpimg0.png, tmpimg1.png, and so on, one per
                // placeholder in document order.
                int i = 0;

                //for each HTML node do signature
                foreach (HtmlNode node in nodiFirma)
                {
                    Console.WriteLine();

                    String who = "";
                    String why = "";
                    String what = "";
                    int height = 0;
                    int width = 0;
                    HtmlNode divSign =null;

                    
                    //look for optional attributes "what: text to verify"
                    if (node.Name == "meta")
                    {
                        // A meta placeholder keeps its data in content as '#'-separated key:value
                        // pairs, e.g.
                        // "who:Signer#why:Approval#width:300#height:100#hpos:50#vpos:700#pag:1".
                        // pag is 1-based. hpos and vpos default to 0.
                        int hpos = 0, vpos = 0,pag=1;

                        String styleTmp = node.GetAttributeValue("content", "");
                        String[] styleStringsTmp = styleTmp.Split(('#'));

                        //Getting style attributes
                        foreach (String style in styleStringsTmp)
                        {
                            // A value is cut at its first ':'. A known key without ':' or a
                            // non-numeric size throws, and the outer catch returns 1.
                            String[] attrib = style.Split((':'));

                            if (attrib[0] == "who")
                                who = attrib[1];

                            if (attrib[0] == "why")
                                why = attrib[1];

                            if (attrib[0] == "what")
                                what = attrib[1];

                            if (attrib[0] == "height")
                                height = int.Parse(attrib[1]);

                            if (attrib[0] == "width")
                                width = int.Parse(attrib[1]);

                            if (attrib[0] == "hpos")
                                hpos = int.Parse(attrib[1]);

                            if (attrib[0] == "vpos")
                                vpos = int.Parse(attrib[1]);
                            
                            if (attrib[0] == "pag")
                                pag = int.Parse(attrib[1]);

                        }
                       
                        //Check Width/Height ratio
                        if (width / height < 3)
                        {
                            // This is integer division: 300/100 = 3 passes, 250/100 = 2 fails with
                            // exit code 2. A height of 0 throws DivideByZeroException, and the
                            // method returns 1.
                            Console.WriteLine(SignatureRatioError);
                            System.Environment.Exit(2);
                        }

                        //Creating the DIV tag that includes SIGN and VARIFY TEXT
                        divSign = doc.CreateElement("div");
                        // The box is appended to the pag-th element whose class is exactly "page".
                        // A pag beyond that count throws, and the method returns 1.
                        sigLib.findNodes(doc.DocumentNode, "class", "page")[pag - 1].AppendChild(divSign);
                        divSign.SetAttributeValue("style", "top:" + vpos + "; left:" + hpos + "; width:" + width + "; height:" + height + ";");
                    }
                    else
                    {
                        // Otherwise the placeholder element itself becomes the container. who and
                        // why are required, and either one missing exits with code 2.
                        divSign = node;

                        who = divSign.GetAttributeValue("who", "");
                        why = divSign.GetAttributeValue("why", "");
                        what = divSign.GetAttributeValue("what", "");


                        if (who == "")
                        {
                            Console.WriteLine(WhoNotFound);
                            System.Environment.Exit(2);
                        }
                        if (why == "")
                        {
                            Console.WriteLine(WhyNotFound);
                            System.Environment.Exit(2);
                        }

                        //Getting sign size size and position parameters

                        String style = node.GetAttributeValue("style", "");
                        // For example, "width:300px;height:100px" gives 300 and 100. With ";
                        // height:100px" the key is " height", which does not match, so height
                        // stays 0.
                        String[] styleStrings = style.Split((';'));

                        //Getting style attributes
                        foreach (String s in styleStrings)
                        {
                            String[] attrib = s.Split((':'));

                            if (attrib[0] == "height")
                                height = int.Parse(attrib[1].Replace("px", ""));

                            if (attrib[0] == "width")
                                width = int.Parse(attrib[1].Replace("px", ""));
                        }
                    }

                    //Acquire signature and validate
                    SigObj signature = sigLib.takeSignature(who, why, what);

                    //If  biometrica signature is acquired
                    if (signature != null)
                    {
                        //Create temporaty immage file
                        String tmpImg = destPath + "tmpimg" + i + ".png";
                        // destPath is concatenated without a separator, so it must end with one.
                        // The image has to sit beside tmp.html because the img src is a bare file
                        // name.
                        tmpImgPath.Add(tmpImg);
                        // Writes a width x height PNG straight to tmpImg with a transparent 32-bit
                        // background, so the page shows through behind the ink.
                        signature.RenderBitmap(tmpImg, width, height, "image/png", ConstData.INK_WIDTH, ConstData.INK_COLOR, 0xFFFFFF, -1f,
                            -1f, RBFlags.RenderOutputFilename | RBFlags.RenderColor32BPP | RBFlags.RenderBackgroundTransparent | RBFlags.RenderEncodeData);

                        Console.WriteLine(SignatureImmageCreated);

                        //Adding img to the signature div
                        HtmlNode img = doc.CreateElement("img");
                        img.SetAttributeValue("src", "tmpimg" + i + ".png");
                        // The info box (z-index 30) is drawn over the image (z-index 10).
                        img.SetAttributeValue("style", "z-index:10;");
                        divSign.ChildNodes.Add(img);

                        //Adding div tag for signature info
                        HtmlNode divInfo = doc.CreateElement("div");
                        // The info box is 4 pixels smaller than the signature area: 300x100 gives
                        // 296x96.
                        divInfo.SetAttributeValue("style", "z-index:30; position:absolute; top:0; color:#1923D9; font-size: 6pt; width:" + (width - 4) + "; height: " + (height - 4));
                        // The date uses the current culture's format.
                        divInfo.InnerHtml = "<div style=\"font-family: Arial; bottom: 0px; right: 0px; text-align:right;\">Firma Grafometrica apposta da:<br/><strong>" + who + "</strong><br/>Motivo " + why + "<br/>Data " + DateTime.Now + "</div>";
                        divSign.ChildNodes.Add(divInfo);

                        Console.WriteLine( SignatureImmageAdded);
                    }
                    else
                    {
                        //Delete all temp images
                        foreach (String img in tmpImgPath)
                            File.Delete(img);
                        // If one signature fails, all earlier images are discarded and no PDF is
                        // written. The process exits with code 2.
                        System.Environment.Exit(2);
                    }
                    i++;
                }

                Console.WriteLine();

                //Save tmp Html files
                String tmpHtml = destPath + ConstData.DefaultHtmlFileName;
                // Saved in destPath so the relative tmpimgN.png sources resolve when the converter
                // loads this file.
                doc.Save(tmpHtml);
                Console.WriteLine( TmpHtmlFileSaved);

                //Create PDF file
                sigLib.createPDFFile(tmpHtml, destPath + destFileName, author, title, pageSize);
                Console.WriteLine(PDFFileCreated);

                //Delete source file?
                if (delSource)
                {
                    // Runs only after the PDF is saved, because createPDFFile ends the process on
                    // a save failure.
                    File.Delete(sourcePath + "\\" + sourceFileName);
                    Console.WriteLine(DeleteSourceFile);
                }
                    

                //Deliting temp files
                foreach (String img in tmpImgPath)
                    File.Delete(img);
                File.Delete(tmpHtml);

                Console.WriteLine(ConstData.DeleteTemporaryFiles);
                return 0;
            }

            //For unmanaged exception (like a google chrome Update)
            catch
            {
                //Delete all temp images, and the temporary HTML file
                foreach (String img in tmpImgPath)
                    File.Delete(img);
                File.Delete(destPath + ConstData.DefaultHtmlFileName);
                // Any exception lands here, for example a parse error, a bad pag, or a converter
                // or load failure.
                return 1;
            }
        }       
    }
}
