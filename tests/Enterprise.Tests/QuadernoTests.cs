/*
 * Builds throwaway installations on disk to check how Quaderno finds its root, chooses its type
 * and reads Config files, and how DataNamesMapper fills objects from a DataTable. Installazione
 * creates WINDENT with guida.dbf, Config files, DATI/SUB and optionally Confrete.pix, then adds
 * symlinks for the other letter cases the code uses. In these tests no Confrete.pix gives Server,
 * a Confrete.pix gives Client, and a folder with only guida.dbf and no Config gives Supp.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using QuadernoElettronico;
using QuadernoElettronico.Database;
using QuadernoElettronico.Enum;
using TypeUtil.DataTable;
using Xunit;

namespace Enterprise.Tests
{
    public class QuadernoTests
    {
        /// <summary>Un'installazione di prova: guida.dbf, Config con Azienda.pix e FEAAAAAA.pix, una sottocartella.</summary>
        internal static string Installazione(string confrete = null)
        {
            string root = Path.Combine(Path.GetTempPath(), "qe_" + Guid.NewGuid().ToString("N"), "WINDENT");
            Directory.CreateDirectory(Path.Combine(root, "Config"));
            Directory.CreateDirectory(Path.Combine(root, "DATI", "SUB"));
            File.WriteAllText(Path.Combine(root, "guida.dbf"), "");
            // 27 lines with only indexes 1, 5 and 6 filled; null slots are written as empty lines,
            // and those indexes come back as Intestatario, Indirizzo and CodiceFiscale.
            var azienda = new string[27];
            azienda[1] = "Studio Rossi"; azienda[5] = "Via Roma 3"; azienda[6] = "RSSMRA80A01H501U";
            File.WriteAllLines(Path.Combine(root, "Config", "Azienda.pix"), azienda.Select(l => l ?? ""));
            File.WriteAllLines(Path.Combine(root, "Config", "FEAAAAAA.pix"), new[] { "uno", "due" });
            if (confrete != null) File.WriteAllText(Path.Combine(root, "Config", "Confrete.pix"), confrete);
            // Il codice scrive CONFIG\confrete.pix e Config\Confrete.pix: su Linux i collegamenti fanno le veci di Windows.
            Collega("Config", Path.Combine(root, "CONFIG"));
            // ln -s resolves a relative target from the link's own folder: CONFIG points to Config
            // beside it, and confrete.pix to Confrete.pix inside Config.
            if (confrete != null) Collega("Confrete.pix", Path.Combine(root, "Config", "confrete.pix"));
            return root;
        }

        static void Collega(string destinazione, string collegamento)
        {
            // WaitForExit ensures the link exists before Quaderno is built.
            System.Diagnostics.Process.Start("ln", "-s " + destinazione + " " + collegamento).WaitForExit();
        }

        [Fact]
        public void Quaderno_da_sottocartella_trova_la_radice_e_legge_le_impostazioni()
        {
            string root = Installazione();

            // Built from two levels below, it still reports WINDENT as its root.
            var q = new Quaderno(Path.Combine(root, "DATI", "SUB"));

            Assert.Equal(root, q.RootDirectory);
            Assert.Equal(TipoQuaderno.Server, q.TipoDiQuaderno);
            var azienda = q.Config.GetFile<QuadernoElettronico.Files.Azienda>();
            Assert.Equal(new[] { "Studio Rossi", "Via Roma 3", "RSSMRA80A01H501U" }, new[] { azienda.Intestatario, azienda.Indirizzo, azienda.CodiceFiscale });
            Assert.Equal(new[] { "uno", "due" }, q.Config.GetFile<QuadernoElettronico.Files.Feaaaaaa>().Raw);
        }

        [Fact]
        public void Quaderno_con_mappatura_in_Confrete_e_Client_senza_CONFIG_Supp()
        {
            // Confrete holds a network root path, a second path and an empty line; its presence
            // makes this installation a Client.
            string root = Installazione("/mnt/rete/QE/WINDENT\n/mnt/server/\n\n");

            var q = new Quaderno(root);

            Assert.Equal(TipoQuaderno.Client, q.TipoDiQuaderno);
            // The local DATI path without its DATI suffix equals root, so local data stays in the
            // installation even with a network mapping.
            Assert.Equal(root, q.Percorsi.LOCALE.Dati.Percorso.Replace(Path.DirectorySeparatorChar + "DATI", ""));

            string supp = Path.Combine(Path.GetTempPath(), "qe_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(supp);
            File.WriteAllText(Path.Combine(supp, "guida.dbf"), "");
            var s = new Quaderno(supp);
            Assert.Equal(TipoQuaderno.Supp, s.TipoDiQuaderno);
            // With no Config folder, a Supp installation has no RETE paths.
            Assert.Null(s.Percorsi.RETE);
        }

        [Fact]
        public void Mapper_colonne_di_ogni_maiuscola_DBNull_e_decimal()
        {
            var dt = new DataTable();
            dt.Columns.Add("DB_MEONCOD", typeof(string));
            dt.Columns.Add("db_mecosto", typeof(decimal));
            dt.Columns.Add("Db_Meutnum", typeof(decimal));
            dt.Rows.Add(" A1 ", 12.5m, DBNull.Value);

            // Column names differ from the property names only in case and are still mapped;
            // DBNull becomes 0, and decimal columns fill the numeric properties.
            var r = new DataNamesMapper<MEDIONOR>().Map(dt).Single();

            Assert.Equal(" A1 ", r.Db_Meoncod);
            Assert.Equal(12.5, r.Db_Mecosto);
            Assert.Equal(0, r.Db_Meutnum);
        }
    }
}
