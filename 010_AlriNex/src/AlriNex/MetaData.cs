/*
 * MetaData keeps document properties in one Hashtable, and the typed string properties read and
 * write fixed keys in it. getStreamedMetaData copies every entry into a string dictionary and has
 * iTextSharp's XmpWriter serialize it as XMP, returning the bytes.
 */
namespace AlriNex
{
    using System;
    using System.Collections;
    using System.IO;


    using iTextSharp.text.xml.xmp;


    class MetaData
	{
        private Hashtable info = new Hashtable();

		/// <summary>
		/// Replacing Info swaps the whole table by reference, so later property sets change the
		/// caller's Hashtable too.
		/// </summary>
		public Hashtable Info
        {
            set
            {
                info = value;
            }
            get
            {
                return info;
            }
        }
        public String Author
		{
			get
			{
				return (String)info["Author"];
			}
			
			set
			{
				// Hashtable.Add throws ArgumentException if the key already exists, so each setter
				// can succeed only once per table. A missing key reads back as null.
				info.Add("Author",value);
			}
			
		}
		public String Title
		{
			get
			{
				return (String)info["Title"];
			}
			
			set
			{
				info.Add("Title",value);
			}
			
		}
		public String Subject
		{
			get
			{
				return (String)info["Subject"];
			}
			
			set
			{
				info.Add("Subject",value);
			}
		}
		public String Keywords
		{
			get
			{
				return (String)info["Keywords"];
			}
			
			set
			{
				info.Add("Keywords",value);
			}
			
		}
		public String Producer
		{
			get
			{
				return (String)info["Producer"];
			}
			
			set
			{
				info.Add("Producer",value);
			}
			
		}
		public String Creator
		{
			get
			{
				return (String)info["Creator"];
			}
			
			set
			{
				info.Add("Creator",value);
			}
			
		}
		public Hashtable getMetaData()
		{
			return info;
		}
		
		public byte[] getStreamedMetaData() 
		{
			MemoryStream baos = new MemoryStream();
			var dati = new System.util.NullValueDictionary<string, string>();
			// Both casts throw InvalidCastException if a table supplied through Info holds
			// non-string keys or values.
			foreach (DictionaryEntry voce in info) dati[(string)voce.Key] = (string)voce.Value;
			// Close flushes the XMP packet into baos, and that has to happen before ToArray reads
			// it.
			new XmpWriter(baos, dati).Close();
			return baos.ToArray();
		}
		
	}
}
