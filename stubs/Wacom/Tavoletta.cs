// Stand-in for the Wacom STU SDK (wgssSTU) and the Wizard control (FlWizCOM): a device that cannot be
// had here. A plain pad: it reports the screen of an STU-530 (800 x 480), takes what the code sends
// (images, wizard objects) and sends no pen data. A Licence set on the wizard control is never
// accepted: PadConnect then fails, as the real SDK would refuse a placeholder.
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace wgssSTU
{
    public interface IProtocolHelper4 { }

    public interface IPenDataTimeCountSequenceEncrypted { }

    public interface IUsbDevice
    {
        ushort idVendor { get; }
        ushort idProduct { get; }
    }

    class UsbDevice : IUsbDevice
    {
        public ushort idVendor => 0x056A;
        public ushort idProduct => 0x00A5;
    }

    class Capacita : ICapability
    {
        public ushort tabletMaxX => 9600;
        public ushort tabletMaxY => 6000;
        public ushort screenWidth => 800;
        public ushort screenHeight => 480;
    }

    class Informazioni : IInformation
    {
        public string modelName => "STU-530";
    }

    class CodiceErrore : IErrorCode
    {
        public int value => 0;
        public string message => "";
    }

    public class UsbDevices
    {
        readonly IUsbDevice[] dispositivi = { new UsbDevice() };
        public int Count => dispositivi.Length;
        public IUsbDevice this[int i] => dispositivi[i];
    }

    public class Tablet
    {
        public event ITabletEvents2_onPenDataEventHandler onPenData;

        public IErrorCode usbConnect(IUsbDevice usbDevice, bool exclusiveLock) => new CodiceErrore();
        public IErrorCode serialConnect(string fileName, uint baudRate, bool useCrc) => new CodiceErrore();
        public ICapability getCapability() => new Capacita();
        public IInformation getInformation() => new Informazioni();
        public void writeImage(byte encodingMode, byte[] data) { }
        public void setInkingMode(byte inkingMode) { }
        public void setClearScreen() { }
        public void disconnect() { }
    }

    public class ProtocolHelper
    {
        /// <summary>The image scaled to the screen, as rows of 24-bit BGR pixels.</summary>
        public Array flattenColor24(object image, ushort screenWidth, ushort screenHeight)
        {
            using (var sorgente = new Bitmap(new MemoryStream((byte[])image)))
            using (var schermo = new Bitmap(screenWidth, screenHeight, PixelFormat.Format24bppRgb))
            {
                using (var g = Graphics.FromImage(schermo))
                {
                    g.Clear(Color.White);
                    g.DrawImage(sorgente, 0, 0, screenWidth, screenHeight);
                }
                var dati = new byte[screenWidth * screenHeight * 3];
                for (int y = 0; y < screenHeight; y++)
                    for (int x = 0; x < screenWidth; x++)
                    {
                        var c = schermo.GetPixel(x, y);
                        int i = (y * screenWidth + x) * 3;
                        dati[i] = c.B;
                        dati[i + 1] = c.G;
                        dati[i + 2] = c.R;
                    }
                return dati;
            }
        }
    }
}

namespace FlWizCOMLib
{
    public interface IWizCtl { }

    public class WizCtl : IWizCtl2
    {
        public event _IWizCtlEvents_PadEventEventHandler PadEvent;

        public uint BackColor { get; set; }
        public stdole.IFontDisp Font { get; set; }
        public short PadWidth { get; set; }
        public short PadHeight { get; set; }
        public float Zoom { get; set; } = 1;
        public object Licence { get; set; }

        public bool PadConnect()
        {
            if (Licence != null) return false;
            PadWidth = 800;
            PadHeight = 480;
            return true;
        }

        public void PadDisconnect() { }
        public void Reset() { }
        public void AddObject(ObjectType ObjType, string id, object X, object Y, object ObjData = null, object Options = null) { }
        public void Display() { }
    }
}
