/*
 * Reads dBASE/FoxPro table files through the Visual FoxPro ODBC driver and turns their column
 * metadata into SQL fragments and C# source. GetSchema yields a table with column_name and
 * type_name. GetFieldType, GetColumn and GetValues walk that table. TypeFactory turns each value
 * into either an inline numeric literal or a "?" placeholder, and for each placeholder it appends
 * an InsertSpecialParam to the caller's list, so that list must stay in the same order as the "?"
 * marks in the final statement. WriteClassFromDatabase combines the column names with each
 * column's type to write a class file.
 */
using FoxPro.Query;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;

namespace FoxPro.Operazioni_DB.Metodi
{
    public static class Helper
    {
        /// <summary>
        /// Maps a type code to the C# type name used in the generated class; "M", "C" and any
        /// unrecognised code all give "string", so "L" also becomes string.
        /// </summary>
        static string TipoCSharp(string tipo)
        {
            string type = "";

            switch (tipo)
            {
                case "M":
                case "C":
                    type = "string";
                    break;
                case "N":
                    type = "double";
                    break;
                case "D":
                    type = "DateTime";
                    break;
                default:
                    type = "string";
                    break;
            }

            return type;
        }

        /// <summary>
        /// For "N" the value is inlined as a literal and no parameter is added; every other code
        /// adds a parameter and returns "?". IndiceValoreAttuale is set to 0 here and is
        /// overwritten by GetValues. Example: "N" with " 3.50 " is trimmed, parsed as decimal 3.50
        /// and returned as "3.50".
        /// </summary>
        public static string TypeFactory(string type, string campo, ref List<InsertSpecialParam> param)
        {
            switch (type)
            {
                case "C":

                    // A null or empty text value is bound as an empty string rather than null.
                    if (string.IsNullOrEmpty(campo))
                    {
                        campo = "";
                    }

                    param.Add(new InsertSpecialParam { TipoParametro = OdbcType.VarChar, IndiceValoreAttuale = 0, Valore = campo });

                    return "?";

                case "N":

                    if (string.IsNullOrEmpty(campo))
                    {
                        // An empty numeric value becomes the literal 0, so the SET or VALUES list
                        // still has a value in that position.
                        return 0.ToString();                        
                    }

                    // Invariant culture makes the dot the decimal separator on both parse and
                    // output; text that is not a number throws FormatException.
                    return decimal.Parse(campo.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
                case "D":

                    // The date is passed on as the unchanged string, and null or empty values are
                    // not replaced here.
                    param.Add(new InsertSpecialParam { TipoParametro = OdbcType.DateTime, IndiceValoreAttuale = 0, Valore = campo});

                    return "?";

                case "M":

                    param.Add(new InsertSpecialParam { TipoParametro = OdbcType.Text, IndiceValoreAttuale = 0, Valore = campo });

                    return "?";


                default:
                    // Gli altri tipi (L, I...) passano come testo, che il driver converte
                    goto case "C";
            }                        
        }

        /// <summary>
        /// Builds a Jet OLEDB string with dBASE IV extended properties, inserting the given path
        /// unchanged.
        /// </summary>
        public static string GetConnection(string path)
        {
            return "Provider=Microsoft.Jet.OLEDB.4.0;" + "Data Source=" + path +
                  ";Extended Properties=dBASE IV;";
        }

        /// <summary>
        /// Loads every row of the file only to read its column names, each wrapped in single
        /// quotes: columns A and B give "'A','B'". Any exception makes it return null.
        /// </summary>
        public static string GeneraStringQuery(string file)
        {
            try
            {
                DataTable dt = GetDataTableDBF(file);

                string qry = "";

                for (int i = 0; i < dt.Columns.Count; i++)
                {
                    qry = qry + "'" + dt.Columns[i] + "',";
                }

                qry = qry.TrimEnd(',');

                return qry;

            }
            catch (Exception)
            {

            }

            return null;
        }       

        /// <summary>
        /// Doubles each single quote, so O'Brien becomes O''Brien inside a single-quoted SQL
        /// literal.
        /// </summary>
        public static string ReplaceEscape(this string str)
        {       
            str = str.Replace("\'", "\'\'"); //odbc               

            return str;
        }

        private static DataTable GetDataTableDBF(string strFileName)
        {
            // The driver treats the file's directory as the database and the file name as the
            // table.
            string connectionstring = "Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(strFileName)) + ";Exclusive=No";

            using OdbcConnection cn = new OdbcConnection(connectionstring);
            cn.Open();
            using var comm = new OdbcDataAdapter("SELECT * FROM [" + Path.GetFileName(strFileName) + "]", cn);
            DataSet ds = new DataSet();
            comm.Fill(ds);
            cn.Close();
            // The adapter fills the result into the first table of the DataSet.
            return ds.Tables[0];
        }

        public static DataTable GetSchema(string strFileName)
        {
            string connectionString = "Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(strFileName)) + ";Exclusive=No";

            using OdbcConnection cn = new OdbcConnection(connectionString);
            cn.Open();
            // ODBC "Columns" restrictions are catalog, schema, table and column; only the table
            // name, without its extension, is set.
            string[] filter = { null, null, Path.GetFileNameWithoutExtension(strFileName), null };
            // Mono's System.Data ships without OdbcMetaData.xml, so GetSchema cannot run there.
            DataTable dt = Type.GetType("Mono.Runtime") == null ? cn.GetSchema("Columns", filter) : SchemaDaLettura(cn, strFileName);
            cn.Close();

            return dt;

        }

        /// <summary>
        /// Nome e tipo (C, N, D, M...) di ogni colonna, dalla descrizione del risultato della tabella
        /// </summary>
        private static DataTable SchemaDaLettura(OdbcConnection cn, string strFileName)
        {
            DataTable dt = new DataTable();
            dt.Columns.Add("column_name");
            dt.Columns.Add("type_name");

            // Runs a full SELECT but uses only the reader's field names and type names, filling
            // the same column_name and type_name columns that callers read.
            using (var comm = new OdbcCommand("SELECT * FROM [" + Path.GetFileName(strFileName) + "]", cn))
            using (var reader = comm.ExecuteReader())
            {
                for (int i = 0; i < reader.FieldCount; i++)
                {
                    dt.Rows.Add(reader.GetName(i), reader.GetDataTypeName(i));
                }
            }

            return dt;
        }

        /// <summary>
        /// Loads the schema again on every call and looks for an exact, case-sensitive name match.
        /// Returns "" when no column matches.
        /// </summary>
        public static string GetFieldType(string Database,string nome_campo)
        {
            DataTable dt = GetSchema(Database);

            foreach (DataRow row in dt.Rows)
            {
                if (row["column_name"].ToString() == nome_campo)
                {
                    return row["type_name"].ToString();
                }
            }

            return "";
        }

        /// <summary>
        /// valori[i] is paired by position with schema row i, so valori needs at least as many
        /// entries as the schema has rows; otherwise an IndexOutOfRangeException is thrown.
        /// </summary>
        public static string GetValues(DataTable schema, string[] valori, ref List<InsertSpecialParam> param)
        {
            StringBuilder strB = new StringBuilder();

            for (int i = 0; i < schema.Rows.Count; i++) {

                string tipo = Helper.TypeFactory(schema.Rows[i]["type_name"].ToString(), valori[i], ref param);

                if (tipo == "?")
                {
                    // TypeFactory has just appended this parameter, so Last() is it; it records
                    // the column position.
                    param.Last().IndiceValoreAttuale = i;
                }

                strB.Append(tipo + ", ");
            }
            
            // The fragments are only "?" or numeric literals, so removing spaces only removes
            // separators: "?, 5, ?, " becomes "?,5,?".
            return strB.ToString().Replace(" ", "").TrimEnd(',');

        }

        /// <summary>
        /// Builds the same quoted, comma-separated name list as GeneraStringQuery, but from schema
        /// metadata instead of loading the rows.
        /// </summary>
        public static Func<string, string> GetColumn = (file) =>
        {
            DataTable dt = GetSchema(file);

            StringBuilder strB = new StringBuilder();

            foreach (DataRow row in dt.Rows)
            {
                string colonna = row["column_name"].ToString();

                strB.Append("'" + colonna + "',");
            }
          
            return strB.ToString().TrimEnd(',');
        };

        /// <summary>
        /// Scrive una classe classe.cs a partire dal percorso di un file.dbf specificato
        /// </summary>
        public static void WriteClassFromDatabase(string percorsoDatabase, string txtoutput)
        {
            // Returns quoted names such as "'A','B'"; the split below turns them back into single
            // names and removes the quotes.
            string schema = GetColumn(percorsoDatabase);
            
            // The output file is overwritten if it already exists.
            using (StreamWriter wr = new StreamWriter(txtoutput))
            {
                wr.Write("using System;\n" +
                        "using System.Collections.Generic;\n" +
                        "using System.Linq;\n" +
                        "using System.Text;\n" +
                        "using System.Threading.Tasks;\n\n");

                wr.Write("namespace DBF_Model\n{");
                wr.Write("public class " + Path.GetFileNameWithoutExtension(percorsoDatabase) + " \n {\n");

              
                foreach (var campo in schema.Split(','))
                {
                    // GetFieldType reloads the schema once per column. Example: column PREZZO of
                    // type "N" writes "public double PREZZO {get;set;}".
                    wr.WriteLine("public " + TipoCSharp(GetFieldType(percorsoDatabase, campo.Replace("'", "")).Replace("'", "")) + " " + campo.Replace("'", "") + " {get;set;}");
                }

                wr.Write("}\n}");
            }

        }
    }
}
