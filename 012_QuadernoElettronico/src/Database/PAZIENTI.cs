/*
 * Defines a flat, mutable record type whose public auto-properties each carry a DataNames
 * attribute from TypeUtil.DataTable. Each attribute lists one name in three spellings: as written,
 * all lower-case and all upper-case. The type has no constructor, methods or checks, so it only
 * holds values that other code assigns and reads, and no range, format, required-field or
 * cross-property rule is enforced here. Properties are strings, doubles or DateTimes, and an
 * unassigned one keeps its .NET default of null, 0.0 or DateTime.MinValue. Several name stems
 * repeat with numeric suffixes, forming fixed groups of separate slots rather than collections.
 */
namespace QuadernoElettronico.Database {
    using System;
    using global::TypeUtil.DataTable;

    /// <summary>
    /// Every property is public get and set with no logic in the accessors, so any holder of a
    /// reference can change any value, and two variables pointing at one instance see the same
    /// changes.
    /// </summary>
    public class PAZIENTI {
        /// <summary>
        /// Codice
        /// </summary>
        [DataNames("Db_Code", "db_code", "DB_CODE")]
        public string Db_Code {
            // A string key with no uniqueness or non-null rule in this class, so a freshly created
            // instance has it null until some caller assigns it.
            get; set;
        }
        /// <summary>
        /// Cognome e nome
        /// </summary>
        [DataNames("Db_Panome", "db_panome", "DB_PANOME")]
        public string Db_Panome {
            // One string holds the whole value, so splitting it into parts is left to whoever
            // reads it; the auto-property keeps the text exactly as assigned.
            get; set;
        }
        /// <summary>
        /// Codice fiscale
        /// </summary>
        [DataNames("Db_Pacodfi", "db_pacodfi", "DB_PACODFI")]
        public string Db_Pacodfi {
            // No length or checksum check happens here; the text is stored as given, so
            // surrounding spaces or lower-case letters are kept unchanged.
            get; set;
        }
        /// <summary>
        /// Sesso - Maschio , Femmina
        /// </summary>
        [DataNames("Db_Pasuffi", "db_pasuffi", "DB_PASUFFI")]
        public string Db_Pasuffi {
            // This property and Db_Pasesso further down are independent strings; assigning one
            // never updates the other, so the two can hold different values at the same time.
            get; set;
        }
        /// <summary>
        /// Indirizzo paziente
        /// </summary>
        [DataNames("Db_Paindir", "db_paindir", "DB_PAINDIR")]
        public string Db_Paindir {
            // Db_Paindir, Db_Pacitta, Db_Pacap and Db_Paprovi are separate strings with nothing
            // tying them together, so changing one leaves the others as they were.
            get; set;
        }
        /// <summary>
        /// Comune di residenza
        /// </summary>
        [DataNames("Db_Pacitta", "db_pacitta", "DB_PACITTA")]
        public string Db_Pacitta {
            get; set;
        }


        /// <summary>
        /// Provincia
        /// </summary>
        [DataNames("Db_Pacap", "db_pacap", "DB_PACAP")]
        public string Db_Pacap {
            // Typed as string, so digits keep their leading zeros: 00100 stays five characters
            // here, where a numeric property would hold 100.
            get; set;
        }
        /// <summary>
        /// Paese pr. 819
        /// </summary>
        [DataNames("Db_Paprovi", "db_paprovi", "DB_PAPROVI")]
        public string Db_Paprovi {
            // Free text; no code list or lookup is enforced by this class, so any string,
            // including an empty one, is accepted.
            get; set;
        }


        /// <summary>
        /// Telefono
        /// </summary>
        [DataNames("Db_Patelef", "db_patelef", "DB_PATELEF")]
        public string Db_Patelef {
            // As a string, any characters assigned, such as a leading + or spaces between groups
            // of digits, are kept unchanged rather than rejected.
            get; set;
        }
        /// <summary>
        /// Cellulare
        /// </summary>
        [DataNames("Db_Pacellu", "db_pacellu", "DB_PACELLU")]
        public string Db_Pacellu {
            // Independent of Db_Patelef; nothing here falls back from one to the other when one is
            // null or empty.
            get; set;
        }
        /// <summary>
        /// Documento
        /// </summary>
        [DataNames("Db_Padocum", "db_padocum", "DB_PADOCUM")]
        public string Db_Padocum {
            get; set;
        }
        /// <summary>
        /// sesso
        /// </summary>
        [DataNames("Db_Pasesso", "db_pasesso", "DB_PASESSO")]
        public string Db_Pasesso {
            get; set;
        }
        /// <summary>
        /// Data inserimento anagrafica
        /// </summary>
        [DataNames("Db_Padanas", "db_padanas", "DB_PADANAS")]
        public DateTime Db_Padanas {
            // DateTime is a struct, so this can never be null; an instance that was never assigned
            // reads DateTime.MinValue, and code that needs to mean "no date" must compare against
            // that value itself.
            get; set;
        }
        /// <summary>
        /// Medico di riferimento
        /// </summary>
        [DataNames("Db_Palunas", "db_palunas", "DB_PALUNAS")]
        public string Db_Palunas {
            get; set;
        }

