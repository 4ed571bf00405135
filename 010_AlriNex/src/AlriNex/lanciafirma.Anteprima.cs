/*
 * Drives the pad wizard that pages through preview images before signing. MostraAnteprima rebuilds
 * the whole screen for the current index on every call. EventoPad moves the index, hands over to
 * signature capture, or closes the wizard. Both read and change the shared static state of
 * lanciafirma: anteprime, anteprimaVis and WizCtl.
 */
using System;
using System.IO;
using FlWizCOMLib;

namespace AlriNex
{
    static partial class lanciafirma
    {
        /// <summary>
        /// Mostra sul pad l'anteprima anteprime[anteprimaVis] con i pulsanti per scorrerla, firmare
        /// e annullare.
        /// </summary>
        private static void MostraAnteprima()
        {
            File.AppendAllText(App.fileLog, "Visualizzo anteprima " + anteprimaVis + Environment.NewLine);
            WizCtl.Reset();
            WizCtl.BackColor = (UInt32)System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.White);
            WizCtl.AddObject(ObjectType.ObjectImage, "Anteprima", "center", "top", anteprime[anteprimaVis], null);
            // Su appears only past the first preview and Giu only before the last, so the index
            // stays within anteprime.
            if (anteprimaVis > 0)
                WizCtl.AddObject(ObjectType.ObjectButton, "Su", "left", "bottom", "Su", null);
            if (anteprimaVis < anteprime.Count - 1)
                WizCtl.AddObject(ObjectType.ObjectButton, "Giu", 120, "bottom", "Giu", null);
            WizCtl.AddObject(ObjectType.ObjectButton, "Firma", "center", "bottom", "Firma", null);
            WizCtl.AddObject(ObjectType.ObjectButton, "Annulla", "right", "bottom", "Annulla", null);
            // Removing the handler before adding it keeps exactly one subscription, however often
            // the screen is rebuilt.
            WizCtl.PadEvent -= EventoPad;
            WizCtl.PadEvent += EventoPad;
            WizCtl.Display();
        }

        private static void EventoPad(object pad, string id, object tipoEvento)
        {
            switch (id)
            {
                case "Su":
                    // The index changes first, and then the whole screen is rebuilt for the new
                    // preview.
                    anteprimaVis--;
                    MostraAnteprima();
                    break;
                case "Giu":
                    anteprimaVis++;
                    MostraAnteprima();
                    break;
                case "Firma":
                    // Il pad passa dal wizard alla cattura della firma
                    WizCtl.PadEvent -= EventoPad;
                    WizCtl.Reset();
                    WizCtl.Display();
                    WizCtl.PadDisconnect();
                    RichiediFirma();
                    break;
                case "Annulla":
                    WizCtl.PadEvent -= EventoPad;
                    closeWizard();
                    break;
            }
        }
    }
}
