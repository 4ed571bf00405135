/*
 * Locates a set of .dbf tables under a DATI subfolder and hands out one typed Database<T> per
 * table, created lazily. The constructor fixes Percorso as the given root plus DATI. On its first
 * read, each table property builds a Database<T> whose DatabasePath is Percorso combined with that
 * table's file name, stores it in its backing field and returns that same instance on every later
 * read. Percorso is therefore the shared state all properties depend on, and it is read only at
 * the moment each instance is first created. The class also answers the IFolder and IFile
 * contracts, with Files left for callers to fill and Raw fixed at null.
 */
using QuadernoElettronico.Database;
using System.Collections.Generic;
using System.IO;
using QuadernoElettronico.Interfacce;

namespace QuadernoElettronico.Classi
{
    /// <summary>
    /// Listed as both IFolder and IFile; since IFolder extends IFile, the same Percorso and Raw
    /// members serve both contracts.
    /// </summary>
    public class Dati:IFolder, IFile
    {
        /// <summary>
        /// Has no initializer, so it is null until a caller assigns a list; the table properties
        /// below neither read nor fill it.
        /// </summary>
        public List<IFile> Files { get; set; }
        /// <summary>
        /// Appends the fixed folder name to the given root: new Dati(@"C:\Q") gives Percorso
        /// C:\Q\DATI, so Acconti later points at C:\Q\DATI\ACCONTI.dbf. No check is made that the
        /// folder exists, and a null root makes Path.Combine throw ArgumentNullException.
        /// </summary>
        public Dati(string path) { this.Percorso=Path.Combine(path, "DATI"); }
        /// <summary>
        /// Public and settable, but a new value affects only tables not yet read, because each
        /// cached instance keeps the path it was built with; set it before the first table access
        /// if it must differ from the constructor's value.
        /// </summary>
        public string Percorso { get; set; }
        /// <summary>
        /// Always null, so this class exposes no raw content through the IFile contract.
        /// </summary>
        public string[] Raw => null;


