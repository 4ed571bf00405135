/*
 * Takes one semicolon-separated command-line argument and turns it into a one-entry dictionary of
 * user data, which it passes to a new MainWindow. With no argument, or if parsing or opening the
 * window throws, the process ends through ExitWithUsage: exit code -1 for no argument and -3 for
 * any failure.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows;
using System.Reflection;
using QuadernoElettronico.Database;
using Quavidex.QuadernoLibrary.NFC;

namespace Ut_NFCWriter
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        public static Dictionary<string , UTENTI> argomenti=null;

        private void Application_Startup(object sender, StartupEventArgs e)
        {
            if (e.Args.Count() <= 0)
                ExitWithUsage(-1);
            else if (e.Args.Count() >= 1)
            {
                
                try {

                    var parametri=e.Args[0].Split(';');
                    // Fields are positional: for "a;b;c" the key is "c", db_utpass is "b" and
                    // db_utdear is "a". Extra fields are ignored. Fewer than three fields throws,
                    // which the catch turns into exit code -3.
                    argomenti = new Dictionary<string, UTENTI>() { { parametri[2],new UTENTI () { db_utpass = parametri[1], db_utdear = parametri[0] } } };

                    MainWindow mw = new MainWindow(argomenti);
                    mw.Show();
                 }
                catch(Exception ex)
                {
                    ExitWithUsage(-3);
                }
            }
        }

        /// <summary>
        /// Shows the assembly's file version in a message box and then ends the process with the
        /// given code.
        /// </summary>
        internal static void ExitWithUsage(int exitcode)
        {
            Assembly _assembly = Assembly.GetExecutingAssembly();
            FileVersionInfo fvi = FileVersionInfo.GetVersionInfo(_assembly.Location);
            string version = fvi.FileVersion;
            MessageBox.Show("QuadernoElettronico NFC Writer V." + version, "Quaderno Elettronico - Invalid arguments", MessageBoxButton.OK, MessageBoxImage.Information);
            Environment.Exit(exitcode);
        }
    }
}
