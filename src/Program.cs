/*
 * Starts the Windows Forms application: Main sets up rendering, then Startup fills the shared
 * static fields in Statiche with paths, the draw archive and the license flag before FormMain is
 * created. Statiche holds this state for the whole process.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace LottoSpiato
{
    static class Program
    {
        /// <summary>
        /// Punto di ingresso principale dell'applicazione.
        /// </summary>
        [STAThread]
        static void Main()
        {

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Must run before FormMain is constructed, so the form finds the archive and license
            // state already set.
            Startup();
            Application.Run(new FormMain());
        }

        static private void Startup()
        {
            // Ends with a backslash so file names can be appended directly.
            Statiche.ExecutionPath = Path.GetDirectoryName(Application.ExecutablePath) + @"\";
            Statiche.DBFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\LottoSpiato40\archivio_lotto.txt";
            Statiche.archivio = new LottoLibraryDL.ArchivioEstrazioni(Statiche.DBFileName,true);
            Statiche.configFileName = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\LottoSpiato40\settings.xml";
            // controllo se il software è stato attivato
            try
            {
                // Checks activation against the settings file and the numeric software id; any
                // exception leaves licenziato false.
                GestoreLicenzeBL.Activation activator = new GestoreLicenzeBL.Activation(Statiche.configFileName, Statiche.uniqueSoftwareId);
                if (!activator.CheckAttivazione())
                {
                }
                else
                {
                    Statiche.licenziato = true;
                }
            }
            catch
            {
                Statiche.licenziato = false;
            }
         }
    }

    public class Statiche
    {
        public static string DBFileName = "";
        public static LottoLibraryDL.ArchivioEstrazioni archivio = null;
        public static bool licenziato = false;
        public static string ExecutionPath = "";
        public static string configFileName = "";
        public static int uniqueSoftwareId = 43;
    }
}
