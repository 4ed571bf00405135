/*
 * Turns base64 images inside an HTML body into inline attachments. The body is first copied as-is.
 * Each self-closing img tag's double-quoted src is decoded, written as a PNG under a fresh random
 * folder in the temp directory, and added to the builder's LinkedResources. The tag text in the
 * body is then rewritten to point at "cid:" plus the new Content-Id. The folder is deleted once
 * every image has been linked.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using MimeKit;
using MimeKit.Utils;

namespace GmailLibrary
{
    public static class Base64ImageManage
    {
        /// <summary>
        /// Matches only img tags that end with "/&gt;" and whose attributes are quoted, so other
        /// img tags are left alone.
        /// </summary>
        static Regex ImgTag_Reg = new Regex("<img+(\\s+[a-zA-Z]+\\s*=\\s*(\"([^\"]*)\"|'([^']*)'))*\\s*/>");
        static string PercorsoTemp = "";
        /// <summary>
        /// Captures the text between src=" and the next double quote. Single-quoted src values are
        /// not matched.
        /// </summary>
        static Regex inside_src_reg = new Regex("(?<=src=\")(.+?)(?=\")");
        /// <summary>
        /// These are static, so they keep the matches from the most recent call after it returns.
        /// </summary>
        private static MatchCollection TAG;
        private static MatchCollection TAG_VALUE;

        public static void GestisciInlineImage(ref BodyBuilder bodyBuilder, ref MimeMessage message, string testo)
        {
            var immagini = new List<string>();
            bodyBuilder.HtmlBody = testo;
            // The body is set even when there are no images, so callers always get testo as the
            // HTML body.
            if (ImgTag_Reg.Matches(testo).Count != 0) InserisciImmagini(ref bodyBuilder, ref immagini, testo);
        }

        public static void InserisciImmagini(ref BodyBuilder bodybuild, ref List<string> immagini, string message)
        {
            // A new random 8-character folder is made on each call, so the delete below only
            // matters if the name clashes; it is removed again once the images are linked.
            PercorsoTemp = Path.Combine(Path.GetTempPath(), HelperMethods.RandomString(8)); // Percorso temp cache solo per Base64ImageManage
            
            // Pulizia cache
            if (Directory.Exists(PercorsoTemp))
                Directory.Delete(PercorsoTemp, true);
            
            Directory.CreateDirectory(PercorsoTemp);

            // Logica
            TAG = ImgTag_Reg.Matches(message);
            foreach (Match TAG_M in TAG)
            {
                TAG_VALUE = inside_src_reg.Matches(TAG_M.Value);
                foreach (Match TAG_VALUE_V in TAG_VALUE)
                {
                    var datiImmagine = new byte[0];
                    try
                    {
                        // Only the PNG data-URI prefix is removed. Any other prefix or a plain URL
                        // fails to decode and is skipped below.
                        datiImmagine = Convert.FromBase64String(TAG_VALUE_V.Value.Replace("data:image/png;base64,", ""));
                    }
                    catch (Exception)
                    {
                    }

                    if (datiImmagine.Length == 0)
                        continue;

                    // https://stackoverflow.com/questions/253950/can-i-save-an-image-created-from-a-byte-array-in-c-sharp
                    using (var ms = new MemoryStream(datiImmagine, 0, datiImmagine.Length))
                    {
                        // Bytes that decode as base64 but are not an image make the Bitmap
                        // constructor throw, and that exception is not caught here.
                        using var image = new Bitmap(ms);

                        var percorsoImmagine = Path.Combine(PercorsoTemp, HelperMethods.RandomString(12) + ".png");
                        immagini.Add(percorsoImmagine);
                        image.Save(percorsoImmagine);

                        var embedded = bodybuild.LinkedResources.Add(percorsoImmagine);
                        embedded.ContentId = MimeUtils.GenerateMessageId();
                        // Rewrites only the src value inside this tag, for example src="data:..."
                        // becomes src="cid:<id>".
                        var newSrc = inside_src_reg.Replace(TAG_M.Value, "cid:" + embedded.ContentId);
                        // Every identical copy of the tag in the body is replaced at once, so a
                        // repeated tag later finds nothing left to replace.
                        bodybuild.HtmlBody = bodybuild.HtmlBody.Replace(TAG_M.Value, newSrc);
                    }
                }
            }
            // LinkedResources.Add has read each file, so the folder is no longer needed
            Directory.Delete(PercorsoTemp, true);
        }
    }
}