        /// <summary>
        /// Null means the table has not been requested yet; after the first read of Acconti it
        /// holds the instance returned from then on.
        /// </summary>
        private Database<ACCONTI> _acconti;
         /// <summary>
         /// Lazy getter repeated by every table property below. If the backing field is null, it
         /// creates the Database&lt;T&gt;, sets only DatabasePath and caches it; otherwise it
         /// returns the cached object, so repeated reads give the same instance.
         /// </summary>
         public Database<ACCONTI> Acconti {get {if  (_acconti == null) 	 { _acconti = new Database<ACCONTI>(){ DatabasePath = Path.Combine(Percorso,"ACCONTI.dbf")}; return  _acconti; } else return _acconti;} set { }}
		private Database<ANNOTA> _annota;
         /// <summary>
         /// The setter body is empty, so an assignment such as dati.Annota = other compiles but
         /// leaves _annota unchanged; the getter is the only way an instance enters the field.
         /// </summary>
         public Database<ANNOTA> Annota {get {if  (_annota == null) 	 { _annota = new Database<ANNOTA>(){ DatabasePath = Path.Combine(Percorso,"ANNOTA.dbf")}; return  _annota; } else return _annota;} set { }}
		private Database<APPUNTA> _appunta;
         /// <summary>
         /// The file name is a fixed literal, upper case with a lower-case extension; on a
         /// case-sensitive file system the file on disk must match it exactly.
         /// </summary>
         public Database<APPUNTA> Appunta {get {if  (_appunta == null) 	 { _appunta = new Database<APPUNTA>(){ DatabasePath = Path.Combine(Percorso,"APPUNTA.dbf")}; return  _appunta; } else return _appunta;} set { }}
		private Database<ASSICURA> _assicura;
         public Database<ASSICURA> Assicura {get {if  (_assicura == null) 	 { _assicura = new Database<ASSICURA>(){ DatabasePath = Path.Combine(Percorso,"ASSICURA.dbf")}; return  _assicura; } else return _assicura;} set { }}
		private Database<CONSDOCU> _consdocu;
         public Database<CONSDOCU> Consdocu {get {if  (_consdocu == null) 	 { _consdocu = new Database<CONSDOCU>(){ DatabasePath = Path.Combine(Percorso,"CONSDOCU.dbf")}; return  _consdocu; } else return _consdocu;} set { }}
		private Database<CONTI> _conti;
         /// <summary>
         /// If Percorso is relative, the combined DatabasePath stays relative as well, because
         /// Path.Combine does not make a path absolute.
         /// </summary>
         public Database<CONTI> Conti {get {if  (_conti == null) 	 { _conti = new Database<CONTI>(){ DatabasePath = Path.Combine(Percorso,"CONTI.dbf")}; return  _conti; } else return _conti;} set { }}
		private Database<DIARIO> _diario;
         /// <summary>
         /// Creation is triggered only by the first read of the property, so tables never read
         /// during a run are never constructed.
         /// </summary>
         public Database<DIARIO> Diario {get {if  (_diario == null) 	 { _diario = new Database<DIARIO>(){ DatabasePath = Path.Combine(Percorso,"DIARIO.dbf")}; return  _diario; } else return _diario;} set { }}
		private Database<ELENCO> _elenco;
         public Database<ELENCO> Elenco {get {if  (_elenco == null) 	 { _elenco = new Database<ELENCO>(){ DatabasePath = Path.Combine(Percorso,"ELENCO.dbf")}; return  _elenco; } else return _elenco;} set { }}
		private Database<ESTETICA> _estetica;
         public Database<ESTETICA> Estetica {get {if  (_estetica == null) 	 { _estetica = new Database<ESTETICA>(){ DatabasePath = Path.Combine(Percorso,"ESTETICA.dbf")}; return  _estetica; } else return _estetica;} set { }}
		private Database<FACCE> _facce;
         public Database<FACCE> Facce {get {if  (_facce == null) 	 { _facce = new Database<FACCE>(){ DatabasePath = Path.Combine(Percorso,"FACCE.dbf")}; return  _facce; } else return _facce;} set { }}
		private Database<FARMACI> _farmaci;
         /// <summary>
         /// Path.Combine inserts a directory separator only when Percorso does not already end with
         /// one, so both C:\Q\DATI\ and C:\Q\DATI yield C:\Q\DATI\FARMACI.dbf.
         /// </summary>
         public Database<FARMACI> Farmaci {get {if  (_farmaci == null) 	 { _farmaci = new Database<FARMACI>(){ DatabasePath = Path.Combine(Percorso,"FARMACI.dbf")}; return  _farmaci; } else return _farmaci;} set { }}
		private Database<FATTURE> _fatture;
         public Database<FATTURE> Fatture {get {if  (_fatture == null) 	 { _fatture = new Database<FATTURE>(){ DatabasePath = Path.Combine(Percorso,"FATTURE.dbf")}; return  _fatture; } else return _fatture;} set { }}
		private Database<FE> _fe;
         public Database<FE> Fe {get {if  (_fe == null) 	 { _fe = new Database<FE>(){ DatabasePath = Path.Combine(Percorso,"FE.dbf")}; return  _fe; } else return _fe;} set { }}
		private Database<FOTO> _foto;
         public Database<FOTO> Foto {get {if  (_foto == null) 	 { _foto = new Database<FOTO>(){ DatabasePath = Path.Combine(Percorso,"FOTO.dbf")}; return  _foto; } else return _foto;} set { }}
		private Database<GNATOLOG> _gnatolog;
         public Database<GNATOLOG> Gnatolog {get {if  (_gnatolog == null) 	 { _gnatolog = new Database<GNATOLOG>(){ DatabasePath = Path.Combine(Percorso,"GNATOLOG.dbf")}; return  _gnatolog; } else return _gnatolog;} set { }}
		private Database<IGIENE> _igiene;
         public Database<IGIENE> Igiene {get {if  (_igiene == null) 	 { _igiene = new Database<IGIENE>(){ DatabasePath = Path.Combine(Percorso,"IGIENE.dbf")}; return  _igiene; } else return _igiene;} set { }}
		private Database<IMPIANTI> _impianti;
         public Database<IMPIANTI> Impianti {get {if  (_impianti == null) 	 { _impianti = new Database<IMPIANTI>(){ DatabasePath = Path.Combine(Percorso,"IMPIANTI.dbf")}; return  _impianti; } else return _impianti;} set { }}
		private Database<IVA> _iva;
         /// <summary>
         /// Each Dati object owns its own backing fields: two Dati built on the same root create
         /// two distinct Database&lt;IVA&gt; objects that point at the same IVA.dbf.
         /// </summary>
         public Database<IVA> Iva {get {if  (_iva == null) 	 { _iva = new Database<IVA>(){ DatabasePath = Path.Combine(Percorso,"IVA.dbf")}; return  _iva; } else return _iva;} set { }}
		private Database<LABOONOR> _laboonor;
         public Database<LABOONOR> Laboonor {get {if  (_laboonor == null) 	 { _laboonor = new Database<LABOONOR>(){ DatabasePath = Path.Combine(Percorso,"LABOONOR.dbf")}; return  _laboonor; } else return _laboonor;} set { }}
		private Database<LISTAPRE> _listapre;
         public Database<LISTAPRE> Listapre {get {if  (_listapre == null) 	 { _listapre = new Database<LISTAPRE>(){ DatabasePath = Path.Combine(Percorso,"LISTAPRE.dbf")}; return  _listapre; } else return _listapre;} set { }}
		private Database<MATERIA> _materia;
         /// <summary>
         /// Because DatabasePath is set through an object initializer, it is assigned after the
         /// Database&lt;MATERIA&gt; constructor has already run.
         /// </summary>
         public Database<MATERIA> Materia {get {if  (_materia == null) 	 { _materia = new Database<MATERIA>(){ DatabasePath = Path.Combine(Percorso,"MATERIA.dbf")}; return  _materia; } else return _materia;} set { }}
		private Database<MEDIONOR> _medionor;
         public Database<MEDIONOR> Medionor {get {if  (_medionor == null) 	 { _medionor = new Database<MEDIONOR>(){ DatabasePath = Path.Combine(Percorso,"MEDIONOR.dbf")}; return  _medionor; } else return _medionor;} set { }}
		private Database<MISURE> _misure;
         public Database<MISURE> Misure {get {if  (_misure == null) 	 { _misure = new Database<MISURE>(){ DatabasePath = Path.Combine(Percorso,"MISURE.dbf")}; return  _misure; } else return _misure;} set { }}
		private Database<MOVIMENT> _moviment;
         public Database<MOVIMENT> Moviment {get {if  (_moviment == null) 	 { _moviment = new Database<MOVIMENT>(){ DatabasePath = Path.Combine(Percorso,"MOVIMENT.dbf")}; return  _moviment; } else return _moviment;} set { }}
		private Database<ONORARIO> _onorario;
         public Database<ONORARIO> Onorario {get {if  (_onorario == null) 	 { _onorario = new Database<ONORARIO>(){ DatabasePath = Path.Combine(Percorso,"ONORARIO.dbf")}; return  _onorario; } else return _onorario;} set { }}
		private Database<ORTODONZ> _ortodonz;
         public Database<ORTODONZ> Ortodonz {get {if  (_ortodonz == null) 	 { _ortodonz = new Database<ORTODONZ>(){ DatabasePath = Path.Combine(Percorso,"ORTODONZ.dbf")}; return  _ortodonz; } else return _ortodonz;} set { }}
		private Database<PAGAMENT> _pagament;
         public Database<PAGAMENT> Pagament {get {if  (_pagament == null) 	 { _pagament = new Database<PAGAMENT>(){ DatabasePath = Path.Combine(Percorso,"PAGAMENT.dbf")}; return  _pagament; } else return _pagament;} set { }}
		private Database<PARODONT> _parodont;
         public Database<PARODONT> Parodont {get {if  (_parodont == null) 	 { _parodont = new Database<PARODONT>(){ DatabasePath = Path.Combine(Percorso,"PARODONT.dbf")}; return  _parodont; } else return _parodont;} set { }}
		private Database<PAZIENTI> _pazienti;
         /// <summary>
         /// Reading Pazienti twice returns one object, so a change a caller makes to that object is
         /// seen by every other caller that reads Pazienti from this Dati.
         /// </summary>
         public Database<PAZIENTI> Pazienti {get {if  (_pazienti == null) 	 { _pazienti = new Database<PAZIENTI>(){ DatabasePath = Path.Combine(Percorso,"PAZIENTI.dbf")}; return  _pazienti; } else return _pazienti;} set { }}
		private Database<PLANNING> _planning;
         public Database<PLANNING> Planning {get {if  (_planning == null) 	 { _planning = new Database<PLANNING>(){ DatabasePath = Path.Combine(Percorso,"PLANNING.dbf")}; return  _planning; } else return _planning;} set { }}
		private Database<POSOLO> _posolo;
         public Database<POSOLO> Posolo {get {if  (_posolo == null) 	 { _posolo = new Database<POSOLO>(){ DatabasePath = Path.Combine(Percorso,"POSOLO.dbf")}; return  _posolo; } else return _posolo;} set { }}
		private Database<PRECOM> _precom;
         public Database<PRECOM> Precom {get {if  (_precom == null) 	 { _precom = new Database<PRECOM>(){ DatabasePath = Path.Combine(Percorso,"PRECOM.dbf")}; return  _precom; } else return _precom;} set { }}
		private Database<PRESCRIZ> _prescriz;
         public Database<PRESCRIZ> Prescriz {get {if  (_prescriz == null) 	 { _prescriz = new Database<PRESCRIZ>(){ DatabasePath = Path.Combine(Percorso,"PRESCRIZ.dbf")}; return  _prescriz; } else return _prescriz;} set { }}
		private Database<PREVENT> _prevent;
         /// <summary>
         /// If Percorso has been set to null after construction, Path.Combine throws here on first
         /// read before the field is assigned, so the field stays null and the next read tries
         /// again.
         /// </summary>
         public Database<PREVENT> Prevent {get {if  (_prevent == null) 	 { _prevent = new Database<PREVENT>(){ DatabasePath = Path.Combine(Percorso,"PREVENT.dbf")}; return  _prevent; } else return _prevent;} set { }}
		private Database<PRIMANO> _primano;
         public Database<PRIMANO> Primano {get {if  (_primano == null) 	 { _primano = new Database<PRIMANO>(){ DatabasePath = Path.Combine(Percorso,"PRIMANO.dbf")}; return  _primano; } else return _primano;} set { }}
		private Database<PSR> _psr;
         /// <summary>
         /// Path example for a short table name: Percorso C:\Q\DATI gives DatabasePath
         /// C:\Q\DATI\PSR.dbf.
         /// </summary>
         public Database<PSR> Psr {get {if  (_psr == null) 	 { _psr = new Database<PSR>(){ DatabasePath = Path.Combine(Percorso,"PSR.dbf")}; return  _psr; } else return _psr;} set { }}
		private Database<QTRACE> _qtrace;
         public Database<QTRACE> Qtrace {get {if  (_qtrace == null) 	 { _qtrace = new Database<QTRACE>(){ DatabasePath = Path.Combine(Percorso,"QTRACE.dbf")}; return  _qtrace; } else return _qtrace;} set { }}
		private Database<RUBRICA> _rubrica;
         public Database<RUBRICA> Rubrica {get {if  (_rubrica == null) 	 { _rubrica = new Database<RUBRICA>(){ DatabasePath = Path.Combine(Percorso,"RUBRICA.dbf")}; return  _rubrica; } else return _rubrica;} set { }}
		private Database<SCADENZE> _scadenze;
         public Database<SCADENZE> Scadenze {get {if  (_scadenze == null) 	 { _scadenze = new Database<SCADENZE>(){ DatabasePath = Path.Combine(Percorso,"SCADENZE.dbf")}; return  _scadenze; } else return _scadenze;} set { }}
		private Database<SONDAGGI> _sondaggi;
         public Database<SONDAGGI> Sondaggi {get {if  (_sondaggi == null) 	 { _sondaggi = new Database<SONDAGGI>(){ DatabasePath = Path.Combine(Percorso,"SONDAGGI.dbf")}; return  _sondaggi; } else return _sondaggi;} set { }}
		private Database<SOTTOCON> _sottocon;
         /// <summary>
         /// Each property touches only its own backing field, so reading one table has no effect on
         /// any other and the order of access among tables does not matter.
         /// </summary>
         public Database<SOTTOCON> Sottocon {get {if  (_sottocon == null) 	 { _sottocon = new Database<SOTTOCON>(){ DatabasePath = Path.Combine(Percorso,"SOTTOCON.dbf")}; return  _sottocon; } else return _sottocon;} set { }}
		private Database<SPESAFOR> _spesafor;
         public Database<SPESAFOR> Spesafor {get {if  (_spesafor == null) 	 { _spesafor = new Database<SPESAFOR>(){ DatabasePath = Path.Combine(Percorso,"SPESAFOR.dbf")}; return  _spesafor; } else return _spesafor;} set { }}
		private Database<STERILIZ> _steriliz;
         public Database<STERILIZ> Steriliz {get {if  (_steriliz == null) 	 { _steriliz = new Database<STERILIZ>(){ DatabasePath = Path.Combine(Percorso,"STERILIZ.dbf")}; return  _steriliz; } else return _steriliz;} set { }}
		private Database<SUBMODEL> _submodel;
         public Database<SUBMODEL> Submodel {get {if  (_submodel == null) 	 { _submodel = new Database<SUBMODEL>(){ DatabasePath = Path.Combine(Percorso,"SUBMODEL.dbf")}; return  _submodel; } else return _submodel;} set { }}
		private Database<TIPIMA> _tipima;
         public Database<TIPIMA> Tipima {get {if  (_tipima == null) 	 { _tipima = new Database<TIPIMA>(){ DatabasePath = Path.Combine(Percorso,"TIPIMA.dbf")}; return  _tipima; } else return _tipima;} set { }}
		private Database<UTENTI> _utenti;
         /// <summary>
         /// This getter itself does no file check; it only constructs the object and assigns
         /// DatabasePath, so a missing UTENTI.dbf is not detected here.
         /// </summary>
         public Database<UTENTI> Utenti {get {if  (_utenti == null) 	 { _utenti = new Database<UTENTI>(){ DatabasePath = Path.Combine(Percorso,"UTENTI.dbf")}; return  _utenti; } else return _utenti;} set { }}
		private Database<VARCONT> _varcont;
         public Database<VARCONT> Varcont {get {if  (_varcont == null) 	 { _varcont = new Database<VARCONT>(){ DatabasePath = Path.Combine(Percorso,"VARCONT.dbf")}; return  _varcont; } else return _varcont;} set { }}
		private Database<VOCIFA> _vocifa;
         public Database<VOCIFA> Vocifa {get {if  (_vocifa == null) 	 { _vocifa = new Database<VOCIFA>(){ DatabasePath = Path.Combine(Percorso,"VOCIFA.dbf")}; return  _vocifa; } else return _vocifa;} set { }}
		private Database<VOCIONOR> _vocionor;
         public Database<VOCIONOR> Vocionor {get {if  (_vocionor == null) 	 { _vocionor = new Database<VOCIONOR>(){ DatabasePath = Path.Combine(Percorso,"VOCIONOR.dbf")}; return  _vocionor; } else return _vocionor;} set { }}
		private Database<VOCISPES> _vocispes;
         public Database<VOCISPES> Vocispes {get {if  (_vocispes == null) 	 { _vocispes = new Database<VOCISPES>(){ DatabasePath = Path.Combine(Percorso,"VOCISPES.dbf")}; return  _vocispes; } else return _vocispes;} set { }}
		private Database<XXAPPUNT> _xxappunt;
         /// <summary>
         /// The XX-prefixed tables follow the same pattern with their own file names. Xxappunt and
         /// Appunta, for example, hold separate instances with separate paths.
         /// </summary>
         public Database<XXAPPUNT> Xxappunt {get {if  (_xxappunt == null) 	 { _xxappunt = new Database<XXAPPUNT>(){ DatabasePath = Path.Combine(Percorso,"XXAPPUNT.dbf")}; return  _xxappunt; } else return _xxappunt;} set { }}
		private Database<XXELENCO> _xxelenco;
         public Database<XXELENCO> Xxelenco {get {if  (_xxelenco == null) 	 { _xxelenco = new Database<XXELENCO>(){ DatabasePath = Path.Combine(Percorso,"XXELENCO.dbf")}; return  _xxelenco; } else return _xxelenco;} set { }}
		private Database<XXFATTUR> _xxfattur;
         public Database<XXFATTUR> Xxfattur {get {if  (_xxfattur == null) 	 { _xxfattur = new Database<XXFATTUR>(){ DatabasePath = Path.Combine(Percorso,"XXFATTUR.dbf")}; return  _xxfattur; } else return _xxfattur;} set { }}
		private Database<XXPAZIEN> _xxpazien;
         public Database<XXPAZIEN> Xxpazien {get {if  (_xxpazien == null) 	 { _xxpazien = new Database<XXPAZIEN>(){ DatabasePath = Path.Combine(Percorso,"XXPAZIEN.dbf")}; return  _xxpazien; } else return _xxpazien;} set { }}
		private Database<XXPREVEN> _xxpreven;
         /// <summary>
         /// Last of the table properties. Adding a table means adding a backing field and a getter
         /// of the same shape with its file name, because no other member lists the tables.
         /// </summary>
         public Database<XXPREVEN> Xxpreven {get {if  (_xxpreven == null) 	 { _xxpreven = new Database<XXPREVEN>(){ DatabasePath = Path.Combine(Percorso,"XXPREVEN.dbf")}; return  _xxpreven; } else return _xxpreven;} set { }}
		

    }
}
