/*
 * Runs UPDATE, INSERT and SELECT statements against a FoxPro/dBASE table file through the Visual
 * FoxPro ODBC driver, and creates a new table from a DataTable. Each method opens its own
 * connection, with the file's directory as SourceDB. Update and insert look up each column's type
 * through Helper. Numeric values are then inlined as literals, while all others become "?"
 * placeholders. Their InsertSpecialParam entries are bound in list order, which must match the
 * left-to-right order of the placeholders.
 */
using FoxPro.Operazioni_DB.Metodi;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO;
using System.Linq;
using System.Text;

namespace FoxPro.Query
{
    public static class Query
    {
        /// <summary>
        /// The SET parameters are added before the WHERE parameters, matching the order of the
        /// placeholders. Example: NOME="x" (C) and QTA="2" (N) with ID="7" (N) build "UPDATE tab
        /// SET  NOME = ?, QTA = 2 WHERE  ID = 7 ;" with a single parameter "x".
        /// </summary>
        public static bool Update_Query(string file, Campi[] campi_valori, Campi[] Campi_Di_Uguaglianza, bool Custom_Condition_String = false, string Where_condition = "")
        {
            string connectionString = "Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(file)) + ";Exclusive=No";
            using (var cnn = new OdbcConnection())
            {
                List<InsertSpecialParam> specialParam = new List<InsertSpecialParam>();
                cnn.ConnectionString = connectionString;

                cnn.Open();

                StringBuilder strb = new StringBuilder("UPDATE ");
                strb.Append(Path.GetFileNameWithoutExtension(file));
                strb.Append(" SET");
                strb.Append(" " + ElaboraCampi(file, campi_valori, ref specialParam));
                strb.Append(" WHERE");
                // When Custom_Condition_String is set, Where_condition is appended unchanged and
                // Campi_Di_Uguaglianza is not read.
                if (Custom_Condition_String)
                {
                    strb.Append(" " + Where_condition);
                }
                else
                {
                    strb.Append(" " + ElaboraCampiIdentity(file, Campi_Di_Uguaglianza, ref specialParam));
                }
                strb.Append(";");

                using (var command = new OdbcCommand(strb.ToString(), cnn))
                {
                    command.CommandType = CommandType.Text;

                    foreach (InsertSpecialParam p in specialParam)
                    {
                        // The "@" names are only labels; ODBC binds each "?" by position, so the
                        // order of the list decides which value each placeholder gets.
                        command.Parameters.Add("@" + p.IndiceValoreAttuale.ToString(), p.TipoParametro).Value = p.Valore;
                    }

                    command.ExecuteNonQuery();
                }
            }
            // Returns true whenever ExecuteNonQuery completes; any failure leaves as an exception.
            return true;
        }

        /// <summary>
        /// Looks up each field's type through GetTipoColonna, which loads the schema once per
        /// field; an unknown column throws ArgumentException. An empty array gives "".
        /// </summary>
        private static string ElaboraCampi(string database, Campi[] campi_valori, ref List<InsertSpecialParam> param)
        {
            StringBuilder strB = new StringBuilder();

            foreach (Campi c in campi_valori)
            {
                strB.Append(" " + c.NomeCampo + " = " + Helper.TypeFactory(GetTipoColonna(database, c.NomeCampo), c.Valore, ref param) + ",");
            }

            return strB.ToString().TrimEnd(',');
        }
        /// <summary>
        /// Joins the conditions with AND and then removes the last "AND". An empty array makes
        /// LastIndexOf return -1, so Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private static string ElaboraCampiIdentity(string database, Campi[] campi_valori, ref List<InsertSpecialParam> param)
        {
            StringBuilder strB = new StringBuilder();

            foreach (Campi c in campi_valori)
            {
                strB.Append(" " + c.NomeCampo + " = " + Helper.TypeFactory(GetTipoColonna(database, c.NomeCampo), c.Valore, ref param) + " AND");
            }

            return strB.ToString().Remove(strB.ToString().LastIndexOf("AND"), 3);
        }

        /// <summary>
        /// Turns the "" that GetFieldType returns for a missing column into an ArgumentException
        /// naming that column, before any statement runs.
        /// </summary>
        private static string GetTipoColonna(string database, string nomeCampo)
        {
            string tipo = Helper.GetFieldType(database, nomeCampo);

            if (string.IsNullOrEmpty(tipo))
            {
                throw new ArgumentException("Colonna non presente nella tabella: " + nomeCampo);
            }

            return tipo;
        }

        /// <summary>
        /// valori is split on commas, so it must list one value per column in schema order, and no
        /// single value can contain a comma. Example: columns NOME (C) and QTA (N) with "Rossi,4"
        /// build "INSERT INTO tab('NOME','QTA') VALUES (?,4)" and bind "Rossi" at index 0.
        /// </summary>
        public static bool Insert_Query(string file, string valori)
        {
            string connectionString = "Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(file)) + ";Exclusive=No";
            using (var cnn = new OdbcConnection())
            {
                List<InsertSpecialParam> specialParam = new List<InsertSpecialParam>();
                cnn.ConnectionString = connectionString;

                cnn.Open();

                StringBuilder strb = new StringBuilder("INSERT INTO ");
                strb.Append(Path.GetFileNameWithoutExtension(file));
                strb.Append("(" + Helper.GetColumn(file) + ")");
                strb.Append(" VALUES (");
                // The schema is read a second time here; the column list and the values both
                // follow schema row order.
                strb.Append(Helper.GetValues(Helper.GetSchema(file), valori.Split(','), ref specialParam) + ")");

                using (var command = new OdbcCommand(strb.ToString(), cnn))
                {
                    command.CommandType = CommandType.Text;

                    foreach (InsertSpecialParam p in specialParam)
                    {
                        command.Parameters.Add("@" + p.IndiceValoreAttuale.ToString(), p.TipoParametro).Value = p.Valore;
                    }

                    command.ExecuteNonQuery();                    
                }                                
            }
            return true;
        }

