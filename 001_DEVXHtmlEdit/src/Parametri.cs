/*
 * One parameter: its name, tooltip text and kind.
 */
namespace DEVX_HtmlEdit
{
    public class Parametri
    {
        public Parametri(string nome, string tool, ParamType tipo)
        {
            NomeParametro = nome;
            Tooltip = tool;
            Tipo = tipo;
        }
        /// <summary>
        /// Takes fields 0 and 2, so "A,B,C" gives name "A" and tooltip "C". Tipo keeps its default.
        /// </summary>
        public Parametri(string concate)
        {
             NomeParametro= concate.Split(',')[0];
             Tooltip= concate.Split(',')[2];
        }
        public ParamType Tipo { get; set; }
        public string NomeParametro { get; set; }
        public string Tooltip { get; set; }
    }
}
