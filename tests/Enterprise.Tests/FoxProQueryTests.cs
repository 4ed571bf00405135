/*
 * Tests the Query and Helper functions on DBF tables in fresh temporary folders, reached through
 * the ODBC driver. A table is made from a DataTable's columns and filled by Insert_Query from
 * comma-separated text. It is then read back, updated, inspected for field types and turned into a
 * class. Persone builds the two-row table most tests start from. The last test uses an
 * installation from QuadernoTests and checks how Quaderno maps a DIARIO table into typed records.
 */
using System;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using FoxPro.Operazioni_DB.Metodi;
using FoxPro.Query;
using QuadernoElettronico;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>Le tabelle passano per il driver ODBC (stubs/vfpodbc), come su Windows per quello di Visual FoxPro.</summary>
    public class FoxProQueryTests
    {
        /// <summary>
        /// A new GUID-named folder per call keeps tests from sharing tables. The trailing slash
        /// lets callers append a file name by plain concatenation, as Persone does with
        /// persone.dbf.
        /// </summary>
        static string Cartella()
        {
            string dir = Path.Combine(Path.GetTempPath(), "dbf_" + Guid.NewGuid().ToString("N")) + "/";
            Directory.CreateDirectory(dir);
            return dir;
        }

        static string Persone()
        {
            string dir = Cartella();
            var dt = new DataTable();
            dt.Columns.Add("nome", typeof(string));
            dt.Columns.Add("eta", typeof(double));
            // DataTableIntoDBF reports success with true. For the missing folder below, xUnit's
            // Throws demands exactly Exception, not a subclass of it.
            Assert.True(Query.DataTableIntoDBF(dir, "persone", dt));
            string file = dir + "persone.dbf";
            Query.Insert_Query(file, "Rossi,12.5");
            Query.Insert_Query(file, "Bianchi,40");
            // In una cartella che non c'e' la tabella non si crea, e quella omonima qui resta
            Assert.Throws<Exception>(() => Query.DataTableIntoDBF(dir + "nonesiste/", "persone", dt));
            return file;
        }

        [Fact]
        public void Tabella_creata_riempita_e_riletta()
        {
            string file = Persone();

            var tutte = Query.SelectAll(file);
            var eta = Query.SelectCampi(file, new[] { "eta" });

            Assert.Equal(new[] { "nome", "eta" }, tutte.Columns.Cast<DataColumn>().Select(c => c.ColumnName));
            // Character fields come back padded with spaces to their width, hence the TrimEnd.
            Assert.Equal(new[] { "Rossi", "Bianchi" }, tutte.Rows.Cast<DataRow>().Select(r => r["nome"].ToString().TrimEnd()));
            // The numeric field made from a double column reads back as decimal, hence the decimal
            // cast.
            Assert.Equal(new[] { 12.5m, 40m }, eta.Rows.Cast<DataRow>().Select(r => (decimal)r[0]));

            // Le righe della DataTable passano nella tabella, numeri con larghezza e decimali, logici come L;
            // in una cartella il cui nome contiene quello del file
            var dt = new DataTable();
            dt.Columns.Add("n", typeof(int));
            dt.Columns.Add("x", typeof(decimal));
            dt.Columns.Add("ok", typeof(bool));
            dt.Rows.Add(7, 2.75m, true);
            string dir = Cartella() + "righe.dbf_copia/";
            Directory.CreateDirectory(dir);
            Assert.True(Query.DataTableIntoDBF(dir, "righe", dt));
            Assert.True(Query.Insert_Query(dir + "righe.dbf", "8,1.5,F"));
            var righe = Query.SelectAll(dir + "righe.dbf").Rows.Cast<DataRow>().Select(r => r["n"] + ";" + (double)(decimal)r["x"] + ";" + r["ok"]);
            Assert.Equal(new[] { "7;2.75;True", "8;1.5;False" }, righe);
        }

        [Fact]
        public void Riga_cancellata_solo_in_SelectAll()
        {
            string file = Persone();
            byte[] dbf = File.ReadAllBytes(file);
            // Bytes 8 and 9 hold the DBF header length, low byte first, which is where the first
            // record starts; that record's first byte is its deletion flag. Since << binds tighter
            // than |, bytes 0x61 and 0x00 would give offset 97.
            dbf[dbf[8] | dbf[9] << 8] = (byte)'*';   // la prima riga marcata cancellata
            File.WriteAllBytes(file, dbf);

            // SelectAll still returns the deleted row, while SelectCampi skips it and keeps only
            // Bianchi's 40.
            Assert.Equal(2, Query.SelectAll(file).Rows.Count);
            Assert.Equal(new[] { 40m }, Query.SelectCampi(file, new[] { "eta" }).Rows.Cast<DataRow>().Select(r => (decimal)r[0]));
        }

        [Fact]
        public void Update_per_campi_identita_e_per_condizione()
        {
            string file = Persone();

            // The first array lists the fields to set and the second the fields whose values pick
            // the rows. Here eta becomes 41 where nome is Bianchi, and Rossi's 12.5 is left alone.
            Assert.True(Query.Update_Query(file, new[] { new Campi { NomeCampo = "eta", Valore = "41" } }, new[] { new Campi { NomeCampo = "nome", Valore = "Bianchi" } }));
            Query.Update_Query(file, new[] { new Campi { NomeCampo = "nome", Valore = "Verdi" } }, null, true, "nome='Rossi'");

            var righe = Query.SelectAll(file).Rows.Cast<DataRow>().Select(r => r["nome"].ToString().TrimEnd() + "=" + (double)(decimal)r["eta"]);
            Assert.Equal(new[] { "Verdi=12.5", "Bianchi=41" }, righe);
            Assert.Throws<ArgumentException>(() => Query.Update_Query(file, new[] { new Campi { NomeCampo = "manca", Valore = "1" } }, null, true, "nome='Verdi'"));
        }

        [Fact]
        public void Tipi_dei_campi_e_classe_dalla_tabella()
        {
            string file = Persone();
            string classe = Path.Combine(Path.GetDirectoryName(file), "persone.cs");

            Helper.WriteClassFromDatabase(file, classe);

            // A field the table lacks gives an empty type, not an exception.
            Assert.Equal(new[] { "C", "N", "" }, new[] { Helper.GetFieldType(file, "nome"), Helper.GetFieldType(file, "eta"), Helper.GetFieldType(file, "manca") });
            string testo = File.ReadAllText(classe);
            Assert.Contains("public class persone", testo);
            Assert.Contains("public string nome {get;set;}", testo);
            Assert.Contains("public double eta {get;set;}", testo);
        }

        [Fact]
        public void Dati_di_un_installazione_mappati_dalla_tabella()
        {
            string root = QuadernoTests.Installazione();
            string dati = Path.Combine(root, "DATI");
            using (var cn = new OdbcConnection("Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + dati))
            {
                cn.Open();
                // Made straight through the driver to get date and memo fields and a C(6) field
                // whose padding shows below.
                new OdbcCommand("create table DIARIO ([db_dipacod] C(6),[db_didata] D,[db_note] M,[db_dimedic] N(5,1))", cn).ExecuteNonQuery();
            }
            // The date goes in as year-month-day, and the memo holds a non-ASCII letter that must
            // read back unchanged.
            Query.Insert_Query(Path.Combine(dati, "DIARIO.dbf"), "P001,2024-03-05,nota è lunga,3.5");
            Query.Insert_Query(Path.Combine(dati, "DIARIO.dbf"), "P002,2024-01-02,,0");

            var tabelle = new Quaderno(root).Dati;
            var righe = tabelle.Diario.Records;

            // Ogni tabella e' tenuta una volta sola, come il Diario anche l'Onorario
            Assert.Same(tabelle.Onorario, tabelle.Onorario);

            Assert.Equal(2, righe.Count);
            // The C(6) field keeps its padding: four letters plus two spaces.
            Assert.Equal("P001  ", righe[0].Db_Dipacod);
            Assert.Equal(new DateTime(2024, 3, 5), righe[0].Db_Didata);
            Assert.Equal("nota è lunga", righe[0].Db_Note);
            Assert.Equal(3.5, righe[0].Db_Dimedic);
            // An empty memo reads back as an empty string, not null.
            Assert.Equal("", righe[1].Db_Note);
        }
    }
}