        public static DataTable SelectAll(string file)
        {            
            // Uses the options NULL=NO and DELETED=NO, while SelectCampi uses DELETED=YES, so the
            // two methods can return different rows for the same file.
            string connectionstring = "Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(file)) + ";Exclusive=No;Collate=Machine;NULL=NO;DELETED=NO;BACKGROUNDFETCH=NO;";


            using OdbcConnection cn = new OdbcConnection(connectionstring);

            cn.Open();

            // The full file path goes inside the brackets, unlike the other methods, which use
            // only the file name.
            using var comm = new OdbcDataAdapter("SELECT * FROM [" + file + "]", cn);

            DataSet ds = new DataSet();
            
            comm.Fill(ds);
                       
            cn.Close();            

            return ds.Tables[0];
        }

        /// <summary>
        /// The field names are joined without quoting: {"A","B"} gives "SELECT A,B FROM [file]".
        /// </summary>
        public static DataTable SelectCampi(string file, string[] campi)
        {
            string query = "";

            foreach (String s in campi)
            {
                query = query + s + ",";
            }

            query = query.TrimEnd(',');

            using OdbcConnection cn = new OdbcConnection("Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + Path.GetDirectoryName(Path.GetFullPath(file)) + ";DELETED=YES;BACKGROUNDFETCH=NO;Exclusive=No");

            cn.Open();

            using OdbcDataAdapter comm = new OdbcDataAdapter("SELECT " + query + " FROM [" + file + "]", cn);

            DataSet ds = new DataSet();

            comm.Fill(ds);

            cn.Close();

            return ds.Tables[0];
        }

        /// <summary>
        /// percorso is joined directly to fileName, so it must end with a directory separator. An
        /// existing .dbf file with that name is deleted first.
        /// </summary>
        public static bool DataTableIntoDBF(string percorso, string fileName, DataTable dataTable)
        {
            bool isCreateSuccess = false;

            try
            {
                List<string> listTitle = new List<string>();

                if (File.Exists(percorso + fileName + ".dbf"))
                {
                    File.Delete(percorso + fileName + ".dbf");
                }

                StringBuilder bldCreate = new StringBuilder();
                
                bldCreate.Append("create table " + fileName + " (");

                foreach (DataColumn cln in dataTable.Columns)
                {
                    string colName = cln.ColumnName;
                    string colType = cln.DataType.ToString();

                    // Column types by .NET type: strings and unknown types become C(100), Int32
                    // becomes N(11,0), Double and Decimal become N(20,6), DateTime becomes T and
                    // Boolean becomes L.
                    switch (colType)
                    {
                        case "System.String":
                            colType = "C(100)";
                            break;
                        case "System.Int32":
                            colType = "N(11,0)";
                            break;
                        case "System.Double":                        
                        case "System.Decimal":
                            colType = "N(20,6)";
                            break;
                        case "System.DateTime":
                            colType = "T";
                            break;
                        case "System.Boolean":
                            colType = "L";
                            break;
                        default:
                            colType = "C(100)";
                            break;

                    }

                    bldCreate.Append("[" + colName + "] " + colType + ",");

                    listTitle.Add(colName);
                }

                // Replaces the last comma with the closing parenthesis.
                bldCreate.Remove(bldCreate.Length - 1, 1).Append(")");

                var con = new OdbcConnection("Driver={Microsoft Visual FoxPro Driver};SourceType=DBF;SourceDB=" + percorso + ";Exclusive=No");


                using (con)
                {
                    OdbcCommand cmd = new OdbcCommand
                    {
                        Connection = con
                    };
                    
                    con.Open();
                                        
                    cmd.CommandText = bldCreate.ToString();
                    cmd.ExecuteNonQuery();                    

                    // Una INSERT per riga, i valori come parametri
                    cmd.CommandText = "insert into " + fileName + " ([" + string.Join("],[", listTitle) + "]) values (" + string.Join(",", listTitle.Select(x => "?")) + ")";
                    // The parameters are rebuilt for each row, one per ItemArray value, in the
                    // same order as listTitle.
                    foreach (DataRow riga in dataTable.Rows)
                    {
                        cmd.Parameters.Clear();
                        foreach (object valore in riga.ItemArray)
                        {
                            // The names run @p0, @p1 and so on, taken from the current parameter
                            // count.
                            cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, valore);
                        }
                        cmd.ExecuteNonQuery();
                    }
                }

                isCreateSuccess = true;
            }
            catch (Exception ex)
            {
                // Any failure is thrown again as a new exception; only the original message is
                // kept, added to the text.
                throw new Exception("Errore creazione tabella dbf!" + Environment.NewLine + ex.Message);
            }

            // This line is reached only after success, so the method returns true.
            return isCreateSuccess;

        }
    }
}
