/*
 * Two code enumerations whose members take values from zero in declaration order, so Server is 0.
 */
namespace QuadernoElettronico.Enum
{

    public enum TipoQuaderno
    {
        Server, Client, Supp, SemiServer
    }

    public enum LineeConfrete
    {
        Mappatura,
        PercorsoDiRete,
        Suppo,
    }
}
