/*
 * Builds, for one folder, the set of per-file objects that a Config carries. The folder path first
 * goes to GestisciMappati and is then stored in Percorso. Only after that does the constructor
 * create one object per registered .pix name, give it a Percorso taken from perc for that name,
 * and append it to Files. The sequence of Add calls fixes the order of entries in Files. No file
 * content is read in this constructor; it only pairs each entry type with the value perc returns
 * for its name.
 */
using QuadernoElettronico.Interfacce;

namespace QuadernoElettronico.Classi
{
	public partial class Config : IFolder, IFile
	{
		/// <summary>
		/// FolderPath is used exactly as passed. This constructor does no check or normalisation
		/// before handing it to GestisciMappati and Percorso, so a trailing separator or a relative
		/// path reaches both unchanged. All registration happens eagerly, so by the time the
		/// constructor returns, every entry listed below is already in Files, and nothing in this
		/// code recomputes an entry's Percorso afterwards. Files itself is never created here, so
		/// it must already be usable when the first Add runs; otherwise construction fails at that
		/// first call.
		/// </summary>
		public Config(string FolderPath)
		{
			// GestisciMappati runs first: before Percorso is assigned and before any entry exists.
			// Any state it sets on this instance is therefore in place for every later perc call.
			// If it throws, construction ends before any of the Add calls below have run, and the
			// caller gets no Config. Moving it after the registrations would let every perc call
			// run before that step instead of after it.
			GestisciMappati(FolderPath);
			// Percorso takes the folder path only after GestisciMappati returns and before the
			// first perc call. Keep this position. Moving it below the registrations, or above
			// GestisciMappati, changes what state on this instance those calls can see while they
			// run, even though this line looks independent of them.
			Percorso = FolderPath;

			// Every registration has this shape: the entry type's parameterless constructor runs,
			// the object initializer assigns Percorso from perc, and Add appends the finished
			// object. The initializer runs after the type's own constructor, so any Percorso that
			// Accbanca sets for itself is replaced. Traced here: perc receives "ACCBANCA.pix", its
			// result becomes the new object's Percorso, and the object is the first element this
			// constructor adds to Files. After the next line, the two newest entries are Accbanca,
			// then Accrifiu.
			Files.Add(new Files.Accbanca() { Percorso = perc("ACCBANCA.pix") });
			// Files means two things on each of these lines. In new Files.Accrifiu(), C# looks the
			// name up only among namespaces and types, so it resolves to the container of the
			// entry types and ignores the member. In Files.Add, the same word is part of an
			// expression and resolves to this class's Files member. Renaming either one, or
			// declaring a type named Files inside this class, would change how every one of these
			// lines binds.
			Files.Add(new Files.Accrifiu() { Percorso = perc("ACCRIFIU.pix") });
			// If perc or an entry type's constructor throws partway through, the exception leaves
			// the constructor at that line. Later names are never processed, and the objects
			// already appended sit in the Files of a Config the caller never receives. No line
			// here reads a value produced by an earlier registration. Removing or reordering a
			// single line therefore changes only whether that entry is present and where it sits
			// in Files.
			Files.Add(new Files.Acsenzbo() { Percorso = perc("ACSENZBO.pix") });
			Files.Add(new Files.Adenrisp() { Percorso = perc("ADENRISP.pix") });
			Files.Add(new Files.Agappcod() { Percorso = perc("AGAPPCOD.pix") });
			Files.Add(new Files.Agappnot() { Percorso = perc("AGAPPNOT.pix") });
			Files.Add(new Files.Agapptmp() { Percorso = perc("AGAPPTMP.pix") });
			Files.Add(new Files.Agcambap() { Percorso = perc("AGCAMBAP.pix") });
			Files.Add(new Files.Agcolgri() { Percorso = perc("AGCOLGRI.pix") });
			Files.Add(new Files.Agdisaar() { Percorso = perc("AGDISAAR.pix") });
			Files.Add(new Files.Ageavvrs() { Percorso = perc("AGEAVVRS.pix") });
			Files.Add(new Files.Agebarre() { Percorso = perc("AGEBARRE.pix") });
			Files.Add(new Files.Agecotip() { Percorso = perc("AGECOTIP.pix") });
			Files.Add(new Files.Agecoute() { Percorso = perc("AGECOUTE.pix") });
			Files.Add(new Files.Agectele() { Percorso = perc("AGECTELE.pix") });
			Files.Add(new Files.Agedxogg() { Percorso = perc("AGEDXOGG.pix") });
			Files.Add(new Files.Ageeviar() { Percorso = perc("AGEEVIAR.pix") });
			Files.Add(new Files.Agelisme() { Percorso = perc("AGELISME.pix") });
			Files.Add(new Files.Agemessa() { Percorso = perc("AGEMESSA.pix") });
			Files.Add(new Files.Agemovor() { Percorso = perc("AGEMOVOR.pix") });
			Files.Add(new Files.Agenaspp() { Percorso = perc("AGENASPP.pix") });
			Files.Add(new Files.Agenplay() { Percorso = perc("AGENPLAY.pix") });
			Files.Add(new Files.Agenstud() { Percorso = perc("AGENSTUD.pix") });
			Files.Add(new Files.Ageplann() { Percorso = perc("AGEPLANN.pix") });
			Files.Add(new Files.Ageplayl() { Percorso = perc("AGEPLAYL.pix") });
			Files.Add(new Files.Agepriva() { Percorso = perc("AGEPRIVA.pix") });
			Files.Add(new Files.Agepwait() { Percorso = perc("AGEPWAIT.pix") });
			Files.Add(new Files.Agesett6() { Percorso = perc("AGESETT6.pix") });
			Files.Add(new Files.Agesms() { Percorso = perc("AGESMS.pix") });
			Files.Add(new Files.Agespost() { Percorso = perc("AGESPOST.pix") });
			// The listing largely follows the alphabetical order of file names, and within it an
			// underscore is placed after letters. That is why the AGE_ names come after AGESPOST
			// instead of ahead of AGEAVVRS. The order is kept by hand: nothing in this constructor
			// sorts Files, so a new line lands in Files exactly where it is written. Nothing here
			// checks for repeats either, so writing an entry twice would append two separate
			// objects for the same name.
			Files.Add(new Files.Age_ecce() { Percorso = perc("AGE_ECCE.pix") });
			Files.Add(new Files.Age_font() { Percorso = perc("AGE_FONT.pix") });
			Files.Add(new Files.Age_ini() { Percorso = perc("AGE_INI.pix") });
			Files.Add(new Files.Age_note() { Percorso = perc("AGE_NOTE.pix") });
			Files.Add(new Files.Age_ora() { Percorso = perc("AGE_ORA.pix") });
			// AGE_RIT and AGE_RITW differ by one trailing letter. Each is its own type with its
			// own file. They are adjacent only because AGE_RIT sorts first; nothing in this
			// constructor ties the two together.
			Files.Add(new Files.Age_rit() { Percorso = perc("AGE_RIT.pix") });
			Files.Add(new Files.Age_ritw() { Percorso = perc("AGE_RITW.pix") });
			Files.Add(new Files.Aggiu_tw() { Percorso = perc("AGGIU_TW.pix") });
			Files.Add(new Files.Aggptele() { Percorso = perc("AGGPTELE.pix") });
			Files.Add(new Files.Agincorg() { Percorso = perc("AGINCORG.pix") });
			Files.Add(new Files.Agmeddur() { Percorso = perc("AGMEDDUR.pix") });
			Files.Add(new Files.Agmednum() { Percorso = perc("AGMEDNUM.pix") });
			Files.Add(new Files.Agorarpz() { Percorso = perc("AGORARPZ.pix") });
			Files.Add(new Files.Agstuapp() { Percorso = perc("AGSTUAPP.pix") });
			Files.Add(new Files.Agstuint() { Percorso = perc("AGSTUINT.pix") });
			Files.Add(new Files.Agstumed() { Percorso = perc("AGSTUMED.pix") });
			Files.Add(new Files.Agstunom() { Percorso = perc("AGSTUNOM.pix") });
			Files.Add(new Files.Agstunum() { Percorso = perc("AGSTUNUM.pix") });
			Files.Add(new Files.Agtempar() { Percorso = perc("AGTEMPAR.pix") });
			Files.Add(new Files.Albo() { Percorso = perc("ALBO.pix") });
			Files.Add(new Files.Altono() { Percorso = perc("ALTONO.pix") });
			Files.Add(new Files.Amalrisp() { Percorso = perc("AMALRISP.pix") });
			Files.Add(new Files.Amedrisp() { Percorso = perc("AMEDRISP.pix") });
			Files.Add(new Files.Anadenta() { Percorso = perc("ANADENTA.pix") });
			Files.Add(new Files.Anafamil() { Percorso = perc("ANAFAMIL.pix") });
			Files.Add(new Files.Anafisio() { Percorso = perc("ANAFISIO.pix") });
			Files.Add(new Files.Anagcolo() { Percorso = perc("ANAGCOLO.pix") });
			Files.Add(new Files.Anamalat() { Percorso = perc("ANAMALAT.pix") });
			Files.Add(new Files.Anamcred() { Percorso = perc("ANAMCRED.pix") });
			Files.Add(new Files.Anamdata() { Percorso = perc("ANAMDATA.pix") });
			Files.Add(new Files.Anamedic() { Percorso = perc("ANAMEDIC.pix") });
			Files.Add(new Files.Anamnew() { Percorso = perc("ANAMNEW.pix") });
			Files.Add(new Files.Anamscgg() { Percorso = perc("ANAMSCGG.pix") });
			Files.Add(new Files.Anam_azz() { Percorso = perc("ANAM_AZZ.pix") });
			Files.Add(new Files.Anam_str() { Percorso = perc("ANAM_STR.pix") });
			Files.Add(new Files.Ananuova() { Percorso = perc("ANANUOVA.pix") });
			Files.Add(new Files.Anarecup() { Percorso = perc("ANARECUP.pix") });
			Files.Add(new Files.Anaremot() { Percorso = perc("ANAREMOT.pix") });
			// The Anaspe run is ordered as text rather than by number: ANASPE1, ANASPE10, ANASPE13
			// through ANASPE19, then ANASPE2, ANASPE20 and onward, closing with ANASPE7, ANASPE8
			// and ANASPE9. Suffixes that do not appear, such as 6, 11, 12, 25 and 26, get no entry
			// here. The set of suffixes is identical, entry for entry, to the one the Specif run
			// uses further down.
			Files.Add(new Files.Anaspe1() { Percorso = perc("ANASPE1.pix") });
			Files.Add(new Files.Anaspe10() { Percorso = perc("ANASPE10.pix") });
			Files.Add(new Files.Anaspe13() { Percorso = perc("ANASPE13.pix") });
			Files.Add(new Files.Anaspe14() { Percorso = perc("ANASPE14.pix") });
			Files.Add(new Files.Anaspe15() { Percorso = perc("ANASPE15.pix") });
			Files.Add(new Files.Anaspe16() { Percorso = perc("ANASPE16.pix") });
			Files.Add(new Files.Anaspe17() { Percorso = perc("ANASPE17.pix") });
			Files.Add(new Files.Anaspe18() { Percorso = perc("ANASPE18.pix") });
			Files.Add(new Files.Anaspe19() { Percorso = perc("ANASPE19.pix") });
			Files.Add(new Files.Anaspe2() { Percorso = perc("ANASPE2.pix") });
			Files.Add(new Files.Anaspe20() { Percorso = perc("ANASPE20.pix") });
			Files.Add(new Files.Anaspe21() { Percorso = perc("ANASPE21.pix") });
			Files.Add(new Files.Anaspe22() { Percorso = perc("ANASPE22.pix") });
			Files.Add(new Files.Anaspe23() { Percorso = perc("ANASPE23.pix") });
			Files.Add(new Files.Anaspe24() { Percorso = perc("ANASPE24.pix") });
			Files.Add(new Files.Anaspe27() { Percorso = perc("ANASPE27.pix") });
			Files.Add(new Files.Anaspe28() { Percorso = perc("ANASPE28.pix") });
			Files.Add(new Files.Anaspe29() { Percorso = perc("ANASPE29.pix") });
			Files.Add(new Files.Anaspe3() { Percorso = perc("ANASPE3.pix") });
			Files.Add(new Files.Anaspe30() { Percorso = perc("ANASPE30.pix") });
			Files.Add(new Files.Anaspe33() { Percorso = perc("ANASPE33.pix") });
			Files.Add(new Files.Anaspe37() { Percorso = perc("ANASPE37.pix") });
			Files.Add(new Files.Anaspe38() { Percorso = perc("ANASPE38.pix") });
			Files.Add(new Files.Anaspe4() { Percorso = perc("ANASPE4.pix") });
			Files.Add(new Files.Anaspe42() { Percorso = perc("ANASPE42.pix") });
			Files.Add(new Files.Anaspe43() { Percorso = perc("ANASPE43.pix") });
			Files.Add(new Files.Anaspe45() { Percorso = perc("ANASPE45.pix") });
			Files.Add(new Files.Anaspe47() { Percorso = perc("ANASPE47.pix") });
			Files.Add(new Files.Anaspe49() { Percorso = perc("ANASPE49.pix") });
			Files.Add(new Files.Anaspe5() { Percorso = perc("ANASPE5.pix") });
			Files.Add(new Files.Anaspe50() { Percorso = perc("ANASPE50.pix") });
			Files.Add(new Files.Anaspe51() { Percorso = perc("ANASPE51.pix") });
			Files.Add(new Files.Anaspe53() { Percorso = perc("ANASPE53.pix") });
			Files.Add(new Files.Anaspe54() { Percorso = perc("ANASPE54.pix") });
			Files.Add(new Files.Anaspe7() { Percorso = perc("ANASPE7.pix") });
			Files.Add(new Files.Anaspe8() { Percorso = perc("ANASPE8.pix") });
			Files.Add(new Files.Anaspe9() { Percorso = perc("ANASPE9.pix") });
			Files.Add(new Files.Archimed() { Percorso = perc("ARCHIMED.pix") });
			// ARRIVATI, ARRIVATO and ARRIVAVV differ by one or two letters but are three separate
			// types, each with its own file. Both the class and the literal are typed by hand on
			// every line. A slip that names a neighbouring type still compiles and registers an
			// object of that type under the wrong file name, so when editing lines like these,
			// check the class and the string together.
			Files.Add(new Files.Arrivati() { Percorso = perc("ARRIVATI.pix") });
			Files.Add(new Files.Arrivato() { Percorso = perc("ARRIVATO.pix") });
			Files.Add(new Files.Arrivavv() { Percorso = perc("ARRIVAVV.pix") });
			Files.Add(new Files.Ar_ester() { Percorso = perc("AR_ESTER.pix") });
			// ASPERI1, ASPERI30, ASPERI4 and ASPERI5 follow the same text ordering as the Anaspe
			// run, so ASPERI30 comes before ASPERI4. Their places in Files follow this listing,
			// not their numeric suffixes.
			Files.Add(new Files.Asperi1() { Percorso = perc("ASPERI1.pix") });
			Files.Add(new Files.Asperi30() { Percorso = perc("ASPERI30.pix") });
			Files.Add(new Files.Asperi4() { Percorso = perc("ASPERI4.pix") });
			Files.Add(new Files.Asperi5() { Percorso = perc("ASPERI5.pix") });
			Files.Add(new Files.Assdafat() { Percorso = perc("ASSDAFAT.pix") });
			Files.Add(new Files.Assexgra() { Percorso = perc("ASSEXGRA.pix") });
			Files.Add(new Files.Assisten() { Percorso = perc("ASSISTEN.pix") });
			Files.Add(new Files.Autoacri() { Percorso = perc("AUTOACRI.pix") });
			Files.Add(new Files.Autocoft() { Percorso = perc("AUTOCOFT.pix") });
			Files.Add(new Files.Autoprim() { Percorso = perc("AUTOPRIM.pix") });
			Files.Add(new Files.Avvvista() { Percorso = perc("AVVVISTA.pix") });
			Files.Add(new Files.Aziearti() { Percorso = perc("AZIEARTI.pix") });
			Files.Add(new Files.Azzcopre() { Percorso = perc("AZZCOPRE.pix") });
			Files.Add(new Files.Banca() { Percorso = perc("BANCA.pix") });
			Files.Add(new Files.Barrauto() { Percorso = perc("BARRAUTO.pix") });
			Files.Add(new Files.Bckdebug() { Percorso = perc("BCKDEBUG.pix") });
			Files.Add(new Files.Biomater() { Percorso = perc("BIOMATER.pix") });
			Files.Add(new Files.Bollvirt() { Percorso = perc("BOLLVIRT.pix") });
			Files.Add(new Files.Bombcont() { Percorso = perc("BOMBCONT.pix") });
			Files.Add(new Files.Bombcovi() { Percorso = perc("BOMBCOVI.pix") });
			Files.Add(new Files.Boprima() { Percorso = perc("BOPRIMA.pix") });
			// Unlike Anaspe and Specif, the Boti run is listed in numeric order, from BOTI2 up to
			// BOTI62, with BOTICO directly after it. Its suffixes differ from the Anaspe set:
			// there is no 1, while 11, 44, 46, 48, 58 and 62 are present. They match the Icone run
			// below number for number.
			Files.Add(new Files.Boti2() { Percorso = perc("BOTI2.pix") });
			Files.Add(new Files.Boti3() { Percorso = perc("BOTI3.pix") });
			Files.Add(new Files.Boti4() { Percorso = perc("BOTI4.pix") });
			Files.Add(new Files.Boti5() { Percorso = perc("BOTI5.pix") });
			Files.Add(new Files.Boti7() { Percorso = perc("BOTI7.pix") });
			Files.Add(new Files.Boti8() { Percorso = perc("BOTI8.pix") });
			Files.Add(new Files.Boti9() { Percorso = perc("BOTI9.pix") });
			Files.Add(new Files.Boti10() { Percorso = perc("BOTI10.pix") });
			Files.Add(new Files.Boti11() { Percorso = perc("BOTI11.pix") });
			Files.Add(new Files.Boti13() { Percorso = perc("BOTI13.pix") });
			Files.Add(new Files.Boti14() { Percorso = perc("BOTI14.pix") });
			Files.Add(new Files.Boti15() { Percorso = perc("BOTI15.pix") });
			Files.Add(new Files.Boti16() { Percorso = perc("BOTI16.pix") });
			Files.Add(new Files.Boti17() { Percorso = perc("BOTI17.pix") });
			Files.Add(new Files.Boti18() { Percorso = perc("BOTI18.pix") });
			Files.Add(new Files.Boti19() { Percorso = perc("BOTI19.pix") });
			Files.Add(new Files.Boti20() { Percorso = perc("BOTI20.pix") });
			Files.Add(new Files.Boti21() { Percorso = perc("BOTI21.pix") });
			Files.Add(new Files.Boti22() { Percorso = perc("BOTI22.pix") });
			Files.Add(new Files.Boti23() { Percorso = perc("BOTI23.pix") });
			Files.Add(new Files.Boti24() { Percorso = perc("BOTI24.pix") });
			Files.Add(new Files.Boti27() { Percorso = perc("BOTI27.pix") });
			Files.Add(new Files.Boti28() { Percorso = perc("BOTI28.pix") });
			Files.Add(new Files.Boti29() { Percorso = perc("BOTI29.pix") });
			Files.Add(new Files.Boti30() { Percorso = perc("BOTI30.pix") });
			Files.Add(new Files.Boti33() { Percorso = perc("BOTI33.pix") });
			Files.Add(new Files.Boti37() { Percorso = perc("BOTI37.pix") });
			Files.Add(new Files.Boti38() { Percorso = perc("BOTI38.pix") });
			Files.Add(new Files.Boti42() { Percorso = perc("BOTI42.pix") });
			Files.Add(new Files.Boti43() { Percorso = perc("BOTI43.pix") });
			Files.Add(new Files.Boti44() { Percorso = perc("BOTI44.pix") });
			Files.Add(new Files.Boti45() { Percorso = perc("BOTI45.pix") });
			Files.Add(new Files.Boti46() { Percorso = perc("BOTI46.pix") });
			Files.Add(new Files.Boti47() { Percorso = perc("BOTI47.pix") });
			Files.Add(new Files.Boti48() { Percorso = perc("BOTI48.pix") });
			Files.Add(new Files.Boti49() { Percorso = perc("BOTI49.pix") });
			Files.Add(new Files.Boti50() { Percorso = perc("BOTI50.pix") });
			Files.Add(new Files.Boti51() { Percorso = perc("BOTI51.pix") });
			Files.Add(new Files.Boti53() { Percorso = perc("BOTI53.pix") });
			Files.Add(new Files.Boti54() { Percorso = perc("BOTI54.pix") });
			Files.Add(new Files.Boti58() { Percorso = perc("BOTI58.pix") });
			Files.Add(new Files.Boti62() { Percorso = perc("BOTI62.pix") });
			Files.Add(new Files.Botico() { Percorso = perc("BOTICO.pix") });
			Files.Add(new Files.Browsdia() { Percorso = perc("BROWSDIA.pix") });
			// From here the list includes names longer than eight characters before the dot, such
			// as C2PROGRAF, C679PREFE, C679ULTE1 and CATEGORIE, and further on CONSENSI_GENE and
			// FEMULTIFATTURAZIONE. perc receives them exactly as it receives the shorter ones.
			// This constructor applies no length limit to a name, and the longer names need no
			// special handling in this list.
			Files.Add(new Files.C2prograf() { Percorso = perc("C2PROGRAF.pix") });
			Files.Add(new Files.C679prefe() { Percorso = perc("C679PREFE.pix") });
			Files.Add(new Files.C679ulte1() { Percorso = perc("C679ULTE1.pix") });
			Files.Add(new Files.Caruni6() { Percorso = perc("CARUNI6.pix") });
			Files.Add(new Files.Cascofat() { Percorso = perc("CASCOFAT.pix") });
			Files.Add(new Files.Categorie() { Percorso = perc("CATEGORIE.pix") });
			Files.Add(new Files.conf730() { Percorso = perc("CONF730.pix") });
			Files.Add(new Files.Cdosmtp() { Percorso = perc("CDOSMTP.pix") });
			Files.Add(new Files.Cdo_si() { Percorso = perc("CDO_SI.pix") });
			Files.Add(new Files.Cemento() { Percorso = perc("CEMENTO.pix") });
			Files.Add(new Files.Chdiskvx() { Percorso = perc("CHDISKVX.pix") });
			Files.Add(new Files.Cheivade() { Percorso = perc("CHEIVADE.pix") });
			Files.Add(new Files.Chieconf() { Percorso = perc("CHIECONF.pix") });
			Files.Add(new Files.Chieopzi() { Percorso = perc("CHIEOPZI.pix") });
			Files.Add(new Files.Classana() { Percorso = perc("CLASSANA.pix") });
			Files.Add(new Files.Clini_vw() { Percorso = perc("CLINI_VW.pix") });
			Files.Add(new Files.Cmqtd730() { Percorso = perc("CMQTD730.pix") });
			Files.Add(new Files.Cntrlcan() { Percorso = perc("CNTRLCAN.pix") });
			Files.Add(new Files.Cntrlsup() { Percorso = perc("CNTRLSUP.pix") });
			Files.Add(new Files.Codixsvr() { Percorso = perc("CODIXSVR.pix") });
			Files.Add(new Files.Colobran() { Percorso = perc("COLOBRAN.pix") });
			Files.Add(new Files.Colori() { Percorso = perc("COLORI.pix") });
			Files.Add(new Files.Combckcl() { Percorso = perc("COMBCKCL.pix") });
			Files.Add(new Files.Commissi() { Percorso = perc("COMMISSI.pix") });
			Files.Add(new Files.Comusegr() { Percorso = perc("COMUSEGR.pix") });
			Files.Add(new Files.Confese() { Percorso = perc("CONFESE.pix") });
			Files.Add(new Files.Config3d() { Percorso = perc("CONFIG3D.pix") });
			Files.Add(new Files.Conpdati() { Percorso = perc("CONPDATI.pix") });
			Files.Add(new Files.Conpeta() { Percorso = perc("CONPETA.pix") });
			Files.Add(new Files.Consensi() { Percorso = perc("CONSENSI.pix") });
			// CONSENSI and CONSENSI_GENE are two registrations with two files. The longer one sits
			// directly after its prefix because the shorter name sorts first. Treating the second
			// as a variant of the first and removing it would drop its entry from Files.
			Files.Add(new Files.Consensi_gene() { Percorso = perc("CONSENSI_GENE.pix") });
			Files.Add(new Files.Consfras() { Percorso = perc("CONSFRAS.pix") });
			Files.Add(new Files.Consotac() { Percorso = perc("CONSOTAC.pix") });
			Files.Add(new Files.Consotve() { Percorso = perc("CONSOTVE.pix") });
			Files.Add(new Files.Consripo() { Percorso = perc("CONSRIPO.pix") });
			Files.Add(new Files.Cons_oge() { Percorso = perc("CONS_OGE.pix") });
			Files.Add(new Files.Cons_opz() { Percorso = perc("CONS_OPZ.pix") });
			Files.Add(new Files.Contirie() { Percorso = perc("CONTIRIE.pix") });
			Files.Add(new Files.Contmedi() { Percorso = perc("CONTMEDI.pix") });
			Files.Add(new Files.Copspefo() { Percorso = perc("COPSPEFO.pix") });
			Files.Add(new Files.Coviddom() { Percorso = perc("COVIDDOM.pix") });
			Files.Add(new Files.Covidpie() { Percorso = perc("COVIDPIE.pix") });
			Files.Add(new Files.Covidusc() { Percorso = perc("COVIDUSC.pix") });
			Files.Add(new Files.Co_rifer() { Percorso = perc("CO_RIFER.pix") });
			Files.Add(new Files.Csconoti() { Percorso = perc("CSCONOTI.pix") });
			Files.Add(new Files.Ctrlacco() { Percorso = perc("CTRLACCO.pix") });
			Files.Add(new Files.Ctrlapco() { Percorso = perc("CTRLAPCO.pix") });
			Files.Add(new Files.Dantiage() { Percorso = perc("DANTIAGE.pix") });
			Files.Add(new Files.Dataorav() { Percorso = perc("DATAORAV.pix") });
			Files.Add(new Files.Datpring() { Percorso = perc("DATPRING.pix") });
			Files.Add(new Files.Dbclick() { Percorso = perc("DBCLICK.pix") });
			Files.Add(new Files.Dentali() { Percorso = perc("DENTALI.pix") });
			Files.Add(new Files.Diariodi() { Percorso = perc("DIARIODI.pix") });
			Files.Add(new Files.Diariopz() { Percorso = perc("DIARIOPZ.pix") });
			Files.Add(new Files.Dimnote() { Percorso = perc("DIMNOTE.pix") });
			Files.Add(new Files.Dimprefi() { Percorso = perc("DIMPREFI.pix") });
			Files.Add(new Files.Disaddon() { Percorso = perc("DISADDON.pix") });
			Files.Add(new Files.Divacco() { Percorso = perc("DIVACCO.pix") });
			Files.Add(new Files.Divinte() { Percorso = perc("DIVINTE.pix") });
			Files.Add(new Files.Docindia() { Percorso = perc("DOCINDIA.pix") });
			Files.Add(new Files.Doc_pref() { Percorso = perc("DOC_PREF.pix") });
			Files.Add(new Files.Dscarfat() { Percorso = perc("DSCARFAT.pix") });
			Files.Add(new Files.Dtxfar() { Percorso = perc("DTXFAR.pix") });
			Files.Add(new Files.Easydecn() { Percorso = perc("EASYDECN.pix") });
			Files.Add(new Files.Elcoconf() { Percorso = perc("ELCOCONF.pix") });
			// EMAILB1 through EMAILB5 are five independent types, registered in numeric order with
			// one file each. Nothing in this constructor links them or shares an object between
			// them; each Add receives its own new instance.
			Files.Add(new Files.Emailb1() { Percorso = perc("EMAILB1.pix") });
			Files.Add(new Files.Emailb2() { Percorso = perc("EMAILB2.pix") });
			Files.Add(new Files.Emailb3() { Percorso = perc("EMAILB3.pix") });
			Files.Add(new Files.Emailb4() { Percorso = perc("EMAILB4.pix") });
			Files.Add(new Files.Emailb5() { Percorso = perc("EMAILB5.pix") });
			Files.Add(new Files.Enti_cmq() { Percorso = perc("ENTI_CMQ.pix") });
			Files.Add(new Files.Err_anno() { Percorso = perc("ERR_ANNO.pix") });
			Files.Add(new Files.Err_span() { Percorso = perc("ERR_SPAN.pix") });
			Files.Add(new Files.Espoq1q2() { Percorso = perc("ESPOQ1Q2.pix") });
			Files.Add(new Files.Etifattu() { Percorso = perc("ETIFATTU.pix") });
			Files.Add(new Files.Evideage() { Percorso = perc("EVIDEAGE.pix") });
			Files.Add(new Files.Facodiv() { Percorso = perc("FACODIV.pix") });
			Files.Add(new Files.Familiar() { Percorso = perc("FAMILIAR.pix") });
			Files.Add(new Files.Fatbanca() { Percorso = perc("FATBANCA.pix") });
			Files.Add(new Files.Fatmitsi() { Percorso = perc("FATMITSI.pix") });
			Files.Add(new Files.Fattragg() { Percorso = perc("FATTRAGG.pix") });
			Files.Add(new Files.Fattrang() { Percorso = perc("FATTRANG.pix") });
			Files.Add(new Files.Fattsbis() { Percorso = perc("FATTSBIS.pix") });
			Files.Add(new Files.Fattubis() { Percorso = perc("FATTUBIS.pix") });
			Files.Add(new Files.Fatxmed() { Percorso = perc("FATXMED.pix") });
			Files.Add(new Files.Feaaaaaa() { Percorso = perc("FEAAAAAA.pix") });
			Files.Add(new Files.Feattiva() { Percorso = perc("FEATTIVA.pix") });
			Files.Add(new Files.Fefa_opz() { Percorso = perc("FEFA_OPZ.pix") });
			Files.Add(new Files.Femultifatturazione() { Percorso = perc("FEMULTIFATTURAZIONE.pix") });
			Files.Add(new Files.Fepostaz() { Percorso = perc("FEPOSTAZ.pix") });
			Files.Add(new Files.Fe_debug() { Percorso = perc("FE_DEBUG.pix") });
			Files.Add(new Files.Fe_sito() { Percorso = perc("FE_SITO.pix") });
			Files.Add(new Files.Fideatti() { Percorso = perc("FIDEATTI.pix") });
			Files.Add(new Files.Fideopzi() { Percorso = perc("FIDEOPZI.pix") });
			Files.Add(new Files.Fisiolog() { Percorso = perc("FISIOLOG.pix") });
			// FOTOCAT1 through FOTOCAT6 are followed directly by FOTOCAT9. No Fotocat entry is
			// created for 7 or 8. FOTOMAN shares the prefix but is a separate type, registered
			// just after the numbered ones.
			Files.Add(new Files.Fotocat1() { Percorso = perc("FOTOCAT1.pix") });
			Files.Add(new Files.Fotocat2() { Percorso = perc("FOTOCAT2.pix") });
			Files.Add(new Files.Fotocat3() { Percorso = perc("FOTOCAT3.pix") });
			Files.Add(new Files.Fotocat4() { Percorso = perc("FOTOCAT4.pix") });
			Files.Add(new Files.Fotocat5() { Percorso = perc("FOTOCAT5.pix") });
			Files.Add(new Files.Fotocat6() { Percorso = perc("FOTOCAT6.pix") });
			Files.Add(new Files.Fotocat9() { Percorso = perc("FOTOCAT9.pix") });
			Files.Add(new Files.Fotoman() { Percorso = perc("FOTOMAN.pix") });
			Files.Add(new Files.Foxuser() { Percorso = perc("FOXUSER.pix") });
			Files.Add(new Files.Fracco() { Percorso = perc("FRACCO.pix") });
			Files.Add(new Files.Frasesco() { Percorso = perc("FRASESCO.pix") });
			Files.Add(new Files.Frasifat() { Percorso = perc("FRASIFAT.pix") });
			Files.Add(new Files.Frcurdir() { Percorso = perc("FRCURDIR.pix") });
			Files.Add(new Files.Ftnok() { Percorso = perc("FTNOK.pix") });
			Files.Add(new Files.Ftszint() { Percorso = perc("FTSZINT.pix") });
			Files.Add(new Files.Gestlopz() { Percorso = perc("GESTLOPZ.pix") });
			Files.Add(new Files.Gestoccu() { Percorso = perc("GESTOCCU.pix") });
			Files.Add(new Files.Gestoric() { Percorso = perc("GESTORIC.pix") });
			Files.Add(new Files.Gestpaga() { Percorso = perc("GESTPAGA.pix") });
			Files.Add(new Files.Gocasync() { Percorso = perc("GOCASYNC.pix") });
			Files.Add(new Files.Hexitpro() { Percorso = perc("HEXITPRO.pix") });
			Files.Add(new Files.Httpcime() { Percorso = perc("HTTPCIME.pix") });
			Files.Add(new Files.Httppcok() { Percorso = perc("HTTPPCOK.pix") });
			Files.Add(new Files.Http_ult() { Percorso = perc("HTTP_ULT.pix") });
			// The Icone run begins at ICONE2 and has the same suffix set as the Boti run, from 2
			// up to 62. It is listed numerically, with the unnumbered ICONE placed between ICONE9
			// and ICONE10. Its position in Files therefore matches neither a text sort, which
			// would put ICONE first, nor the end of the run.
			Files.Add(new Files.Icone2() { Percorso = perc("ICONE2.pix") });
			Files.Add(new Files.Icone3() { Percorso = perc("ICONE3.pix") });
			Files.Add(new Files.Icone4() { Percorso = perc("ICONE4.pix") });
			Files.Add(new Files.Icone5() { Percorso = perc("ICONE5.pix") });
			Files.Add(new Files.Icone7() { Percorso = perc("ICONE7.pix") });
			Files.Add(new Files.Icone8() { Percorso = perc("ICONE8.pix") });
			Files.Add(new Files.Icone9() { Percorso = perc("ICONE9.pix") });
			Files.Add(new Files.Icone() { Percorso = perc("ICONE.pix") });
			Files.Add(new Files.Icone10() { Percorso = perc("ICONE10.pix") });
			Files.Add(new Files.Icone11() { Percorso = perc("ICONE11.pix") });
			Files.Add(new Files.Icone13() { Percorso = perc("ICONE13.pix") });
			Files.Add(new Files.Icone14() { Percorso = perc("ICONE14.pix") });
			Files.Add(new Files.Icone15() { Percorso = perc("ICONE15.pix") });
			Files.Add(new Files.Icone16() { Percorso = perc("ICONE16.pix") });
			Files.Add(new Files.Icone17() { Percorso = perc("ICONE17.pix") });
			Files.Add(new Files.Icone18() { Percorso = perc("ICONE18.pix") });
			Files.Add(new Files.Icone19() { Percorso = perc("ICONE19.pix") });
			Files.Add(new Files.Icone20() { Percorso = perc("ICONE20.pix") });
			Files.Add(new Files.Icone21() { Percorso = perc("ICONE21.pix") });
			Files.Add(new Files.Icone22() { Percorso = perc("ICONE22.pix") });
			Files.Add(new Files.Icone23() { Percorso = perc("ICONE23.pix") });
			Files.Add(new Files.Icone24() { Percorso = perc("ICONE24.pix") });
			Files.Add(new Files.Icone27() { Percorso = perc("ICONE27.pix") });
			Files.Add(new Files.Icone28() { Percorso = perc("ICONE28.pix") });
			Files.Add(new Files.Icone29() { Percorso = perc("ICONE29.pix") });
			Files.Add(new Files.Icone30() { Percorso = perc("ICONE30.pix") });
			Files.Add(new Files.Icone33() { Percorso = perc("ICONE33.pix") });
			Files.Add(new Files.Icone37() { Percorso = perc("ICONE37.pix") });
			Files.Add(new Files.Icone38() { Percorso = perc("ICONE38.pix") });
			Files.Add(new Files.Icone42() { Percorso = perc("ICONE42.pix") });
			Files.Add(new Files.Icone43() { Percorso = perc("ICONE43.pix") });
			Files.Add(new Files.Icone44() { Percorso = perc("ICONE44.pix") });
			Files.Add(new Files.Icone45() { Percorso = perc("ICONE45.pix") });
			Files.Add(new Files.Icone46() { Percorso = perc("ICONE46.pix") });
			Files.Add(new Files.Icone47() { Percorso = perc("ICONE47.pix") });
			Files.Add(new Files.Icone48() { Percorso = perc("ICONE48.pix") });
			Files.Add(new Files.Icone49() { Percorso = perc("ICONE49.pix") });
			Files.Add(new Files.Icone50() { Percorso = perc("ICONE50.pix") });
			Files.Add(new Files.Icone51() { Percorso = perc("ICONE51.pix") });
			Files.Add(new Files.Icone53() { Percorso = perc("ICONE53.pix") });
			Files.Add(new Files.Icone54() { Percorso = perc("ICONE54.pix") });
			Files.Add(new Files.Icone58() { Percorso = perc("ICONE58.pix") });
			Files.Add(new Files.Icone62() { Percorso = perc("ICONE62.pix") });
			Files.Add(new Files.Incstopz() { Percorso = perc("INCSTOPZ.pix") });
			Files.Add(new Files.Inso_opz() { Percorso = perc("INSO_OPZ.pix") });
			Files.Add(new Files.Inteoggi() { Percorso = perc("INTEOGGI.pix") });
			Files.Add(new Files.Irisscop() { Percorso = perc("IRISSCOP.pix") });
			Files.Add(new Files.Listbran() { Percorso = perc("LISTBRAN.pix") });
			Files.Add(new Files.Listchfo() { Percorso = perc("LISTCHFO.pix") });
			Files.Add(new Files.Listcont() { Percorso = perc("LISTCONT.pix") });
			Files.Add(new Files.Listinop() { Percorso = perc("LISTINOP.pix") });
			Files.Add(new Files.Lock730() { Percorso = perc("LOCK730.pix") });
			Files.Add(new Files.Log_err() { Percorso = perc("LOG_ERR.pix") });
			Files.Add(new Files.Log_ope() { Percorso = perc("LOG_OPE.pix") });
			Files.Add(new Files.Mailbase() { Percorso = perc("MAILBASE.pix") });
			Files.Add(new Files.Mailftde() { Percorso = perc("MAILFTDE.pix") });
			Files.Add(new Files.Malattie() { Percorso = perc("MALATTIE.pix") });
			Files.Add(new Files.Matedest() { Percorso = perc("MATEDEST.pix") });
			Files.Add(new Files.Meddiaco() { Percorso = perc("MEDDIACO.pix") });
			Files.Add(new Files.Meddialu() { Percorso = perc("MEDDIALU.pix") });
			Files.Add(new Files.Mediche() { Percorso = perc("MEDICHE.pix") });
			Files.Add(new Files.Medirice() { Percorso = perc("MEDIRICE.pix") });
			Files.Add(new Files.Mempcost() { Percorso = perc("MEMPCOST.pix") });
			Files.Add(new Files.Mesirich() { Percorso = perc("MESIRICH.pix") });
			Files.Add(new Files.Met_note() { Percorso = perc("MET_NOTE.pix") });
			Files.Add(new Files.Mgstanze() { Percorso = perc("MGSTANZE.pix") });
			Files.Add(new Files.Modimska() { Percorso = perc("MODIMSKA.pix") });
			Files.Add(new Files.Mscreate() { Percorso = perc("MSCREATE.pix") });
			Files.Add(new Files.Multcond() { Percorso = perc("MULTCOND.pix") });
			Files.Add(new Files.Multisce() { Percorso = perc("MULTISCE.pix") });
			Files.Add(new Files.Neurpazi() { Percorso = perc("NEURPAZI.pix") });
			Files.Add(new Files.Newtom() { Percorso = perc("NEWTOM.pix") });
			Files.Add(new Files.Newtomdb() { Percorso = perc("NEWTOMDB.pix") });
			Files.Add(new Files.Newtomop() { Percorso = perc("NEWTOMOP.pix") });
			Files.Add(new Files.Nmdt() { Percorso = perc("NMDT.pix") });
			Files.Add(new Files.No730() { Percorso = perc("NO730.pix") });
			Files.Add(new Files.Noavqpc() { Percorso = perc("NOAVQPC.pix") });
			Files.Add(new Files.Nobordi() { Percorso = perc("NOBORDI.pix") });
			Files.Add(new Files.Nochat() { Percorso = perc("NOCHAT.pix") });
			Files.Add(new Files.Nodesent() { Percorso = perc("NODESENT.pix") });
			Files.Add(new Files.Nodoinso() { Percorso = perc("NODOINSO.pix") });
			Files.Add(new Files.Noelitmp() { Percorso = perc("NOELITMP.pix") });
			Files.Add(new Files.Noeviden() { Percorso = perc("NOEVIDEN.pix") });
			Files.Add(new Files.Noftacn() { Percorso = perc("NOFTACN.pix") });
			Files.Add(new Files.Nogiomed() { Percorso = perc("NOGIOMED.pix") });
			Files.Add(new Files.Nomapped() { Percorso = perc("NOMAPPED.pix") });
			Files.Add(new Files.Noprappu() { Percorso = perc("NOPRAPPU.pix") });
			Files.Add(new Files.Nori1900() { Percorso = perc("NORI1900.pix") });
			Files.Add(new Files.Noritpri() { Percorso = perc("NORITPRI.pix") });
			Files.Add(new Files.Nospoden() { Percorso = perc("NOSPODEN.pix") });
			Files.Add(new Files.Noteigie() { Percorso = perc("NOTEIGIE.pix") });
			Files.Add(new Files.Notepres() { Percorso = perc("NOTEPRES.pix") });
			Files.Add(new Files.Nprescri() { Percorso = perc("NPRESCRI.pix") });
			Files.Add(new Files.Numerofo() { Percorso = perc("NUMEROFO.pix") });
			Files.Add(new Files.Obblpazi() { Percorso = perc("OBBLPAZI.pix") });
			// OBBLPAZI and OBBLPAZI_ differ only by a trailing underscore and are two distinct
			// types with two distinct files. The class name keeps the underscore just as the
			// literal does. Both lines are needed, and an edit to one does not carry over to the
			// other.
			Files.Add(new Files.Obblpazi_() { Percorso = perc("OBBLPAZI_.pix") });
			Files.Add(new Files.Occustud() { Percorso = perc("OCCUSTUD.pix") });
			Files.Add(new Files.Odaccorp() { Percorso = perc("ODACCORP.pix") });
			Files.Add(new Files.Odmoumov() { Percorso = perc("ODMOUMOV.pix") });
			Files.Add(new Files.Odoldpdt() { Percorso = perc("ODOLDPDT.pix") });
			Files.Add(new Files.Odon2012() { Percorso = perc("ODON2012.pix") });
			Files.Add(new Files.Odopulsa() { Percorso = perc("ODOPULSA.pix") });
			Files.Add(new Files.Odopzini() { Percorso = perc("ODOPZINI.pix") });
			Files.Add(new Files.Odo_note() { Percorso = perc("ODO_NOTE.pix") });
			Files.Add(new Files.Odvariaz() { Percorso = perc("ODVARIAZ.pix") });
			Files.Add(new Files.Oldstat() { Percorso = perc("OLDSTAT.pix") });
			Files.Add(new Files.Opzage() { Percorso = perc("OPZAGE.pix") });
			Files.Add(new Files.Opziplan() { Percorso = perc("OPZIPLAN.pix") });
			Files.Add(new Files.Opzriep() { Percorso = perc("OPZRIEP.pix") });
			Files.Add(new Files.Opz_car() { Percorso = perc("OPZ_CAR.pix") });
			Files.Add(new Files.Opz_carm() { Percorso = perc("OPZ_CARM.pix") });
			Files.Add(new Files.Oramedic() { Percorso = perc("ORAMEDIC.pix") });
			Files.Add(new Files.Oramedst() { Percorso = perc("ORAMEDST.pix") });
			Files.Add(new Files.Ordbarre() { Percorso = perc("ORDBARRE.pix") });
			Files.Add(new Files.Ord_age() { Percorso = perc("ORD_AGE.pix") });
			Files.Add(new Files.Ortocefa() { Percorso = perc("ORTOCEFA.pix") });
			Files.Add(new Files.Ortosemp() { Percorso = perc("ORTOSEMP.pix") });
			Files.Add(new Files.Orto_oli() { Percorso = perc("ORTO_OLI.pix") });
			// PAGADEFA and PAGADEFO differ only in their last letter. They are separate entries,
			// and each literal matches its own class name in upper case, so a change to either
			// must keep its class and string paired.
			Files.Add(new Files.Pagadefa() { Percorso = perc("PAGADEFA.pix") });
			Files.Add(new Files.Pagadefo() { Percorso = perc("PAGADEFO.pix") });
			Files.Add(new Files.Paindeta() { Percorso = perc("PAINDETA.pix") });
			Files.Add(new Files.Palm_ca3() { Percorso = perc("PALM_CA3.pix") });
			Files.Add(new Files.Palm_ve3() { Percorso = perc("PALM_VE3.pix") });
			Files.Add(new Files.Paraconf() { Percorso = perc("PARACONF.pix") });
			Files.Add(new Files.Paroscie() { Percorso = perc("PAROSCIE.pix") });
			Files.Add(new Files.Parotoll() { Percorso = perc("PAROTOLL.pix") });
			Files.Add(new Files.Paro_pp() { Percorso = perc("PARO_PP.pix") });
			Files.Add(new Files.Pauffici() { Percorso = perc("PAUFFICI.pix") });
			Files.Add(new Files.Pazbarre() { Percorso = perc("PAZBARRE.pix") });
			Files.Add(new Files.Pazianag() { Percorso = perc("PAZIANAG.pix") });
			Files.Add(new Files.Pazicopy() { Percorso = perc("PAZICOPY.pix") });
			Files.Add(new Files.Pazidoc() { Percorso = perc("PAZIDOC.pix") });
			Files.Add(new Files.Pazidocu() { Percorso = perc("PAZIDOCU.pix") });
			// PAZ_ANAG and PAZIANAG, registered a few lines apart, are different types with
			// different files. The underscore variant is listed after the PAZID names because this
			// ordering places the underscore after letters.
			Files.Add(new Files.Paz_anag() { Percorso = perc("PAZ_ANAG.pix") });
			Files.Add(new Files.Pcingres() { Percorso = perc("PCINGRES.pix") });
			Files.Add(new Files.Pctelef() { Percorso = perc("PCTELEF.pix") });
			Files.Add(new Files.Pdtoprev() { Percorso = perc("PDTOPREV.pix") });
			Files.Add(new Files.Perciclo() { Percorso = perc("PERCICLO.pix") });
			Files.Add(new Files.Percimpo() { Percorso = perc("PERCIMPO.pix") });
			Files.Add(new Files.Percpivo() { Percorso = perc("PERCPIVO.pix") });
			Files.Add(new Files.Pertip2() { Percorso = perc("PERTIP2.pix") });
			Files.Add(new Files.Pertipo() { Percorso = perc("PERTIPO.pix") });
			Files.Add(new Files.Pgregacq() { Percorso = perc("PGREGACQ.pix") });
			Files.Add(new Files.Pgregven() { Percorso = perc("PGREGVEN.pix") });
			Files.Add(new Files.Piepreve() { Percorso = perc("PIEPREVE.pix") });
			Files.Add(new Files.Pinterni() { Percorso = perc("PINTERNI.pix") });
			Files.Add(new Files.Pixchatc() { Percorso = perc("PIXCHATC.pix") });
			Files.Add(new Files.Pixdocum() { Percorso = perc("PIXDOCUM.pix") });
			Files.Add(new Files.Pixsysdo() { Percorso = perc("PIXSYSDO.pix") });
			Files.Add(new Files.Pixvideo() { Percorso = perc("PIXVIDEO.pix") });
			Files.Add(new Files.Planning() { Percorso = perc("PLANNING.pix") });
			Files.Add(new Files.Prefmedi() { Percorso = perc("PREFMEDI.pix") });
			Files.Add(new Files.Prescfor() { Percorso = perc("PRESCFOR.pix") });
			Files.Add(new Files.Prescopz() { Percorso = perc("PRESCOPZ.pix") });
			Files.Add(new Files.Presmail() { Percorso = perc("PRESMAIL.pix") });
			Files.Add(new Files.Preve() { Percorso = perc("PREVE.pix") });
			Files.Add(new Files.Pre_orto() { Percorso = perc("PRE_ORTO.pix") });
			Files.Add(new Files.Primabol() { Percorso = perc("PRIMABOL.pix") });
			Files.Add(new Files.Primaopz() { Percorso = perc("PRIMAOPZ.pix") });
			Files.Add(new Files.Privacy() { Percorso = perc("PRIVACY.pix") });
			Files.Add(new Files.Prodon04() { Percorso = perc("PRODON04.pix") });
			Files.Add(new Files.Provaqt() { Percorso = perc("PROVAQT.pix") });
			Files.Add(new Files.Prsteste() { Percorso = perc("PRSTESTE.pix") });
			Files.Add(new Files.Prstgnat() { Percorso = perc("PRSTGNAT.pix") });
			Files.Add(new Files.Prstorto() { Percorso = perc("PRSTORTO.pix") });
			Files.Add(new Files.Psw_otp() { Percorso = perc("PSW_OTP.pix") });
			Files.Add(new Files.Qedevelop() { Percorso = perc("QEDEVELOP.pix") });
			Files.Add(new Files.Qpreferi() { Percorso = perc("QPREFERI.pix") });
			Files.Add(new Files.Qrecenti() { Percorso = perc("QRECENTI.pix") });
			Files.Add(new Files.Qualcomm() { Percorso = perc("QUALCOMM.pix") });
			Files.Add(new Files.Recumaga() { Percorso = perc("RECUMAGA.pix") });
			Files.Add(new Files.Refreage() { Percorso = perc("REFREAGE.pix") });
			Files.Add(new Files.Remota() { Percorso = perc("REMOTA.pix") });
			Files.Add(new Files.Ricetta4() { Percorso = perc("RICETTA4.pix") });
			Files.Add(new Files.Ricette() { Percorso = perc("RICETTE.pix") });
			Files.Add(new Files.Richiami() { Percorso = perc("RICHIAMI.pix") });
			Files.Add(new Files.Richiopz() { Percorso = perc("RICHIOPZ.pix") });
			Files.Add(new Files.Richi_gg() { Percorso = perc("RICHI_GG.pix") });
			Files.Add(new Files.Ricindia() { Percorso = perc("RICINDIA.pix") });
			Files.Add(new Files.Rico1opz() { Percorso = perc("RICO1OPZ.pix") });
			Files.Add(new Files.Ricodcop() { Percorso = perc("RICODCOP.pix") });
			Files.Add(new Files.Ricodopz() { Percorso = perc("RICODOPZ.pix") });
			Files.Add(new Files.Riepcoll() { Percorso = perc("RIEPCOLL.pix") });
			Files.Add(new Files.Rifpdtft() { Percorso = perc("RIFPDTFT.pix") });
			Files.Add(new Files.Rif_fain() { Percorso = perc("RIF_FAIN.pix") });
			Files.Add(new Files.Ripdenti() { Percorso = perc("RIPDENTI.pix") });
			Files.Add(new Files.Run_exe() { Percorso = perc("RUN_EXE.pix") });
			Files.Add(new Files.Rvgnomep() { Percorso = perc("RVGNOMEP.pix") });
			Files.Add(new Files.Sanitelcf() { Percorso = perc("SANITELCF.pix") });
			Files.Add(new Files.Savescrq() { Percorso = perc("SAVESCRQ.pix") });
			Files.Add(new Files.Scambia() { Percorso = perc("SCAMBIA.pix") });
			Files.Add(new Files.Scpreopz() { Percorso = perc("SCPREOPZ.pix") });
			Files.Add(new Files.See_week() { Percorso = perc("SEE_WEEK.pix") });
			Files.Add(new Files.Sidesent() { Percorso = perc("SIDESENT.pix") });
			Files.Add(new Files.Sidexi_n() { Percorso = perc("SIDEXI_N.pix") });
			Files.Add(new Files.Similcas() { Percorso = perc("SIMILCAS.pix") });
			Files.Add(new Files.Siora() { Percorso = perc("SIORA.pix") });
			Files.Add(new Files.Si_scade() { Percorso = perc("SI_SCADE.pix") });
			Files.Add(new Files.Sms_apco() { Percorso = perc("SMS_APCO.pix") });
			Files.Add(new Files.Sms_base() { Percorso = perc("SMS_BASE.pix") });
			Files.Add(new Files.Solodiar() { Percorso = perc("SOLODIAR.pix") });
			Files.Add(new Files.Solosms() { Percorso = perc("SOLOSMS.pix") });
			Files.Add(new Files.Soo_week() { Percorso = perc("SOO_WEEK.pix") });
			Files.Add(new Files.Sotco_pz() { Percorso = perc("SOTCO_PZ.pix") });
			Files.Add(new Files.Sottofon() { Percorso = perc("SOTTOFON.pix") });
			Files.Add(new Files.Sottspes() { Percorso = perc("SOTTSPES.pix") });
			// The Specif run uses the Anaspe run's text ordering (SPECIF1, SPECIF10, SPECIF13 and
			// so on, ending with SPECIF7, SPECIF8 and SPECIF9) and exactly its suffix set. Any
			// suffix present in one run is present in the other. Numbers absent from both, such as
			// 6, 11 and 12, get no Specif entry here.
			Files.Add(new Files.Specif1() { Percorso = perc("SPECIF1.pix") });
			Files.Add(new Files.Specif10() { Percorso = perc("SPECIF10.pix") });
			Files.Add(new Files.Specif13() { Percorso = perc("SPECIF13.pix") });
			Files.Add(new Files.Specif14() { Percorso = perc("SPECIF14.pix") });
			Files.Add(new Files.Specif15() { Percorso = perc("SPECIF15.pix") });
			Files.Add(new Files.Specif16() { Percorso = perc("SPECIF16.pix") });
			Files.Add(new Files.Specif17() { Percorso = perc("SPECIF17.pix") });
			Files.Add(new Files.Specif18() { Percorso = perc("SPECIF18.pix") });
			Files.Add(new Files.Specif19() { Percorso = perc("SPECIF19.pix") });
			Files.Add(new Files.Specif2() { Percorso = perc("SPECIF2.pix") });
			Files.Add(new Files.Specif20() { Percorso = perc("SPECIF20.pix") });
			Files.Add(new Files.Specif21() { Percorso = perc("SPECIF21.pix") });
			Files.Add(new Files.Specif22() { Percorso = perc("SPECIF22.pix") });
			Files.Add(new Files.Specif23() { Percorso = perc("SPECIF23.pix") });
			Files.Add(new Files.Specif24() { Percorso = perc("SPECIF24.pix") });
			Files.Add(new Files.Specif27() { Percorso = perc("SPECIF27.pix") });
			Files.Add(new Files.Specif28() { Percorso = perc("SPECIF28.pix") });
			Files.Add(new Files.Specif29() { Percorso = perc("SPECIF29.pix") });
			Files.Add(new Files.Specif3() { Percorso = perc("SPECIF3.pix") });
			Files.Add(new Files.Specif30() { Percorso = perc("SPECIF30.pix") });
			Files.Add(new Files.Specif33() { Percorso = perc("SPECIF33.pix") });
			Files.Add(new Files.Specif37() { Percorso = perc("SPECIF37.pix") });
			Files.Add(new Files.Specif38() { Percorso = perc("SPECIF38.pix") });
			Files.Add(new Files.Specif4() { Percorso = perc("SPECIF4.pix") });
			Files.Add(new Files.Specif42() { Percorso = perc("SPECIF42.pix") });
			Files.Add(new Files.Specif43() { Percorso = perc("SPECIF43.pix") });
			Files.Add(new Files.Specif45() { Percorso = perc("SPECIF45.pix") });
			Files.Add(new Files.Specif47() { Percorso = perc("SPECIF47.pix") });
			Files.Add(new Files.Specif49() { Percorso = perc("SPECIF49.pix") });
			Files.Add(new Files.Specif5() { Percorso = perc("SPECIF5.pix") });
			Files.Add(new Files.Specif50() { Percorso = perc("SPECIF50.pix") });
			Files.Add(new Files.Specif51() { Percorso = perc("SPECIF51.pix") });
			Files.Add(new Files.Specif53() { Percorso = perc("SPECIF53.pix") });
			Files.Add(new Files.Specif54() { Percorso = perc("SPECIF54.pix") });
			Files.Add(new Files.Specif7() { Percorso = perc("SPECIF7.pix") });
			Files.Add(new Files.Specif8() { Percorso = perc("SPECIF8.pix") });
			Files.Add(new Files.Specif9() { Percorso = perc("SPECIF9.pix") });
			Files.Add(new Files.Spetmein() { Percorso = perc("SPETMEIN.pix") });
			// SPETTANC, SPETTAND and SPETTANT share all but their last letter, like the ARRIVAT
			// names earlier: three types and three files. A typo in either the class or the
			// literal that matched a neighbour would still compile, registering the wrong pairing.
			Files.Add(new Files.Spettanc() { Percorso = perc("SPETTANC.pix") });
			Files.Add(new Files.Spettand() { Percorso = perc("SPETTAND.pix") });
			Files.Add(new Files.Spettant() { Percorso = perc("SPETTANT.pix") });
			Files.Add(new Files.Spostapp() { Percorso = perc("SPOSTAPP.pix") });
			Files.Add(new Files.Spqvista() { Percorso = perc("SPQVISTA.pix") });
			Files.Add(new Files.Stadent() { Percorso = perc("STADENT.pix") });
			Files.Add(new Files.Startup() { Percorso = perc("STARTUP.pix") });
			Files.Add(new Files.Statlist() { Percorso = perc("STATLIST.pix") });
			Files.Add(new Files.Statrc() { Percorso = perc("STATRC.pix") });
			Files.Add(new Files.Stcollab() { Percorso = perc("STCOLLAB.pix") });
			Files.Add(new Files.Stdiario() { Percorso = perc("STDIARIO.pix") });
			Files.Add(new Files.Steriliza4() { Percorso = perc("STERILIZA4.pix") });
			Files.Add(new Files.Stermano() { Percorso = perc("STERMANO.pix") });
			Files.Add(new Files.Stfattfe() { Percorso = perc("STFATTFE.pix") });
			Files.Add(new Files.Stprima() { Percorso = perc("STPRIMA.pix") });
			Files.Add(new Files.Stsppref() { Percorso = perc("STSPPREF.pix") });
			Files.Add(new Files.Stusetto() { Percorso = perc("STUSETTO.pix") });
			Files.Add(new Files.St_turi() { Percorso = perc("ST_TURI.pix") });
			Files.Add(new Files.Suffpazi() { Percorso = perc("SUFFPAZI.pix") });
			Files.Add(new Files.Suoni() { Percorso = perc("SUONI.pix") });
			Files.Add(new Files.Sysfirut() { Percorso = perc("SYSFIRUT.pix") });
			Files.Add(new Files.Sysnoant() { Percorso = perc("SYSNOANT.pix") });
			Files.Add(new Files.Sysnook() { Percorso = perc("SYSNOOK.pix") });
			Files.Add(new Files.Syssipdf() { Percorso = perc("SYSSIPDF.pix") });
			Files.Add(new Files.Systable() { Percorso = perc("SYSTABLE.pix") });
			Files.Add(new Files.Sysvwpdf() { Percorso = perc("SYSVWPDF.pix") });
			Files.Add(new Files.Tabletco() { Percorso = perc("TABLETCO.pix") });
			Files.Add(new Files.Tabletid() { Percorso = perc("TABLETID.pix") });
			Files.Add(new Files.Tabmodip() { Percorso = perc("TABMODIP.pix") });
			Files.Add(new Files.Tipgracb() { Percorso = perc("TIPGRACB.pix") });
			Files.Add(new Files.Tipoappu() { Percorso = perc("TIPOAPPU.pix") });
			Files.Add(new Files.Tipobran() { Percorso = perc("TIPOBRAN.pix") });
			Files.Add(new Files.Tipocomm() { Percorso = perc("TIPOCOMM.pix") });
			Files.Add(new Files.Tipomedi() { Percorso = perc("TIPOMEDI.pix") });
			Files.Add(new Files.Tipospes() { Percorso = perc("TIPOSPES.pix") });
			Files.Add(new Files.Tippreve() { Percorso = perc("TIPPREVE.pix") });
			Files.Add(new Files.Tracciat() { Percorso = perc("TRACCIAT.pix") });
			Files.Add(new Files.Trophy() { Percorso = perc("TROPHY.pix") });
			// TS2020KO and TS2020OK are separate registrations with separate files. Their names
			// differ only in the last two letters, another place where the class name and the
			// literal must be kept in step by hand.
			Files.Add(new Files.Ts2020ko() { Percorso = perc("TS2020KO.pix") });
			Files.Add(new Files.Ts2020ok() { Percorso = perc("TS2020OK.pix") });
			Files.Add(new Files.Tsingres() { Percorso = perc("TSINGRES.pix") });
			Files.Add(new Files.Tsmese() { Percorso = perc("TSMESE.pix") });
			// TSMESE and TSMESE__ are two distinct types and files. The class name carries the
			// same two trailing underscores as the literal. This follows the pattern seen
			// throughout, where the string is the class name in upper case with .pix appended, as
			// in Tsmese__ to TSMESE__.pix or Consensi_gene to CONSENSI_GENE.pix.
			Files.Add(new Files.Tsmese__() { Percorso = perc("TSMESE__.pix") });
			Files.Add(new Files.Tspostaz() { Percorso = perc("TSPOSTAZ.pix") });
			Files.Add(new Files.Ulreappu() { Percorso = perc("ULREAPPU.pix") });
			Files.Add(new Files.Ultevisu() { Percorso = perc("ULTEVISU.pix") });
			Files.Add(new Files.Ultpagam() { Percorso = perc("ULTPAGAM.pix") });
			Files.Add(new Files.Uprivacy() { Percorso = perc("UPRIVACY.pix") });
			Files.Add(new Files.Uteapriq() { Percorso = perc("UTEAPRIQ.pix") });
			Files.Add(new Files.Utecoage() { Percorso = perc("UTECOAGE.pix") });
			Files.Add(new Files.Utentodo() { Percorso = perc("UTENTODO.pix") });
			Files.Add(new Files.Uten_ese() { Percorso = perc("UTEN_ESE.pix") });
			Files.Add(new Files.Vedichie() { Percorso = perc("VEDICHIE.pix") });
			Files.Add(new Files.Vedifatt() { Percorso = perc("VEDIFATT.pix") });
			Files.Add(new Files.Vedipazi() { Percorso = perc("VEDIPAZI.pix") });
			Files.Add(new Files.Verificf() { Percorso = perc("VERIFICF.pix") });
			Files.Add(new Files.Vixavvio() { Percorso = perc("VIXAVVIO.pix") });
			Files.Add(new Files.Webaltro() { Percorso = perc("WEBALTRO.pix") });
			Files.Add(new Files.Webcadim() { Percorso = perc("WEBCADIM.pix") });
			// Wmobile is the final registration, so its object is the last element this
			// constructor appends to Files. An entry added below it ends up at the end of Files.
			// One inserted anywhere above shifts every later entry by one place, which matters to
			// any code that relies on the positions set up here.
			Files.Add(new Files.Wmobile() { Percorso = perc("WMOBILE.pix") });
		}
	}
}
