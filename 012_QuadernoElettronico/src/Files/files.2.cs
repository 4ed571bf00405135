using System;
using System.IO;

namespace QuadernoElettronico.Files
{

    public class Feaaaaaa : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Feattiva : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fefa_opz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Femultifatturazione : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fepostaz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fe_debug : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fe_sito : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fideatti : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fideopzi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fisiolog : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat1 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat4 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat5 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat6 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotocat9 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fotoman : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Foxuser : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Fracco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Frasesco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Frasifat : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Frcurdir : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ftnok : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ftszint : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Gestlopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Gestoccu : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Gestoric : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Gestpaga : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Gocasync : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Hexitpro : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Httpcime : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Httppcok : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Http_ult : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone4 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone5 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone7 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone8 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone9 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone10 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone11 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone13 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone14 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone15 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone16 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone17 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone18 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone19 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone20 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone21 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone22 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone23 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone24 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone27 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone28 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone29 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone30 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone33 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone37 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone38 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone42 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone43 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone44 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone45 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone46 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone47 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone48 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone49 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone50 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone51 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone53 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone54 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone58 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Icone62 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Incstopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Inso_opz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Inteoggi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Irisscop : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Listbran : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Listchfo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Listcont : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Listinop : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Lock730 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Log_err : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Log_ope : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mailbase : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mailftde : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Malattie : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Matedest : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Meddiaco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Meddialu : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mediche : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Medirice : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mempcost : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mesirich : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Met_note : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mgstanze : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Modimska : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Mscreate : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Multcond : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Multisce : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Neurpazi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Newtom : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Newtomdb : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Newtomop : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nmdt : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class No730 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noavqpc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nobordi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nochat : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nodesent : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nodoinso : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noelitmp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noeviden : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noftacn : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nogiomed : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nomapped : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noprappu : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nori1900 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noritpri : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nospoden : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Noteigie : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Notepres : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Nprescri : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Numerofo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Obblpazi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Obblpazi_ : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Occustud : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odaccorp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odmoumov : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odoldpdt : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odon2012 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odopulsa : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odopzini : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odo_note : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Odvariaz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Oldstat : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Opzage : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Opziplan : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Opzriep : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Opz_car : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Opz_carm : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Oramedic : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Oramedst : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ordbarre : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ord_age : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ortocefa : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ortosemp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Orto_oli : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pagadefa : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pagadefo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Paindeta : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Palm_ca3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Palm_ve3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Paraconf : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Paroscie : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Parotoll : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Paro_pp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pauffici : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pazbarre : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pazianag : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pazicopy : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pazidoc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pazidocu : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Paz_anag : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pcingres : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pctelef : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pdtoprev : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Perciclo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Percimpo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Percpivo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pertip2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pertipo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pgregacq : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pgregven : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Piepreve : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pinterni : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pixchatc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pixdocum : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pixsysdo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pixvideo : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Planning : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prefmedi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prescfor : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prescopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Presmail : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Preve : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Pre_orto : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Primabol : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Primaopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Privacy : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prodon04 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Provaqt : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prsteste : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prstgnat : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Prstorto : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Psw_otp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Qedevelop : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Qpreferi : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Qrecenti : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Qualcomm : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Recumaga : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Refreage : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Remota : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ricetta4 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ricette : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Richiami : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Richiopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Richi_gg : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ricindia : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Rico1opz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ricodcop : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ricodopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Riepcoll : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Rifpdtft : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Rif_fain : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Ripdenti : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Run_exe : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Rvgnomep : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sanitelcf : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Savescrq : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Scambia : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Scpreopz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class See_week : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sidesent : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sidexi_n : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Similcas : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Siora : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Si_scade : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sms_apco : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sms_base : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Solodiar : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Solosms : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Soo_week : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sotco_pz : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sottofon : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Sottspes : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif1 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif10 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif13 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif14 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif15 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif16 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif17 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif18 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif19 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif2 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif20 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif21 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif22 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif23 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif24 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif27 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif28 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif29 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif3 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif30 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif33 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif37 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif38 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif4 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif42 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif43 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif45 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif47 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif49 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif5 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif50 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif51 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif53 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif54 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif7 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif8 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Specif9 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spetmein : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spettanc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spettand : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spettant : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spostapp : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Spqvista : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Stadent : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Startup : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Statlist : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Statrc : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Stcollab : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Stdiario : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Steriliza4 : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }

    public class Stermano : Interfacce.IFile
    {

        public string[] Raw
        {
            get
            {
                try
                {
                    return File.ReadAllLines(Percorso);
                }
                catch (Exception) { return null; }
            }
        }

        public string Percorso { get; set; }

    }
}
