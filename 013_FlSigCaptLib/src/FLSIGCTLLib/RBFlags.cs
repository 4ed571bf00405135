/*
 * Bit flags that are OR-ed into one value to choose the output form, colour depth and options of a
 * signature bitmap render. Each value is a separate single bit.
 */
namespace FLSIGCTLLib
{
    /// <summary>
    /// TypeIdentifier makes this embedded interop type equivalent to any other type declared with
    /// the same identifier and name.
    /// </summary>
    [System.Runtime.InteropServices.TypeIdentifier("b0452e4e-db2a-472d-91ea-9f77c9885a39", "FLSIGCTLLib.RBFlags")]
    public enum RBFlags
    {
        RenderBackgroundTransparent = 0x10000,
        RenderClipped = 0x1000000,
        RenderColor1BPP = 0x20000,
        RenderColor24BPP = 0x40000,
        RenderColor32BPP = 0x80000,
        RenderColorAntiAlias = 0x100000,
        RenderEncodeData = 0x400000,
        RenderOutputBase64 = 0x2000,
        RenderOutputBinary = 0x800,
        RenderOutputFilename = 0x1000,
        RenderOutputPicture = 0x200000,
        RenderRelative = 0x2000000,
        RenderWatermark = 0x800000
    }
}