        /// <summary>
        /// Descrizione patologia
        /// </summary>
        [DataNames("Db_Paprnas", "db_paprnas", "DB_PAPRNAS")]
        public string Db_Paprnas {
            get; set;
        }
        /// <summary>
        /// Carries no summary; like its neighbours it is a plain string whose attribute lists
        /// Db_Paprofe, db_paprofe and DB_PAPROFE, the same name in three casings.
        /// </summary>
        [DataNames("Db_Paprofe", "db_paprofe", "DB_PAPROFE")]
        public string Db_Paprofe {
            get; set;
        }


        /// <summary>
        /// Data visita pr 2216
        /// </summary>
        [DataNames("Db_Paultel", "db_paultel", "DB_PAULTEL")]
        public string Db_Paultel {
            // The type is string, not DateTime, so no parsing happens here; any text, including an
            // empty string or a date in some other format, is stored as given, unlike the DateTime
            // Db_Paultvi below.
            get; set;
        }


        /// <summary>
        /// Altro medico
        /// </summary>
        [DataNames("Db_Pamedic", "db_pamedic", "DB_PAMEDIC")]
        public string Db_Pamedic {
            get; set;
        }
        /// <summary>
        /// Telefono medco
        /// </summary>
        [DataNames("Db_Pametel", "db_pametel", "DB_PAMETEL")]
        public string Db_Pametel {
            get; set;
        }
        /// <summary>
        /// Data pr 2216
        /// </summary>
        [DataNames("Db_Paultvi", "db_paultvi", "DB_PAULTVI")]
        public DateTime Db_Paultvi {
            // Unset, this reads DateTime.MinValue, so a caller comparing it with a real date will
            // always find it earlier.
            get; set;
        }
        /// <summary>
        /// Nota di avviso
        /// </summary>
        [DataNames("Db_Pacolor", "db_pacolor", "DB_PACOLOR")]
        public string Db_Pacolor {
            get; set;
        }
        /// <summary>
        /// Eta
        /// </summary>
        [DataNames("Db_Papeso", "db_papeso", "DB_PAPESO")]
        public double Db_Papeso {
            // A double, so an unassigned instance reads 0.0 and a stored zero cannot be told apart
            // from a value that was never set.
            get; set;

        }
        /// <summary>
        /// Altezza
        /// </summary>
        [DataNames("Db_Paaltez", "db_paaltez", "DB_PAALTEZ")]
        public double Db_Paaltez {
            // Floating point, so a decimal such as 1.75 is held as the nearest binary double and
            // exact equality checks against computed values can miss by a tiny fraction.
            get; set;
        }
        /// <summary>
        /// noel
        /// </summary>
        [DataNames("Db_Note", "db_note", "DB_NOTE")]
        public string Db_Note {
            get; set;
        }
        /// <summary>
        /// Codice farmacia di riferimento 
        /// </summary>
        [DataNames("Db_Pafarma", "db_pafarma", "DB_PAFARMA")]
        public string Db_Pafarma {
            // First of three string slots, Db_Pafarma, Db_Pafarm2 and Db_Pafarm3; there is no
            // array behind them, so a fourth value has no place unless another property and its
            // attribute are added.
            get; set;

        }
        /// <summary>
        /// farmacia
        /// </summary>
        [DataNames("Db_Pafarm2", "db_pafarm2", "DB_PAFARM2")]
        public string Db_Pafarm2 {
            get; set;
        }
        /// <summary>
        /// farmasia
        /// </summary>
        [DataNames("Db_Pafarm3", "db_pafarm3", "DB_PAFARM3")]
        public string Db_Pafarm3 {
            get; set;
        }
        /// <summary>
        /// Motivo ultima presa in carico
        /// </summary>
        [DataNames("Db_Pamotiv", "db_pamotiv", "DB_PAMOTIV")]
        public string Db_Pamotiv {
            // Db_Pamotiv, Db_Pamoti2 and Db_Pamoti3 follow the same fixed three-slot pattern, each
            // an independent string that may be null while the others are filled.
            get; set;
        }
        /// <summary>
        /// motivo
        /// </summary>
        [DataNames("Db_Pamoti2", "db_pamoti2", "DB_PAMOTI2")]
        public string Db_Pamoti2 {
            get; set;
        }
        /// <summary>
        /// Motivo
        /// </summary>
        [DataNames("Db_Pamoti3", "db_pamoti3", "DB_PAMOTI3")]
        public string Db_Pamoti3 {
            get; set;
        }

