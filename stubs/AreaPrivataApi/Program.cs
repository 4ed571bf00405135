// Stand-in for the maker's web API (Area Privata), which cannot be had here: a small HttpListener
// program on 127.0.0.1 that serves, for real, the routes that 009's OpenApiClient and 008's
// QEApiClient call, in the shapes of their Modelli classes. Routes are read after ".../v1/", so
// both "<url>/v1/firma/..." and "<url>/Areaprivata/Api/v1/Aggiornamenti/..." reach them.
// Documents, their state, devices and lab sessions live in memory; files in the folder given:
//   uploaded PDFs and the signature images that the signing device leaves there ("<file>-N.png",
//   N from 0, one a signer), update zips as <folder>/<exe>/<version>.zip, and utenti.txt, the
//   "user:password" pairs (one a line) that login accepts.
// firma/pronto answers 200 only once every signer's image is there and the document is still open;
// a device is registered when the phone opens the link of generalinkaccesso (GET /collega/<code>).
// Uso: AreaPrivataApi.exe <porta> <cartella>
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using QCenterApiClient.Modelli;

namespace AreaPrivataApi
{
    class Documento
    {
        public DocumentoConFile Dati;
        public string Stato = "caricato";
    }

    class Sessione
    {
        public int Id;
        public SessioneLab Dati;
        public List<DocumentoLabConFile> Documenti = new List<DocumentoLabConFile>();
    }

    public class Server
    {
        readonly HttpListener listener = new HttpListener();
        readonly string cartella;
        readonly HashSet<string> token = new HashSet<string>();
        readonly Dictionary<string, Documento> documenti = new Dictionary<string, Documento>();
        readonly Dictionary<int, List<Dispositivi>> dispositivi = new Dictionary<int, List<Dispositivi>>();
        readonly Dictionary<string, Tuple<int, string>> inAttesa = new Dictionary<string, Tuple<int, string>>();
        readonly Dictionary<string, Sessione> sessioni = new Dictionary<string, Sessione>();
        readonly Random caso = new Random();

        public Server(int porta, string cartella)
        {
            this.cartella = cartella;
            Directory.CreateDirectory(cartella);
            listener.Prefixes.Add("http://127.0.0.1:" + porta + "/");
        }

        static int Main(string[] args)
        {
            if (args.Length < 2)
            {
                Console.WriteLine("uso: AreaPrivataApi.exe <porta> <cartella>");
                return 1;
            }
            var server = new Server(int.Parse(args[0]), args[1]);
            server.Avvia();
            Console.WriteLine("In ascolto su http://127.0.0.1:" + args[0] + "/ (cartella " + args[1] + ")");
            System.Threading.Thread.Sleep(System.Threading.Timeout.Infinite);
            return 0;
        }

        public void Avvia()
        {
            listener.Start();
            new System.Threading.Thread(() =>
            {
                while (listener.IsListening)
                {
                    HttpListenerContext ctx;
                    try { ctx = listener.GetContext(); } catch (Exception) { return; }
                    lock (this) Rispondi(ctx);
                }
            }) { IsBackground = true }.Start();
        }

        public void Ferma() => listener.Close();

