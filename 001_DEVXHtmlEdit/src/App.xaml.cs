/*
 * Starts the editor. OnStartup forces Italian culture on the current thread and on threads created
 * later, then shows a splash window. After three seconds on a background task it builds the main
 * window on the UI thread. Application_Startup reads the command line into the shared static
 * fields: modo, argo and the Parametri list loaded from an optional second file. If the main
 * window fails to build, the error is logged and the process exits with code -25.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows;

namespace DEVX_HtmlEdit
{
    /// <summary>
    /// Logica di interazione per App.xaml
    /// </summary>
    public partial class App : Application
    {
        /// <summary>
        /// Holds "modifica" when the first argument names an existing file and "crea" otherwise; it
        /// is set only in Application_Startup.
        /// </summary>
        internal static string modo;
        /// <summary>
        /// Keeps the startup arguments, but only once the first argument is non-blank; otherwise it
        /// stays null.
        /// </summary>
        internal static StartupEventArgs argo;
      
        
        /// <summary>
        /// Name and tooltip pairs read from the file named by the second argument, shared
        /// statically with the rest of the program.
        /// </summary>
        internal static List<Parametri> Parametri;
        protected override void OnStartup(StartupEventArgs e)
        {
            Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("it-IT");

            Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
            // Setting the default culture too means threads created later, such as the task below,
            // also use it-IT.
            System.Globalization.CultureInfo.DefaultThreadCurrentCulture = new System.Globalization.CultureInfo("it-IT");
            System.Globalization.CultureInfo.DefaultThreadCurrentUICulture = new System.Globalization.CultureInfo("it-IT");
            var splash = new SplashScreen();
            // The splash acts as the main window until the real window replaces it below.
            MainWindow = splash;
            splash.Show();

            // The wait runs off the UI thread, so the dispatcher stays free to draw the splash.
            Task.Factory.StartNew(() =>

                  {
                      Thread.Sleep(3000);
                      // Windows must be created on the UI thread, hence the dispatcher call.
                      Dispatcher.Invoke(() =>
                      {
                          try
                          {

                              MainWindow v = new MainWindow();
                              MainWindow = v;
                              v.Show();
                              
                          }
                          catch (Exception ae)
                          {
                              // The relative path puts the log in the current working directory.
                              System.IO.File.AppendAllText("debugmail.txt", "\n" + ae.Message + "\n" + ae.InnerException?.ToString() + "\n***************************");
                              MessageBox.Show("Errore di avvio,\nProvare a reinstallare il programma", "Email Quaderno Elettronico- Errore Grave");
                              splash.Close();
                              Environment.Exit(-25);
                          }
                          
                          // The splash closes only after the new window is shown, so one window is
                          // always open.
                          splash.Close();
                      });
                  });
           


            base.OnStartup(e);
        }
        void Application_Startup(object sender, StartupEventArgs e)
        {
            var assembly = System.Reflection.Assembly.GetExecutingAssembly();
            Parametri = new List<Parametri>();
            System.Diagnostics.FileVersionInfo fileVersionInfo = System.Diagnostics.FileVersionInfo.GetVersionInfo(assembly.Location);
            string version = fileVersionInfo.ProductVersion;
            // With no arguments at all, the version is shown and the process exits with code 1.
            if (e.Args.Count() < 1)
            {
                MessageBox.Show("HtmlEditor version  " + version, "Quaderno elettronico editor Html [PARAMETRI INVALIDI]", MessageBoxButton.OK);
                Environment.Exit(1);
                return;
            }
            try
            {
                if (!string.IsNullOrWhiteSpace(e.Args[0]))
                {
                    if (System.IO.File.Exists(e.Args[0]))
                    {
                        modo = "modifica";
                    }
                    else
                    {
                        modo = "crea";
                    }
                    // The second argument is optional; without it Parametri stays empty.
                    if (e.Args.Count() >= 2)
                    {
                        if (!string.IsNullOrWhiteSpace(e.Args[1]))
                        {
                            if (System.IO.File.Exists(e.Args[1]))
                            {
                                try
                                {
                                    // Any read error is caught below, and the list keeps the
                                    // entries added up to that point.
                                    string[] p = System.IO.File.ReadAllLines(e.Args[1]);
                                    foreach (string x in p)
                                    {
                                        // Each line needs at least two comma-separated fields; a
                                        // line without a comma is skipped.
                                        if (!x.Contains(",")) continue;
                                        // For example, "Nome,Descrizione,X" gives NomeParametro
                                        // "Nome" and Tooltip "Descrizione"; fields after the
                                        // second are ignored.
                                        Parametri.Add(new Parametri(x.Split(',')[0], x.Split(',')[1],ParamType.Normale));
                                    }
                                }
                                catch { }
                            }
                        }
                    }
                    argo = e;
                }
                else
                {
                    // A blank first argument gets the same message and exit code as no arguments.
                    MessageBox.Show("HtmlEditor version  " + version, "Quaderno elettronico editor Html [PARAMETRI INVALIDI]", MessageBoxButton.OK);
                    Environment.Exit(1);
                }
            }
            catch (Exception)
            {
            }
        }
    }
}
