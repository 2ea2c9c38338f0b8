using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using LottoLibraryDL;
using Xunit;

// The forms and Statiche are shared state: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace LottoSpiato.Tests
{
    /// <summary>
    /// Reaches the forms' private members as the program's own handlers do, and closes the
    /// windows that a handler opens.
    /// </summary>
    static class Aiuti
    {
        public static readonly string ArchivioProva = Path.Combine(Path.GetDirectoryName(typeof(Aiuti).Assembly.Location), "dati", "archivio_prova.txt");

        public static void CaricaArchivio()
        {
            Statiche.archivio = new ArchivioEstrazioni(ArchivioProva, true);
        }

        public static T Campo<T>(object oggetto, string nome)
        {
            return (T)oggetto.GetType().GetField(nome, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(oggetto);
        }

        public static object Invoca(object oggetto, string metodo, params object[] argomenti)
        {
            return oggetto.GetType().GetMethod(metodo, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(oggetto, argomenti);
        }

        public static string Testo(object form, string etichetta)
        {
            return Campo<Control>(form, etichetta).Text;
        }

        /// <summary>
        /// Checks only the given items of a checked list.
        /// </summary>
        public static void Spunta(object form, string lista, params int[] indici)
        {
            CheckedListBox elenco = Campo<CheckedListBox>(form, lista);
            for (int i = 0; i < elenco.Items.Count; i++)
                elenco.SetItemChecked(i, indici.Contains(i));
        }

        public static void Imposta(object form, string numerico, int valore)
        {
            Campo<NumericUpDown>(form, numerico).Value = valore;
        }

        /// <summary>
        /// Runs azione and closes every window it opens, message boxes included. Returns, in order,
        /// "caption: text" for each message box and the type name of each other window.
        /// </summary>
        public static List<string> ChiudiFinestre(Action azione)
        {
            List<Form> giaAperte = Application.OpenForms.Cast<Form>().ToList();
            List<string> finestre = new List<string>();
            using (Timer timer = new Timer())
            {
                timer.Interval = 50;
                timer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => !giaAperte.Contains(f) && f.Visible).ToList())
                    {
                        FieldInfo testo = f.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                        finestre.Add(testo == null ? f.GetType().Name : f.Text + ": " + testo.GetValue(f));
                        f.Close();
                    }
                };
                timer.Start();
                azione();
            }
            return finestre;
        }

        public static string[] Riga(DataGridView griglia, int indice)
        {
            return griglia.Rows[indice].Cells.Cast<DataGridViewCell>().Select(c => (string)c.Value).ToArray();
        }

        public static string Data(int indiceEstrazione)
        {
            return Statiche.archivio.GetEstrazioneDiIndice(indiceEstrazione).Data.ToShortDateString();
        }
    }
}
