/*
 * Pairs a column name with its value as text, used by Update_Query.
 */
namespace FoxPro.Query
{
    public class Campi
    {
        public string NomeCampo { get; set; }
        public string Valore { get; set; }
    }
}
