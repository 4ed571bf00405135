/*
 * Result codes of a dynamic capture. Only DynCaptOK (0) means a signature was taken, and
 * takeSignature reports any unlisted code as unexpected.
 */
namespace FlSigCaptLib
{
    [System.Runtime.InteropServices.TypeIdentifier("a3a5c7d3-0d07-40f6-905f-b0c501538cb6", "FlSigCaptLib.DynamicCaptureResult")]
    public enum DynamicCaptureResult
    {
        DynCaptAbort = 200,
        DynCaptCancel = 1,
        DynCaptError = 0x65,
        DynCaptIntegrityKeyInvalid = 0x66,
        DynCaptNotLicensed = 0x67,
        DynCaptOK = 0,
        DynCaptPadError = 100
    }
}
