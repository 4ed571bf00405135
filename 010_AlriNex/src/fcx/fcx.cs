/*
 * Declares three interop enums for a dialog result, an action and a file mode. Each carries its
 * own Guid and a TypeIdentifier, so embedded copies match across assemblies.
 */
namespace fcx
{
    using System.Runtime.InteropServices;

    /// <summary>
    /// Yes is 0, so an unset default(fcx_DialogResult) reads as Yes.
    /// </summary>
    [Guid("43ACF6AA-E4D2-446D-A882-43F12679FBB6"), TypeIdentifier("63120d1b-1fe5-421d-b587-12710198949a", "fcx.fcx_DialogResult")]
    public enum fcx_DialogResult
    {
        fcx_DialogResult_Yes = 0,
        fcx_DialogResult_No = 1,
        fcx_DialogResult_Cancel = 2
    }

    [Guid("38FFC826-C28A-4C34-A7AC-7C8ABE8CF8A0"), TypeIdentifier("63120d1b-1fe5-421d-b587-12710198949a", "fcx.fcx_action")]
    public enum fcx_action
    {
        fcx_action_sign = 0,
        fcx_action_signandtimestamp = 1,
        fcx_action_countersign = 2,
        fcx_action_timestamp = 3
    }

    /// <summary>
    /// fcx_mode_multifile is 0 and is therefore default(fcx_mode).
    /// </summary>
    [Guid("2C0B7C13-8753-4C96-AC9D-D3496625EFF1"), TypeIdentifier("63120d1b-1fe5-421d-b587-12710198949a", "fcx.fcx_mode")]
    public enum fcx_mode
    {
        fcx_mode_multifile = 0,
        fcx_mode_singlefile = 1
    }
}