        void Rispondi(HttpListenerContext ctx)
        {
            var res = ctx.Response;
            try
            {
                string path = ctx.Request.Url.AbsolutePath;
                int v1 = path.IndexOf("/v1/", StringComparison.OrdinalIgnoreCase);
                string rotta = v1 < 0 ? "" : path.Substring(v1 + 4).TrimEnd('/').ToLowerInvariant();
                var q = ctx.Request.QueryString;
                byte[] corpo;
                using (var ms = new MemoryStream()) { ctx.Request.InputStream.CopyTo(ms); corpo = ms.ToArray(); }

                if (path.StartsWith("/collega/"))
                {
                    // Il telefono apre il link del QR: il dispositivo in attesa e' registrato
                    string codice = path.Substring(9);
                    if (!inAttesa.TryGetValue(codice, out var attesa)) { Esito(res, 404); return; }
                    inAttesa.Remove(codice);
                    DispositiviDi(attesa.Item1).Add(new Dispositivi { Id = Guid.NewGuid().ToString(), Modello = attesa.Item2, PrimoAccesso = DateTime.Now, UltimoAccesso = DateTime.Now });
                    Esito(res, 200);
                    return;
                }
                if (rotta == "servizi/autorizza")
                {
                    var login = Json(corpo);
                    string utenti = Path.Combine(cartella, "utenti.txt");
                    if (!File.Exists(utenti) || !File.ReadAllLines(utenti).Contains(login["Username"] + ":" + login["Password"])) { Esito(res, 401); return; }
                    string t = Guid.NewGuid().ToString("N");
                    token.Add(t);
                    Scrivi(res, new AuthToken { Token = t, Expiration = DateTime.Now.AddHours(1) });
                    return;
                }
                string auth = ctx.Request.Headers["Authorization"] ?? "";
                if (!auth.StartsWith("Bearer ") || !token.Contains(auth.Substring(7))) { Esito(res, 401); return; }

                switch (rotta)
                {
                    case "firma/getguid":
                    case "firma/generalinkaccesso":
                    {
                        // Un modello registrato ha il suo Guid; per uno nuovo il link, in attesa che il telefono lo apra
                        int licenza = int.Parse(q["licenza"]);
                        var d = DispositiviDi(licenza).FirstOrDefault(x => x.Modello == q["modello"]);
                        if (d != null || rotta == "firma/getguid") { Scrivi(res, new Accesso { Guid = d?.Id ?? "" }); return; }
                        string codice = Guid.NewGuid().ToString("N");
                        inAttesa[codice] = Tuple.Create(licenza, q["modello"]);
                        Scrivi(res, new Accesso { Guid = "", Link = "http://127.0.0.1:" + ctx.Request.Url.Port + "/collega/" + codice });
                        return;
                    }
                    case "firma/listadispositivi":
                        Scrivi(res, dispositivi.TryGetValue(int.Parse(q["licenza"]), out var lista) ? lista : new List<Dispositivi>());
                        return;
                    case "firma/disassocia":
                    {
                        int n = dispositivi.TryGetValue(int.Parse(q["licenza"]), out var l) ? l.RemoveAll(x => x.Id == q["guid"]) : 0;
                        Esito(res, n > 0 ? 200 : 404);
                        return;
                    }
                    case "firma/carica":
                    {
                        var parti = Multipart(ctx.Request.ContentType, corpo, out var file);
                        if (file == null || !parti.ContainsKey("NomeFile")) { Esito(res, 400); return; }
                        var doc = new DocumentoConFile
                        {
                            Licenza = int.Parse(parti["Licenza"]), Codpaz = parti["Codpaz"], NomeFile = parti["NomeFile"],
                            Titolo = Valore(parti, "Titolo"), Motivo = Valore(parti, "Motivo"), Posizioni = Valore(parti, "Posizioni"),
                            Nominativi = Valore(parti, "Nominativi"), Guid = Valore(parti, "Guid")
                        };
                        File.WriteAllBytes(Path.Combine(cartella, Nome(doc.NomeFile)), file);
                        documenti[Chiave(doc)] = new Documento { Dati = doc };
                        Esito(res, 200);
                        return;
                    }
                    case "firma/pronto":
                    case "firma/finito":
                    case "firma/annulla":
                    {
                        var doc = JsonConvert.DeserializeObject<QCenterApiClient.Modelli.Documento>(Encoding.UTF8.GetString(corpo));
                        if (!documenti.TryGetValue(Chiave(doc), out var d)) { Esito(res, 404); return; }
                        if (rotta == "firma/pronto")
                        {
                            // Firmato quando c'e' l'immagine di ogni firmatario ("<file>-0.png", ...) e non e' chiuso
                            int firmatari = (d.Dati.Nominativi ?? "").Split(';').Length;
                            bool pronto = d.Stato == "caricato" && Enumerable.Range(0, firmatari).All(i => File.Exists(Path.Combine(cartella, Nome(d.Dati.NomeFile) + "-" + i + ".png")));
                            Esito(res, pronto ? 200 : 404);
                            return;
                        }
                        d.Stato = rotta.Substring(6);
                        Esito(res, 200);
                        return;
                    }
                    case "firma/scarica":
                        FileDa(res, Path.Combine(cartella, Nome(JsonConvert.DeserializeObject<QCenterApiClient.Modelli.Documento>(Encoding.UTF8.GetString(corpo)).NomeFile)));
                        return;
                    case "firmalab/creasessione":
                    {
                        string pin;
                        do pin = caso.Next(100000, 999999).ToString(); while (sessioni.ContainsKey(pin));
                        sessioni[pin] = new Sessione { Id = sessioni.Count + 1, Dati = new SessioneLab { Licenza = int.Parse(q["licenza"]), Cliente = q["cliente"] } };
                        Scrivi(res, new QCenterApiClient.Modelli.Sessione { Pincode = pin });
                        return;
                    }
                }

                if (rotta.StartsWith("firmalab/"))
                {
                    Sessione s = null;
                    if (q["pincode"] != null && !sessioni.TryGetValue(q["pincode"], out s)) { Esito(res, 404); return; }
                    switch (rotta)
                    {
                        case "firmalab/controllosessione":
                            Scrivi(res, s.Dati);
                            return;
                        case "firmalab/carica":
                        {
                            var parti = Multipart(ctx.Request.ContentType, corpo, out var file, out string nome);
                            if (file == null) { Esito(res, 400); return; }
                            var doc = new DocumentoLabConFile
                            {
                                SessioneId = s.Id, Lavoro = Valore(parti, "Titolo"), NomeFile = Nome(nome), Titolo = Valore(parti, "Titolo"),
                                Dispositivo = Valore(parti, "Dispositivo"), Paziente = Valore(parti, "Paziente"), Mittente = Valore(parti, "Mittente"),
                                Destinatario = Valore(parti, "Destinatario"), Posizioni = Valore(parti, "Posizioni"), DataCarico = DateTime.Now
                            };
                            File.WriteAllBytes(Path.Combine(cartella, doc.NomeFile), file);
                            s.Documenti.Add(doc);
                            Esito(res, 200);
                            return;
                        }
                        case "firmalab/listafirmati":
                            foreach (var d in s.Documenti.Where(d => d.DataFirma == null))
                            {
                                var firma = Directory.GetFiles(cartella, d.NomeFile + "-*.png").FirstOrDefault();
                                if (firma != null) d.DataFirma = File.GetLastWriteTime(firma);
                            }
                            Scrivi(res, s.Documenti.Where(d => d.DataFirma != null && d.DataScarico == null).ToList());
                            return;
                        case "firmalab/finito":
                        {
                            var doc = JsonConvert.DeserializeObject<DocumentoLab>(Encoding.UTF8.GetString(corpo));
                            var d = sessioni.Values.Where(x => x.Id == doc.SessioneId).SelectMany(x => x.Documenti).FirstOrDefault(x => x.NomeFile == doc.NomeFile);
                            if (d == null) { Esito(res, 404); return; }
                            d.DataScarico = DateTime.Now;
                            Esito(res, 200);
                            return;
                        }
                        case "firmalab/scarica":
                            FileDa(res, Path.Combine(cartella, Nome(JsonConvert.DeserializeObject<DocumentoLab>(Encoding.UTF8.GetString(corpo)).NomeFile)));
                            return;
                    }
                }

                if (rotta.StartsWith("aggiornamenti/ultimaversione/"))
                {
                    var versioni = Versioni(rotta.Substring("aggiornamenti/ultimaversione/".Length));
                    if (versioni.Count == 0) { Esito(res, 404); return; }
                    Scrivi(res, new { Versione = versioni.Max().ToString() });
                    return;
                }
                if (rotta == "aggiornamenti/scarica")
                {
                    string zip = Path.Combine(cartella, Path.GetFileName(q["exe"] ?? ""), Path.GetFileName(q["versione"] ?? "") + ".zip");
                    FileDa(res, zip);
                    return;
                }
                Esito(res, 404);
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex);
                Esito(res, 400);
            }
        }

