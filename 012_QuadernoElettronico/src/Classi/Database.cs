/*
 * Loads all rows of the file at DatabasePath via Query.SelectAll, maps each row to a T with
 * DataNamesMapper<T>, and keeps the list so that later reads of Records return it.
 */
using FoxPro.Query;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using TypeUtil.DataTable;


namespace QuadernoElettronico.Classi
{
    public class Database<T> where T : class, new()
    {
        List<T> _records;

        public List<T> Records 
        {
            get 
            {
                if (_records == null)
                {
                    // When the file is missing, null is returned and nothing is cached, so the
                    // next read of Records tries the load again.
                    if (File.Exists(DatabasePath))
                    {
                        var mapper = new DataNamesMapper<T>();
                        _records = mapper.Map(Query.SelectAll(DatabasePath)).ToList();
                    }
                    else
                    {
                        return null;
                    }
                }
                return _records;
            }
            set { }
        }
        public string DatabasePath { get; set; }


    }
}
