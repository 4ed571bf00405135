/*
 * The IDispatch COM interface GmailHelper implements. It exposes sign-in and send with fixed
 * dispatch ids and returns their status strings as BSTRs.
 */
using System.Runtime.InteropServices;

namespace GmailLibrary
{
    [Guid("9A2B3D19-2326-4540-BB19-B7D13968116A")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface IGmail
    {
        #region Interfaces stuff
        [DispId(1)]
        [return: MarshalAs(UnmanagedType.BStr)] 
        string CollegaAccount();

        [DispId(2)]
        [return: MarshalAs(UnmanagedType.BStr)]
        string Invia(string Destinatario, string Mittente, string Oggetto, string messaggio, string elencoAllegati);
        #endregion
    }
}
