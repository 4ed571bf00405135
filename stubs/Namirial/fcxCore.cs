// Plain stand-in for the Namirial FirmaCerta SDK (fcx), a signing SDK with its own devices and
// certificates that cannot be had here: the classes and members that 010 calls. It finds no
// supported tablet and no certificate reader, and Execute signs nothing.
using System;
using System.Collections.Generic;

namespace fcx
{
    [AttributeUsage(AttributeTargets.All)]
    internal sealed class TypeIdentifierAttribute : Attribute
    {
        public TypeIdentifierAttribute() { }
        public TypeIdentifierAttribute(string scope, string identifier) { }
    }

    public delegate void IfcxCoreEvents_OnGetSpecimenBitmapEventHandler(object ASpecimen, ref fcx_DialogResult AAccept);
    public delegate void IfcxCoreEvents_OnGetSignatureBackgroundEventHandler(ref object ABackgroundBitmap, ref object ACanvasBackgroundBitmap, ref bool AEventHandled);

    public class fcxCore
    {
        public event IfcxCoreEvents_OnGetSpecimenBitmapEventHandler OnGetSpecimenBitmap;
        public event IfcxCoreEvents_OnGetSignatureBackgroundEventHandler OnGetSignatureBackground;

        public fcxMemory Memory { get; } = new fcxMemory();

        public fcxTablets GetSupportedTablets(bool onlyConnected) => new fcxTablets();

        public readers GetReaders(bool onlyWithCertificates, bool refresh) => new readers();

        public bool Execute(string fileName, fcx_action action, fcx_mode mode, string args, out string result)
        {
            result = "FirmaCerta non disponibile su questo sistema";
            return false;
        }
    }

    public class fcxMemory
    {
        public fcxTemplateManager Template { get; set; }
    }

    public class fcxSetting
    {
        public bool AdvancedSignatureMouseControlPrimaryMonitorUnlock { get; set; }
        public bool AdvancedSignatureShowSignatureFieldsAfterSign { get; set; }
        public bool AdvancedSignatureShowSignatureFieldsBeforeSign { get; set; }
        public bool AdvancedSignatureShowDocumentAutoStartSignature { get; set; }
        public bool AdvancedSignatureShowDocumentAutoConfirmSignature { get; set; }
        public bool AdvancedSignatureShownDocumentSignAllMode { get; set; }
        public bool AdvancedSignatureShowDocumentInSecondaryMonitor { get; set; }
        public bool AdvancedSignatureLogoTextEnabled { get; set; }
        public bool SignatureOverwriteFile { get; set; }
        public bool SignatureSaveSignedFileInSameFolder { get; set; }
        public bool SignatureNoPdfSignInfo { get; set; }
        public bool SignatureOpenPdfAfterSign { get; set; }
        public bool SignaturePdfOriginal { get; set; }
        public bool SignatureNoShowPdfLogo { get; set; }
        public bool ExpertTabletPCSignatureAreaAutoSize { get; set; }
        public bool ExpertTabletPCSignatureEventsEnabled { get; set; }
        public bool TimestampNoParams { get; set; }
        public bool PdfLogoShowText { get; set; }
        public bool PdfLogoNoCustomText { get; set; }
    }

    public class fcxTabletInfo
    {
        public void SetAsCurrentTablet() { }
    }

    public class fcxTablets
    {
        readonly List<fcxTabletInfo> tavolette = new List<fcxTabletInfo>();
        public int Count => tavolette.Count;
        public fcxTabletInfo this[int i] => tavolette[i];
    }

    public class reader
    {
        public string Name { get; set; }
    }

    public class readers
    {
        readonly List<reader> lettori = new List<reader>();
        public int Count => lettori.Count;
        public reader this[int i] => lettori[i];
    }

    public class fcxSignatureField
    {
        public int Left { get; set; }
        public int Top { get; set; }
        public int Width { get; set; }
        public int Height { get; set; }
        public int Page { get; set; }
        public bool Required { get; set; }
        public string BackgroundXml { get; set; }
        public bool BackgroundXmlMerged { get; set; }
    }

    public class fcxSignatureFields
    {
        readonly List<fcxSignatureField> campi = new List<fcxSignatureField>();

        public fcxSignatureField Add()
        {
            var campo = new fcxSignatureField();
            campi.Add(campo);
            return campo;
        }
    }

    public class fcxTemplateManager
    {
        public fcxSignatureFields Fields { get; } = new fcxSignatureFields();
        public int PixelPerInch { get; set; } = 96;
    }
}
