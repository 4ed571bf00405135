using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace TypeUtil.DataTable
{
    /// <summary>
    /// Nomi delle colonne da cui una proprieta' prende il valore.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class DataNamesAttribute : Attribute
    {
        public List<string> ValueNames { get; }

        public DataNamesAttribute(params string[] valueNames)
        {
            ValueNames = valueNames.ToList();
        }
    }

    /// <summary>
    /// Trasforma ogni riga di una DataTable in un T, valorizzando le proprieta' con DataNames
    /// dalla prima colonna che ha uno dei loro nomi.
    /// </summary>
    public class DataNamesMapper<T> where T : class, new()
    {
        public IEnumerable<T> Map(System.Data.DataTable table)
        {
            var proprieta = typeof(T).GetProperties()
                .Select(p => new { p, nomi = p.GetCustomAttribute<DataNamesAttribute>()?.ValueNames })
                .Where(x => x.nomi != null && x.p.CanWrite)
                .Select(x => new { x.p, colonna = x.nomi.Select(n => table.Columns.IndexOf(n)).Where(i => i >= 0).DefaultIfEmpty(-1).First() })
                .Where(x => x.colonna >= 0)
                .ToList();

            foreach (System.Data.DataRow riga in table.Rows)
            {
                var oggetto = new T();
                foreach (var x in proprieta)
                {
                    object valore = riga[x.colonna];
                    if (valore == DBNull.Value) continue;
                    x.p.SetValue(oggetto, Convert.ChangeType(valore, x.p.PropertyType, System.Globalization.CultureInfo.InvariantCulture));
                }
                yield return oggetto;
            }
        }
    }
}