        List<Version> Versioni(string exe)
        {
            string dir = Path.Combine(cartella, Path.GetFileName(exe));
            if (!Directory.Exists(dir)) return new List<Version>();
            return Directory.GetFiles(dir, "*.zip").Select(f => Version.TryParse(Path.GetFileNameWithoutExtension(f), out var v) ? v : null).Where(v => v != null).ToList();
        }

        List<Dispositivi> DispositiviDi(int licenza) => dispositivi.TryGetValue(licenza, out var l) ? l : dispositivi[licenza] = new List<Dispositivi>();

        /// <summary>Il solo nome del file, senza cartelle (separate da / o da \).</summary>
        static string Nome(string percorso) => (percorso ?? "").Substring((percorso ?? "").LastIndexOfAny(new[] { '/', '\\' }) + 1);

        static string Chiave(QCenterApiClient.Modelli.Documento d) => d.Licenza + "|" + d.Codpaz + "|" + d.NomeFile;

        static string Valore(Dictionary<string, string> parti, string nome) => parti.TryGetValue(nome, out var v) ? v : null;

        static JObject Json(byte[] corpo) => JObject.Parse(Encoding.UTF8.GetString(corpo));

        static void FileDa(HttpListenerResponse res, string file)
        {
            if (!File.Exists(file)) { Esito(res, 404); return; }
            byte[] b = File.ReadAllBytes(file);
            res.ContentType = "application/octet-stream";
            res.OutputStream.Write(b, 0, b.Length);
            res.Close();
        }