        /// <summary>
        /// Data Prossima visita
        /// </summary>
        [DataNames("Db_Parisch", "db_parisch", "DB_PARISCH")]
        public string Db_Parisch {
            // Held as a string alongside Db_Parichi, also a string; neither is parsed, so sorting
            // them compares text, where "10/02" sorts before "9/02".
            get; set;
        }
        /// <summary>
        /// prossima visita
        /// </summary>
        [DataNames("Db_Parichi", "db_parichi", "DB_PARICHI")]
        public string Db_Parichi {
            get; set;
        }
        /// <summary>
        /// Costo prestazione pr 1616
        /// </summary>
        [DataNames("Db_Pacosto", "db_pacosto", "DB_PACOSTO")]
        public string Db_Pacosto {
            // A string while the total in Db_Palist is a double, so adding this to the total needs
            // a parse by the caller; the class performs no conversion.
            get; set;
        }
        /// <summary>
        /// Totale prestaziene 
        /// </summary>
        [DataNames("Db_Palist", "db_palist", "DB_PALIST")]
        public double Db_Palist {
            // Nothing here recomputes this from the cost strings around it, so it only changes
            // when assigned and can differ from any sum of them.
            get; set;
        }
        /// <summary>
        /// costo prestazione
        /// </summary>
        [DataNames("Db_Padenta", "db_padenta", "DB_PADENTA")]
        public string Db_Padenta {
            // Db_Padenta, Db_Pamala and Db_Pamedi are all strings, so amounts stored here keep
            // whatever decimal separator the text was written with.
            get; set;
        }
        /// <summary>
        /// costo medico
        /// </summary>
        [DataNames("Db_Pamala", "db_pamala", "DB_PAMALA")]
        public string Db_Pamala {
            get; set;
        }
        /// <summary>
        /// costo meidicinali
        /// </summary>
        [DataNames("Db_Pamedi", "db_pamedi", "DB_PAMEDI")]
        public string Db_Pamedi {
            get; set;
        }
        /// <summary>
        /// indicazioni generali
        /// </summary>
        [DataNames("Db_Paigene", "db_paigene", "DB_PAIGENE")]
        public string Db_Paigene {
            // Plain text with no length limit in this class; what is assigned is what is read
            // back.
            get; set;
        }
        /// <summary>
        /// Nome foto da caretella
        /// </summary>
        [DataNames("Db_Pafoto", "db_pafoto", "DB_PAFOTO")]
        public string Db_Pafoto {
            // A string, so only text is stored here and no image bytes; turning it into a file is
            // left to other code.
            get; set;
        }
        /// <summary>
        /// % sconto pr 3016
        /// </summary>
        [DataNames("Db_Paritar", "db_paritar", "DB_PARITAR")]
        public double Db_Paritar {
            // A double with no bound, so a percentage written as 15 and a fraction written as 0.15
            // are both accepted and the class cannot tell which scale a caller used.
            get; set;
        }
        /// <summary>
        /// Unlabelled string that sits next to Db_Paritar but has no link to it in code.
        /// </summary>
        [DataNames("Db_Parimot", "db_parimot", "DB_PARIMOT")]
        public string Db_Parimot {
            get; set;
        }
        /// <summary>
        /// data scadenza modello 730 prima scheda
        /// </summary>
        [DataNames("Db_Pamoda1", "db_pamoda1", "DB_PAMODA1")]
        public DateTime Db_Pamoda1 {
            // Db_Pamoda1 and Db_Pamoda2 are two DateTime slots; each defaults to DateTime.MinValue
            // independently, so one can be set while the other still reads the default.
            get; set;
        }
        /// <summary>
        /// scadenza 730 2
        /// </summary>
        [DataNames("Db_Pamoda2", "db_pamoda2", "DB_PAMODA2")]
        public DateTime Db_Pamoda2 {
            get; set;
        }
        /// <summary>
        /// contatti
        /// </summary>
        [DataNames("Db_Padepre", "db_padepre", "DB_PADEPRE")]
        public string Db_Padepre {
            get; set;
        }
        /// <summary>
        /// data depressione
        /// </summary>
        [DataNames("Db_Padeuvi", "db_padeuvi", "DB_PADEUVI")]
        public DateTime Db_Padeuvi {
            get; set;
        }
        /// <summary>
        /// guardia medica
        /// </summary>
        [DataNames("Db_Guardia", "db_guardia", "DB_GUARDIA")]
        public string Db_Guardia {
            get; set;
        }
        /// <summary>
        /// allergie
        /// </summary>
        [DataNames("Db_Paveci", "db_paveci", "DB_PAVECI")]
        public string Db_Paveci {
            // First of the Paveci family: Db_Paveci, Db_Paveci1 to Db_Paveci8 and Db_Pavecip are
            // all strings, each set and read on its own with no shared list.
            get; set;
        }
        /// <summary>
        /// Unlabelled string; its attribute spells the name in the same three casings as every
        /// other property here.
        /// </summary>
        [DataNames("Db_Paanris", "db_paanris", "DB_PAANRIS")]
        public string Db_Paanris {
            get; set;
        }
        /// <summary>
        /// nota
        /// </summary>
        [DataNames("Db_Paannot", "db_paannot", "DB_PAANNOT")]
        public string Db_Paannot {
            get; set;
        }
        /// <summary>
        /// avvisi
        /// </summary>
        [DataNames("Db_Paviso", "db_paviso", "DB_PAVISO")]
        public string Db_Paviso {
            get; set;
        }
        /// <summary>
        /// Data pr 3416
        /// </summary>
        [DataNames("Db_Palast", "db_palast", "DB_PALAST")]
        public DateTime Db_Palast {
            get; set;
        }
        /// <summary>
        /// Unlabelled DateTime, so it shares the rule that an unassigned value reads
        /// DateTime.MinValue rather than null.
        /// </summary>
        [DataNames("Db_Paconse", "db_paconse", "DB_PACONSE")]
        public DateTime Db_Paconse {
            get; set;
        }
        [DataNames("Db_Panoncu", "db_panoncu", "DB_PANONCU")]
        public string Db_Panoncu {
            get; set;
        }
        /// <summary>
        /// No format check, so text without an @ is kept as readily as a well-formed address.
        /// </summary>
        [DataNames("Db_Paemail", "db_paemail", "DB_PAEMAIL")]
        public string Db_Paemail {
            get; set;
        }
        /// <summary>
        /// Separate from Db_Panuclo further down; despite the similar names they are two
        /// independent strings.
        /// </summary>
        [DataNames("Db_Panucle", "db_panucle", "DB_PANUCLE")]
        public string Db_Panucle {
            get; set;
        }
        /// <summary>
        /// Starts six pairs of doubles, one pair per stem (Palune, Pamart, Pamerc, Pagiov, Pavene,
        /// Pasaba), each with suffixes 1 and 2; the class does not relate the two values of a pair,
        /// so nothing keeps Db_Palune1 at or below Db_Palune2.
        /// </summary>
        [DataNames("Db_Palune1", "db_palune1", "DB_PALUNE1")]
        public double Db_Palune1 {
            get; set;
        }
        [DataNames("Db_Palune2", "db_palune2", "DB_PALUNE2")]
        public double Db_Palune2 {
            get; set;
        }
        [DataNames("Db_Pamart1", "db_pamart1", "DB_PAMART1")]
        public double Db_Pamart1 {
            get; set;
        }
        [DataNames("Db_Pamart2", "db_pamart2", "DB_PAMART2")]
        public double Db_Pamart2 {
            get; set;
        }
        [DataNames("Db_Pamerc1", "db_pamerc1", "DB_PAMERC1")]
        public double Db_Pamerc1 {
            get; set;
        }
        [DataNames("Db_Pamerc2", "db_pamerc2", "DB_PAMERC2")]
        public double Db_Pamerc2 {
            get; set;
        }
        [DataNames("Db_Pagiov1", "db_pagiov1", "DB_PAGIOV1")]
        public double Db_Pagiov1 {
            get; set;
        }
        [DataNames("Db_Pagiov2", "db_pagiov2", "DB_PAGIOV2")]
        public double Db_Pagiov2 {
            get; set;
        }
        [DataNames("Db_Pavene1", "db_pavene1", "DB_PAVENE1")]
        public double Db_Pavene1 {
            get; set;
        }
        [DataNames("Db_Pavene2", "db_pavene2", "DB_PAVENE2")]
        public double Db_Pavene2 {
            get; set;
        }
        [DataNames("Db_Pasaba1", "db_pasaba1", "DB_PASABA1")]
        public double Db_Pasaba1 {
            get; set;
        }
        [DataNames("Db_Pasaba2", "db_pasaba2", "DB_PASABA2")]
        public double Db_Pasaba2 {
            get; set;
        }
        /// <summary>
        /// A lone double after the six pairs, with no suffix and no pair partner; unset it reads
        /// 0.0.
        /// </summary>
        [DataNames("Db_Pautent", "db_pautent", "DB_PAUTENT")]
        public double Db_Pautent {
            get; set;
        }
        /// <summary>
        /// guardia medica
        /// </summary>
        [DataNames("Db_Paregio", "db_paregio", "DB_PAREGIO")]
        public string Db_Paregio {
            // Shares its summary with Db_Guardia but is a separate string; each must be written
            // and read on its own.
            get; set;
        }
        [DataNames("Db_Pabarre", "db_pabarre", "DB_PABARRE")]
        public string Db_Pabarre {
            get; set;
        }
        /// <summary>
        /// ecceute
        /// </summary>
        [DataNames("Db_Paveci1", "db_paveci1", "DB_PAVECI1")]
        public string Db_Paveci1 {
            // Db_Paveci1 to Db_Paveci5 are consecutive string slots with no ordering rule, so slot
            // 3 may be filled while slot 2 is null.
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paveci2", "db_paveci2", "DB_PAVECI2")]
        public string Db_Paveci2 {
            get; set;
        }
        /// <summary>
        /// ese
        /// </summary>
        [DataNames("Db_Paveci3", "db_paveci3", "DB_PAVECI3")]
        public string Db_Paveci3 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paveci4", "db_paveci4", "DB_PAVECI4")]
        public string Db_Paveci4 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paveci5", "db_paveci5", "DB_PAVECI5")]
        public string Db_Paveci5 {
            get; set;
        }
        [DataNames("Db_Padetel", "db_padetel", "DB_PADETEL")]
        public string Db_Padetel {
            get; set;
        }
        /// <summary>
        /// data ultima ishre
        /// </summary>
        [DataNames("Db_Padatai", "db_padatai", "DB_PADATAI")]
        public DateTime Db_Padatai {
            // Db_Padatai and Db_Padatar are both DateTimes; nothing requires one to come before
            // the other, so the difference between them can be negative.
            get; set;
        }
        /// <summary>
        /// data elimima ishre
        /// </summary>
        [DataNames("Db_Padatar", "db_padatar", "DB_PADATAR")]
        public DateTime Db_Padatar {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paester", "db_paester", "DB_PAESTER")]
        public double Db_Paester {
            // A double that reads 0.0 when unset, like every double property in this type.
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paulte1", "db_paulte1", "DB_PAULTE1")]
        public string Db_Paulte1 {
            // Db_Paulte1 to Db_Paulte3 form another fixed set of three independent strings.
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paulte2", "db_paulte2", "DB_PAULTE2")]
        public string Db_Paulte2 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paulte3", "db_paulte3", "DB_PAULTE3")]
        public string Db_Paulte3 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Parita2", "db_parita2", "DB_PARITA2")]
        public double Db_Parita2 {
            // A double separate from Db_Paritar; changing one leaves the other as it was.
            get; set;
        }
        /// <summary>
        /// Patologia
        /// </summary>
        [DataNames("Db_Parifat", "db_parifat", "DB_PARIFAT")]
        public string Db_Parifat {
            get; set;
        }
        /// <summary>
        /// Tempo residuo cedolino
        /// </summary>
        [DataNames("Db_Patempo", "db_patempo", "DB_PATEMPO")]
        public double Db_Patempo {
            // A double with no lower bound, so a negative remainder such as -5.0 is stored as
            // readily as a positive one.
            get; set;
        }
        [DataNames("Db_Paopzag", "db_paopzag", "DB_PAOPZAG")]
        public string Db_Paopzag {
            get; set;
        }
        /// <summary>
        /// Messggio cedolino pr 7416
        /// </summary>
        [DataNames("Db_Pamessa", "db_pamessa", "DB_PAMESSA")]
        public string Db_Pamessa {
            get; set;
        }
        /// <summary>
        /// Db_Paanam1 through Db_Paanam5 are five independent string slots; Db_Paanamr, Db_Paanaid
        /// and Db_Paanout are further separate strings, not part of that numbered set.
        /// </summary>
        [DataNames("Db_Paanam1", "db_paanam1", "DB_PAANAM1")]
        public string Db_Paanam1 {
            get; set;
        }
        [DataNames("Db_Paanam2", "db_paanam2", "DB_PAANAM2")]
        public string Db_Paanam2 {
            get; set;
        }
        /// <summary>
        /// nota o intolleranza
        /// </summary>
        [DataNames("Db_Paanam3", "db_paanam3", "DB_PAANAM3")]
        public string Db_Paanam3 {
            get; set;
        }
        /// <summary>
        /// terapie
        /// </summary>
        [DataNames("Db_Paanam4", "db_paanam4", "DB_PAANAM4")]
        public string Db_Paanam4 {
            get; set;
        }
        /// <summary>
        /// A DateTime amid the Paanam strings; unset it reads DateTime.MinValue, not null, unlike
        /// its string neighbours.
        /// </summary>
        [DataNames("Db_Paacco", "db_paacco", "DB_PAACCO")]
        public DateTime Db_Paacco {
            get; set;
        }
        /// <summary>
        /// accertamenti clenici
        /// </summary>
        [DataNames("Db_Paanam5", "db_paanam5", "DB_PAANAM5")]
        public string Db_Paanam5 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paassic", "db_paassic", "DB_PAASSIC")]
        public double Db_Paassic {
            // A double, so unset reads 0.0 rather than null.
            get; set;
        }
        [DataNames("Db_Padaric", "db_padaric", "DB_PADARIC")]
        public string Db_Padaric {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Papiva", "db_papiva", "DB_PAPIVA")]
        public string Db_Papiva {
            // Kept as a string, so leading zeros in a digit sequence survive, as with the other
            // code-like fields here.
            get; set;
        }
        /// <summary>
        /// allergie
        /// </summary>
        [DataNames("Db_Paveci6", "db_paveci6", "DB_PAVECI6")]
        public string Db_Paveci6 {
            get; set;
        }
        /// <summary>
        /// First of four DateTime slots, Db_Painso1 to Db_Painso4; counting filled slots means
        /// comparing each with DateTime.MinValue, so two assigned dates give two slots that differ
        /// from it.
        /// </summary>
        [DataNames("Db_Painso1", "db_painso1", "DB_PAINSO1")]
        public DateTime Db_Painso1 {
            get; set;
        }
        [DataNames("Db_Painso2", "db_painso2", "DB_PAINSO2")]
        public DateTime Db_Painso2 {
            get; set;
        }
        [DataNames("Db_Painso3", "db_painso3", "DB_PAINSO3")]
        public DateTime Db_Painso3 {
            get; set;
        }
        [DataNames("Db_Painso4", "db_painso4", "DB_PAINSO4")]
        public DateTime Db_Painso4 {
            get; set;
        }
        /// <summary>
        /// provvisorio attesa
        /// </summary>
        [DataNames("Db_Paricno", "db_paricno", "DB_PARICNO")]
        public string Db_Paricno {
            // Db_Paricno and Db_Paricn2 are separate strings; setting one does not clear or copy
            // the other.
            get; set;
        }
        /// <summary>
        /// provvisorio prelievi
        /// </summary>
        [DataNames("Db_Paricn2", "db_paricn2", "DB_PARICN2")]
        public string Db_Paricn2 {
            get; set;
        }
        /// <summary>
        /// medico cong
        /// </summary>
        [DataNames("Db_Paanamr", "db_paanamr", "DB_PAANAMR")]
        public string Db_Paanamr {
            get; set;
        }
        /// <summary>
        /// ordini
        /// </summary>
        [DataNames("Db_Padcons", "db_padcons", "DB_PADCONS")]
        public DateTime Db_Padcons {
            // A DateTime, so absence is shown only by DateTime.MinValue, never by null.
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Padanam", "db_padanam", "DB_PADANAM")]
        public DateTime Db_Padanam {
            get; set;
        }

        [DataNames("Db_Paoldan", "db_paoldan", "DB_PAOLDAN")]
        public string Db_Paoldan {
            get; set;
        }
        /// <summary>
        /// codice 730
        /// </summary>
        [DataNames("Db_Pa730no", "db_pa730no", "DB_PA730NO")]
        public string Db_Pa730no {
            // A string, so a code of digits keeps its exact width including any leading zeros.
            get; set;
        }
        /// <summary>
        /// sifr
        /// </summary>
        [DataNames("Db_Pasifir", "db_pasifir", "DB_PASIFIR")]
        public string Db_Pasifir {
            get; set;
        }
        /// <summary>
        /// sifri valore
        /// </summary>
        [DataNames("Db_Parinoi", "db_parinoi", "DB_PARINOI")]
        public double Db_Parinoi {
            // A double next to the string Db_Pasifir; no code here keeps the two in step.
            get; set;
        }
        /// <summary>
        /// prenotazioni
        /// </summary>
        [DataNames("Db_Padaenf", "db_padaenf", "DB_PADAENF")]
        public string Db_Padaenf {
            get; set;
        }
        /// <summary>
        /// foto fidelity
        /// </summary>
        [DataNames("Db_Pafidat", "db_pafidat", "DB_PAFIDAT")]
        public string Db_Pafidat {
            get; set;
        }
        /// <summary>
        /// data ingresso fidelity
        /// </summary>
        [DataNames("Db_Pafidin", "db_pafidin", "DB_PAFIDIN")]
        public DateTime Db_Pafidin {
            // Unset, this reads DateTime.MinValue, which sorts before every real date.
            get; set;
        }
        /// <summary>
        /// saldo fidelity
        /// </summary>
        [DataNames("Db_Pafidom", "db_pafidom", "DB_PAFIDOM")]
        public double Db_Pafidom {
            // A double balance; nothing limits it, so a negative value is stored as readily as a
            // positive one.
            get; set;
        }
        /// <summary>
        /// saldo fidelity cancellato
        /// </summary>
        [DataNames("Db_Pafidis", "db_pafidis", "DB_PAFIDIS")]
        public double Db_Pafidis {
            // Held apart from Db_Pafidom; nothing here moves an amount from one to the other, so
            // any such transfer, such as zeroing one and adding to the other, must be done by the
            // caller.
            get; set;
        }
        [DataNames("Db_Pafatpa", "db_pafatpa", "DB_PAFATPA")]
        public string Db_Pafatpa {
            get; set;
        }
        /// <summary>
        /// codice formula 679 pr 11916
        /// </summary>
        [DataNames("Db_Pa679pr", "db_pa679pr", "DB_PA679PR")]
        public string Db_Pa679pr {
            // Starts the Pa679 group: Db_Pa679pr, Db_Pa679ma, Db_Pa679co and Db_Pa679pp are
            // strings while Db_Pa679da is a DateTime, and none depends on the others.
            get; set;
        }
        [DataNames("Db_Pa679da", "db_pa679da", "DB_PA679DA")]
        public DateTime Db_Pa679da {
            get; set;
        }
        [DataNames("Db_Pa679ma", "db_pa679ma", "DB_PA679MA")]
        public string Db_Pa679ma {
            get; set;
        }
        [DataNames("Db_Pa679co", "db_pa679co", "DB_PA679CO")]
        public string Db_Pa679co {
            get; set;
        }
        /// <summary>
        /// preconce
        /// </summary>
        [DataNames("Db_Papreco", "db_papreco", "DB_PAPRECO")]
        public string Db_Papreco {
            get; set;
        }
        [DataNames("Db_Paveci7", "db_paveci7", "DB_PAVECI7")]
        public string Db_Paveci7 {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Pavecip", "db_pavecip", "DB_PAVECIP")]
        public string Db_Pavecip {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Pa679pp", "db_pa679pp", "DB_PA679PP")]
        public string Db_Pa679pp {
            get; set;
        }
        /// <summary>
        /// ultimo cedolino
        /// </summary>
        [DataNames("Db_Pa000pa", "db_pa000pa", "DB_PA000PA")]
        public string Db_Pa000pa {
            // Starts the Pa000pa to Pa005pa series, which mixes types: Db_Pa001pa is a DateTime
            // and the others are strings, so they cannot be handled as one uniform list.
            get; set;
        }
        /// <summary>
        /// data cedolino 
        /// </summary>
        [DataNames("Db_Pa001pa", "db_pa001pa", "DB_PA001PA")]
        public DateTime Db_Pa001pa {
            get; set;
        }
        [DataNames("Db_Pa002pa", "db_pa002pa", "DB_PA002PA")]
        public string Db_Pa002pa {
            get; set;
        }
        [DataNames("Db_Pa003pa", "db_pa003pa", "DB_PA003PA")]
        public string Db_Pa003pa {
            get; set;
        }
        [DataNames("Db_Pa000fe", "db_pa000fe", "DB_PA000FE")]
        public string Db_Pa000fe {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Panazio", "db_panazio", "DB_PANAZIO")]
        public string Db_Panazio {
            get; set;
        }
        [DataNames("Db_Paveci8", "db_paveci8", "DB_PAVECI8")]
        public string Db_Paveci8 {
            get; set;
        }
        [DataNames("Db_Papec", "db_papec", "DB_PAPEC")]
        public string Db_Papec {
            get; set;
        }
        [DataNames("Db_Pasplit", "db_pasplit", "DB_PASPLIT")]
        public string Db_Pasplit {
            // Plain string; any flag-like value, such as "S" or "N", is stored as text with no
            // boolean conversion.
            get; set;
        }
        /// <summary>
        /// diario
        /// </summary>
        [DataNames("Db_Paassti", "db_paassti", "DB_PAASSTI")]
        public string Db_Paassti {
            get; set;
        }
        /// <summary>
        /// unclo
        /// </summary>
        [DataNames("Db_Panuclo", "db_panuclo", "DB_PANUCLO")]
        public string Db_Panuclo {
            get; set;
        }
        [DataNames("Db_Padavpr", "db_padavpr", "DB_PADAVPR")]
        public string Db_Padavpr {
            get; set;
        }
        /// <summary>
        /// anamnesi clinica
        /// </summary>
        [DataNames("Db_Paanout", "db_paanout", "DB_PAANOUT")]
        public string Db_Paanout {
            get; set;
        }
        /// <summary>
        /// covid positivo
        /// </summary>
        [DataNames("Db_Pacoviq", "db_pacoviq", "DB_PACOVIQ")]
        public string Db_Pacoviq {
            // A string beside the DateTimes Db_Pacovid and Db_Pacovit; nothing here sets or clears
            // the dates when this text changes.
            get; set;
        }
        /// <summary>
        /// data covid pr 3616
        /// </summary>
        [DataNames("Db_Pacovid", "db_pacovid", "DB_PACOVID")]
        public DateTime Db_Pacovid {
            get; set;
        }
        /// <summary>
        /// ece
        /// </summary>
        [DataNames("Db_Paanaid", "db_paanaid", "DB_PAANAID")]
        public string Db_Paanaid {
            get; set;
        }
        /// <summary>
        /// covid tampone
        /// </summary>
        [DataNames("Db_Pacovit", "db_pacovit", "DB_PACOVIT")]
        public DateTime Db_Pacovit {
            get; set;
        }
        /// <summary>
        /// anamentesi
        /// </summary>
        [DataNames("Db_Paanati", "db_paanati", "DB_PAANATI")]
        public double Db_Paanati {
            // A double, unlike the string-typed Paana properties around it, so it reads 0.0 when
            // unassigned.
            get; set;
        }
        [DataNames("Db_Pa004pa", "db_pa004pa", "DB_PA004PA")]
        public string Db_Pa004pa {
            get; set;
        }
        /// <summary>
        /// utenti aggiuntivi
        /// </summary>
        [DataNames("Db_Pa005pa", "db_pa005pa", "DB_PA005PA")]
        public string Db_Pa005pa {
            // Plain string like its neighbours; the class offers no parsing, so any list-like
            // content stays a single text value.
            get; set;
        }
        /// <summary>
        /// agenda folder id
        /// </summary>
        [DataNames("Db_Paultfa", "db_paultfa", "DB_PAULTFA")]
        public string Db_Paultfa { get; set; }


    }
}
