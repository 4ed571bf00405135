/*
 * Writes and removes the registry entries under HKEY_CLASSES_ROOT\CLSID that mark a COM-visible
 * type as an ActiveX control. Both entry points take the control's Type, and the key path is built
 * from its GUID. Registration creates or opens the keys and overwrites their default values.
 * Unregistration deletes only the subkeys and the CodeBase value that registration adds, and
 * leaves the CLSID key itself in place.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.Win32;

namespace BelvanorLibrary
{
    /// <summary>
    /// Chiavi che un contenitore OLE cerca sotto CLSID\{guid} per ospitare il controllo ActiveX:
    /// regasm le aggiunge e le toglie chiamando queste funzioni.
    /// </summary>
    public static class BELVANOR
    {
        // OLEMISC_SETCLIENTSITEFIRST | OLEMISC_ACTIVATEWHENVISIBLE | OLEMISC_INSIDEOUT | OLEMISC_RECOMPOSEONRESIZE
        const int MiscStatus = 0x20000 | 0x100 | 0x80 | 0x1;

        /// <summary>
        /// ToString("B") writes the GUID with hyphens inside braces, and ToUpper gives the
        /// upper-case form used in the key name.
        /// </summary>
        static string Chiave(Type t) => @"CLSID\" + t.GUID.ToString("B").ToUpper();

        // La type library porta il Guid dell'assembly, se lo dichiara (come fa tlbexp)
        static Guid TypeLib(Type t)
        {
            var guid = (GuidAttribute)Attribute.GetCustomAttribute(t.Assembly, typeof(GuidAttribute));
            // With no Guid attribute on the assembly, this falls back to the type library GUID
            // that the runtime derives for the assembly.
            return guid != null ? new Guid(guid.Value) : Marshal.GetTypeLibGuidForAssembly(t.Assembly);
        }

        public static void RegasmRegisterControl(Type t)
        {
            // CreateSubKey opens a key that already exists, so registering twice overwrites the
            // same values instead of failing.
            using (RegistryKey clsid = Registry.ClassesRoot.CreateSubKey(Chiave(t)))
            {
                clsid.CreateSubKey("Control").Close();
                using (RegistryKey misc = clsid.CreateSubKey("MiscStatus"))
                    misc.SetValue("", MiscStatus.ToString());
                using (RegistryKey typelib = clsid.CreateSubKey("TypeLib"))
                    typelib.SetValue("", TypeLib(t).ToString("B").ToUpper());
                using (RegistryKey versione = clsid.CreateSubKey("Version"))
                    versione.SetValue("", t.Assembly.GetName().Version.Major + "." + t.Assembly.GetName().Version.Minor);
                using (RegistryKey server = clsid.CreateSubKey("InprocServer32"))
                    server.SetValue("CodeBase", t.Assembly.CodeBase);
            }
        }

        public static void RegasmUnregisterControl(Type t)
        {
            using (RegistryKey clsid = Registry.ClassesRoot.OpenSubKey(Chiave(t), true))
            {
                // OpenSubKey returns null when the CLSID key was never created, and then there is
                // nothing to remove.
                if (clsid == null) return;
                // The false argument turns a missing subkey into a no-op instead of an exception,
                // so a partial registration can still be removed.
                foreach (string sotto in new[] { "Control", "MiscStatus", "TypeLib", "Version" })
                    clsid.DeleteSubKeyTree(sotto, false);
                // The InprocServer32 key stays; only the CodeBase value written at registration is
                // removed.
                using (RegistryKey server = clsid.OpenSubKey("InprocServer32", true))
                    server?.DeleteValue("CodeBase", false);
            }
        }
    }
}
