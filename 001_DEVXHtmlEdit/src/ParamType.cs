/*
 * Declares the two parameter kinds, Normale and Sondaggio, as plain enum values.
 */
namespace DEVX_HtmlEdit
{
    public enum ParamType
    {
        Normale,
        Sondaggio
    }
}