        static void Scrivi(HttpListenerResponse res, object o)
        {
            byte[] b = Encoding.UTF8.GetBytes(JsonConvert.SerializeObject(o));
            res.ContentType = "application/json";
            res.OutputStream.Write(b, 0, b.Length);
            res.Close();
        }

        static void Esito(HttpListenerResponse res, int codice)
        {
            res.StatusCode = codice;
            res.Close();
        }

        static Dictionary<string, string> Multipart(string tipo, byte[] corpo, out byte[] file) => Multipart(tipo, corpo, out file, out _);

        /// <summary>Campi di un multipart/form-data; il file e' la parte "File".</summary>
        static Dictionary<string, string> Multipart(string tipo, byte[] corpo, out byte[] file, out string nomeFile)
        {
            var campi = new Dictionary<string, string>();
            file = null;
            nomeFile = null;
            string b = tipo?.Split(';').Select(x => x.Trim()).FirstOrDefault(x => x.StartsWith("boundary="))?.Substring(9).Trim('"');
            if (b == null) return campi;
            var testo = Encoding.GetEncoding(28591).GetString(corpo);
            foreach (var parte in testo.Split(new[] { "--" + b }, StringSplitOptions.None).Skip(1))
            {
                int fine = parte.IndexOf("\r\n\r\n");
                if (fine < 0) continue;
                string intestazioni = parte.Substring(0, fine);
                string valore = parte.Substring(fine + 4);
                if (valore.EndsWith("\r\n")) valore = valore.Substring(0, valore.Length - 2);
                string nome = Attributo(intestazioni, "name");
                if (nome == "File")
                {
                    file = Encoding.GetEncoding(28591).GetBytes(valore);
                    nomeFile = Attributo(intestazioni, "filename");
                }
                else if (nome != null)
                    campi[nome] = Encoding.UTF8.GetString(Encoding.GetEncoding(28591).GetBytes(valore));
            }
            return campi;
        }

        static string Attributo(string intestazioni, string nome)
        {
            int i = intestazioni.IndexOf("; " + nome + "=\"");
            if (i < 0) return null;
            i += nome.Length + 4;
            return intestazioni.Substring(i, intestazioni.IndexOf('"', i) - i);
        }
    }
}
