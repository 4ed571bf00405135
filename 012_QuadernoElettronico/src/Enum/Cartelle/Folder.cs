/*
 * Eight folder identifiers numbered 0 to 7, with DATI as 0.
 */
namespace QuadernoElettronico.Enum.Cartelle
{
    public enum Folder
    {
        DATI,
        USER,
        CONFIG,
        TEMP,
        PIXELIB,
        STAMPE,
        BACKINGR,
        PIXDOCUM,
    }
}
