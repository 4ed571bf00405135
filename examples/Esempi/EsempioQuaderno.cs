/*
 * Opens a Quaderno on the folder given as the second argument, or on a throwaway installation
 * built in the temp folder, prints its root and type, then prints the code, date, description and
 * number of each diary record. It returns 1 when Records is null and 0 after printing. The built
 * installation has DATI and CONFIG folders, an empty guida.dbf, and a DIARIO.dbf created through
 * the Visual FoxPro ODBC driver and then filled with two rows by Query.Insert_Query.
 */
using System;
using System.Data.Odbc;
using System.IO;
using FoxPro.Query;
using QuadernoElettronico;

namespace Esempi
{
    /// <summary>
    /// 006 + 012: apre un'installazione e stampa le righe del diario (DATI/DIARIO.dbf).
    /// Uso: Esempi.exe quaderno [cartella dell'installazione]; senza cartella ne crea una di prova.
    /// </summary>
    static class EsempioQuaderno
    {
        public static int Esegui(string[] args)
        {
            // args[0] is the example name that Program matched, so the installation folder, when
            // given, is args[1].
            var q = new Quaderno(args.Length > 1 ? args[1] : CreaInstallazione());
            Console.WriteLine("Installazione " + q.RootDirectory + " (" + q.TipoDiQuaderno + ")");

            var diario = q.Dati.Diario.Records;
            if (diario == null)
            {
                Console.WriteLine("DIARIO.dbf assente");
                return 1;
            }
            foreach (var r in diario)
                Console.WriteLine("  " + r.Db_Dipacod + " " + r.Db_Didata.ToString("dd/MM/yyyy") + " " + r.Db_Didescr + " " + r.Db_Dimedic);
            return 0;
        }

        static string CreaInstallazione()
        {
            // The Ticks suffix gives each run its own folder, so two runs do not share one
            // DIARIO.dbf.
            string root = Path.Combine(Path.GetTempPath(), "esempio_quaderno_" + DateTime.Now.Ticks, "WINDENT");
            string dati = Path.Combine(root, "DATI");
            Directory.CreateDirectory(dati);
            Directory.CreateDirectory(Path.Combine(root, "CONFIG"));
            File.WriteAllText(Path.Combine(root, "guida.dbf"), "");

            using (var cn = new OdbcConnection("Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + dati))
            {
                cn.Open();
                new OdbcCommand("create table DIARIO ([db_dipacod] C(6),[db_didata] D,[db_didescr] C(30),[db_dimedic] N(3))", cn).ExecuteNonQuery();
            }
            // Each row is comma-separated in the table's column order: code, yyyy-MM-dd date,
            // description, number.
            Query.Insert_Query(Path.Combine(dati, "DIARIO.dbf"), "P001,2024-03-05,Igiene orale,1");
            Query.Insert_Query(Path.Combine(dati, "DIARIO.dbf"), "P002,2024-03-06,Controllo,2");
            return root;
        }
    }
}
