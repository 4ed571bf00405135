/*
 * Tests Helper.GetValues, which builds a comma-separated list from values, using a schema table
 * whose type_name rows give each field's type. N values go in trimmed, with a dot as decimal
 * point; other types become ? placeholders noted in param.
 */
using System;
using System.Collections.Generic;
using System.Data;
using FoxPro.Operazioni_DB.Metodi;
using FoxPro.Query;
using Xunit;

namespace Enterprise.Tests
{
    public class FoxProHelperTests
    {
        static DataTable Schema(params string[] tipi)
        {
            var dt = new DataTable();
            dt.Columns.Add("type_name");
            foreach (var t in tipi) dt.Rows.Add(t);
            return dt;
        }

        [Fact]
        public void GetValues_parametri_in_ordine_e_numeri_invarianti()
        {
            var param = new List<InsertSpecialParam>();

            string valori = Helper.GetValues(Schema("C", "N", "D", "M"), new[] { "Rossi", " 12.5 ", "01/02/2020", "nota" }, ref param);

            Assert.Equal("?,12.5,?,?", valori);
            // Each placeholder records its value's position: 0, 2 and 3 for the C, D and M values.
            Assert.Equal(new[] { 0, 2, 3 }, param.ConvertAll(p => p.IndiceValoreAttuale));
            Assert.Equal("Rossi", param[0].Valore);
        }

        [Fact]
        public void GetValues_numero_con_virgola_lancia()
        {
            var param = new List<InsertSpecialParam>();
            Assert.Throws<FormatException>(() => Helper.GetValues(Schema("N"), new[] { "12,5" }, ref param));
        }
    }
}
