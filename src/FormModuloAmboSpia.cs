/*
 * Backtests a two-number spia method over the lotto archive and shows the results in this form.
 * Elabora reads the controls into a fresh StatisticaMetodo and scans the chosen draw range for
 * draws on the search wheels where estr.ContainsAll matches the spia numbers at the checked
 * positions, filtered by month and weekday. For each such draw it collects every number drawn on
 * the play wheels in the following colpi. The most frequent numbers become the ambate, and
 * Engine.CalcolaMigliorAbbinato supplies each one's pairings. Statistiche then re-evaluates every
 * case through Engine20 to fill the grid and totals, and Esporta turns that same state and the
 * grid rows into a PDF report.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using LottoLibraryDL;
using LottoLibraryUI;
using LottoLibraryUI.UserControls;
using Utility.HtmlConv;

namespace LottoSpiato
{
    public class FormModuloAmboSpia : Form
    {
        /// <summary>
        /// Designer-created controls: the parameter inputs sit in groupBox1, the totals labels sit
        /// in panel1, and the result lists and grid sit below them.
        /// </summary>
        private UC_SelezionaEstrazione uC_SelezionaEstrazioneDal;
        private GroupBox groupBox1;
        private CheckBox checkBoxPosRicercaTutte;
        private Label label6;
        private CheckedListBox checkedListBoxPosizioneSpia;
        private CheckBox checkBoxTutteRicerca;
        private Label label5;
        private CheckedListBox checkedListBoxRuoteRicerca;
        private NumericUpDown numericUpDownSpiaUno;
        private Label label3;
        private Label label2;
        private UC_SelezionaEstrazione uC_SelezionaEstrazioneAl;
        private Label label1;
        private CheckBox checkBoxRuoteGiocoTutte;
        private Label label7;
        private CheckedListBox checkedListBoxRuoteGioco;
        private CheckBox checkBoxEstrRicTutte;
        private Label label8;
        private CheckedListBox checkedListBoxEstrazioniDiRicerca;
        private Label label9;
        private CheckBox checkBoxConsideraUltimi;
        private NumericUpDown numericUpDownUltimiCasi;
        private ToolStrip toolStrip1;
        private ToolStripButton toolStripButton1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripButton toolStripButton2;
        private StatusStrip statusStripStatusMain;
        private ToolStripStatusLabel toolStripStatusLabelStato;
        private ToolStripProgressBar toolStripProgressBar1;
        private Label label12;
        private Label labelTotUsciteSpia;
        private Label labelAmbateCapogioco;
        private Label label14;
        private ListView listViewAmbateCapogioco;
        private ColumnHeader columnHeader3;
        private ColumnHeader columnHeader4;
        private DataGridView dataGridView1;
        private DataGridViewTextBoxColumn Data;
        private DataGridViewTextBoxColumn Ruota;
        private DataGridViewTextBoxColumn EsitoAmbata;
        private DataGridViewTextBoxColumn EsitoAmbi;
        private DataGridViewTextBoxColumn EsitoLunghetta;
        private Button buttonExport;
        private SaveFileDialog saveFileDialog1;
        private Panel panel1;
        private Label labelCasiNegativi;
        private Label label27;
        private Label labelCasiPositivi;
        private Label label25;
        private Label labelCasiGiocabili;
        private Label label23;
        private Label labelCasiInGioco;
        private Label label24;
        private Label labelUsciteCinquineLung;
        private Label labelUsciteQuaterneLung;
        private Label labelUsciteTerniLung;
        private Label labelUsciteAmbiLung;
        private Label labelUsciteAmbi;
        private Label labelUsciteAmbate;
        private Label label20;
        private Label label19;
        private Label label18;
        private Label label17;
        private Label label16;
        private Label label15;
        private Label label13;
        private Label label21;
        private ListView listViewMiglioriPosizioni;
        private ColumnHeader columnHeader1;
        private ColumnHeader columnHeader2;
        private ColumnHeader columnHeader5;
        private ColumnHeader columnHeader6;
        private ColumnHeader columnHeader7;
        private ColumnHeader columnHeader8;
        private NumericUpDown numericUpDownSpiaDue;
        private NumericUpDown numericUpDownColpi;
        private Label label4;
        private GroupBox groupBox2;
        private NumericUpDown numericUpDownAbbinamenti;
        private Label label11;
        private NumericUpDown numericUpDownAmbate;
        private Label label10;
        private ComboBox comboBoxMesi;
        private Label label22;
        /// <summary>
        /// Stays null unless a designer component is added to it, which is why Dispose checks it
        /// before disposing.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Every appearance of one number in the follow-up windows of the spia cases; the size of
        /// sortite is what ranks a number as an ambata.
        /// </summary>
        private class EsitoNumero
        {
            public List<Sortita> sortite = new List<Sortita>();

            public EsitoNumero()
            {
            }
        }

        /// <summary>
        /// State of one run: the parameters read from the form, the spia cases found, the chosen
        /// ambate with their pairings, and the hit counters that Statistiche fills and Esporta
        /// reports.
        /// </summary>
        private class StatisticaMetodo
        {
            /// <summary>
            /// Inclusive archive draw indexes bounding both the search and every follow-up window.
            /// </summary>
            public int idxStart = 0;
            public int idxEnd = 0;
            public int numColpi = 0;
            /// <summary>
            /// ruoteRicerca are the wheels searched for the spia numbers; ruoteGioco are the wheels
            /// where the ambate and pairings are checked.
            /// </summary>
            public List<Ruota> ruoteRicerca = new List<Ruota>();
            public List<Ruota> ruoteGioco = new List<Ruota>();
            public Numeri numeriSpia = new Numeri();
            /// <summary>
            /// Positions from 1 to 5, taken from the checked items of the position list.
            /// </summary>
            public List<int> posizioniNumeriSpia = new List<int>();
            public List<DayOfWeek> giornoEstrazioneRicerca = new List<DayOfWeek>();
            /// <summary>
            /// One entry per search wheel for each matching draw, ordered by draw index and then by
            /// wheel order, so one draw can appear more than once.
            /// </summary>
            public List<Sortita> usciteNumerospia = new List<Sortita>();
            /// <summary>
            /// Pairs of number and hits, sorted by hit count in descending order and cut to the
            /// requested number of ambate.
            /// </summary>
            public List<KeyValuePair<int, EsitoNumero>> ambate = new List<KeyValuePair<int, EsitoNumero>>();
            /// <summary>
            /// Maps each kept ambata to the pairing numbers taken from CalcolaMigliorAbbinato.
            /// </summary>
            public Dictionary<int, Numeri> abbinamentiAmbata = new Dictionary<int, Numeri>();
            /// <summary>
            /// Running hit counters that Statistiche increments once for each reported hit, not
            /// once for each case.
            /// </summary>
            public int ambateUscite = 0;
            public int ambiUsciti = 0;
            public int ambiInLunghettaUsciti = 0;
            public int terniInLunghettaUsciti = 0;
            public int quaterneInLunghettaUsciti = 0;
            public int cinquineInLunghettaUsciti = 0;

            public int previsioniGiocabili = 0;
            /// <summary>
            /// Holds the spia draw index of each case that had at least one hit.
            /// </summary>
            public List<int> casiVincenti = new List<int>();
            /// <summary>
            /// The cases that have no hit yet and whose window runs past idxEnd.
            /// </summary>
            public int previsioneInCorso = 0;
            
        }

        /// <summary>
        /// For one ambata, counts how often it came out in each of the five draw positions; index 0
        /// is the first position.
        /// </summary>
        private class Posizioni
        {
            public Int32[] posizioni = new Int32[5];

            public Posizioni()
            {
            }
        }

        /// <summary>
        /// Replaced at the start of every Elabora, so Esporta always reports the most recent run.
        /// </summary>
        private StatisticaMetodo _statisticaMetodo = new StatisticaMetodo();


        public FormModuloAmboSpia()
        {
            // The controls must exist before PrepareForm fills and configures them.
            InitializeComponent();
            PrepareForm();
        }

        /// <summary>
        /// Sets the default parameters and fills the choice lists; it runs once, from the
        /// constructor.
        /// </summary>
        private void PrepareForm()
        {
            // The start selector receives 1 and the end selector the archive's NumeroEstrazioni.
            uC_SelezionaEstrazioneDal.Startup(Statiche.archivio, 1, 1);
            uC_SelezionaEstrazioneAl.Startup(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, 1);

            // Bounds are set before Value because NumericUpDown throws if Value falls outside
            // Minimum..Maximum.
            numericUpDownColpi.Minimum = 1;
            numericUpDownColpi.Maximum= 18;
            numericUpDownColpi.Value = 9;

            numericUpDownAmbate.Minimum = 1;
            numericUpDownAmbate.Maximum = 5;
            numericUpDownAmbate.Value = 1;

            numericUpDownAbbinamenti.Minimum = 1;
            numericUpDownAbbinamenti.Maximum = 8;
            numericUpDownAbbinamenti.Value = 1;

            numericUpDownSpiaUno.Minimum = 1;
            numericUpDownSpiaUno.Maximum = 90;
            numericUpDownSpiaUno.Value = 1;

            numericUpDownSpiaDue.Minimum = 1;
            numericUpDownSpiaDue.Maximum = 90;
            numericUpDownSpiaDue.Value = 2;

            numericUpDownUltimiCasi.Minimum = 1;
            numericUpDownUltimiCasi.Maximum = 100;
            numericUpDownUltimiCasi.Value = 1;

            checkBoxConsideraUltimi.Checked = false;

            // Only the first wheel starts checked on each wheel list.
            foreach (Ruota r in Consts.DictRuote)
                checkedListBoxRuoteRicerca.Items.Add(r);
            checkedListBoxRuoteRicerca.SetItemChecked(0, true);

            foreach (Ruota r in Consts.DictRuote)
                checkedListBoxRuoteGioco.Items.Add(r);
            checkedListBoxRuoteGioco.SetItemChecked(0, true);

            // Item order matters: Elabora maps indexes 0 to 6 onto Monday through Sunday.
            checkedListBoxEstrazioniDiRicerca.Items.Add("Lunedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Martedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Mercoledì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Giovedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Venerdì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Sabato", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Domenica", true);
            // The CheckedChanged handler is already wired here, so this also sets every weekday
            // item to checked.
            checkBoxEstrRicTutte.Checked = true;

            // Elabora turns index i into position i + 1, so this order must stay first to fifth.
            checkedListBoxPosizioneSpia.Items.Add("Prima", true);
            checkedListBoxPosizioneSpia.Items.Add("Seconda", true);
            checkedListBoxPosizioneSpia.Items.Add("Terza", true);
            checkedListBoxPosizioneSpia.Items.Add("Quarta", true);
            checkedListBoxPosizioneSpia.Items.Add("Quinta", true);
            checkBoxPosRicercaTutte.Checked = true;

            // Index 0 means every month, which lets SelectedIndex 1..12 equal DateTime.Month
            // directly; March is index 3.
            comboBoxMesi.Items.Add("--Tutti--");
            for(int i = 1; i <= 12; i++)
            {
                comboBoxMesi.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            comboBoxMesi.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the "Tutte" box's state onto every wheel, which checks or unchecks them all at
        /// once.
        /// </summary>
        private void checkBoxTutteRicerca_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRuoteRicerca.Items.Count; i++)
                checkedListBoxRuoteRicerca.SetItemCheckState(i, checkBoxTutteRicerca.CheckState);
        }

        private void checkBoxPosRicercaTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxPosizioneSpia.Items.Count; i++)
                checkedListBoxPosizioneSpia.SetItemCheckState(i, checkBoxPosRicercaTutte.CheckState);
        }

        private void checkBoxRuoteGiocoTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
                checkedListBoxRuoteGioco.SetItemCheckState(i, checkBoxRuoteGiocoTutte.CheckState);
        }

        private void checkBoxEstrRicTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < checkedListBoxEstrazioniDiRicerca.Items.Count; i++)
                checkedListBoxEstrazioniDiRicerca.SetItemCheckState(i, checkBoxEstrRicTutte.CheckState);
        }

        /// <summary>
        /// The form stays disabled while Elabora runs so it cannot be started twice. The finally
        /// block re-enables it and shows the message even when Elabora throws, and the exception
        /// then continues upward.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                Enabled = false;
                Elabora();
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                Enabled = true;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Runs the whole method: it finds the spia cases, builds the follow-up windows, ranks the
        /// ambate, picks pairings, then calls VisualizzaAmbate and Statistiche, which read the
        /// state built here.
        /// </summary>
        private void Elabora()
        {
            // A new instance puts every counter and list back at zero before this run.
            _statisticaMetodo = new StatisticaMetodo();

            _statisticaMetodo.idxStart = uC_SelezionaEstrazioneDal.IdxEstrazione;
            _statisticaMetodo.idxEnd = uC_SelezionaEstrazioneAl.IdxEstrazione;
            _statisticaMetodo.numColpi = (int)numericUpDownColpi.Value;
            _statisticaMetodo.ruoteRicerca = new List<Ruota>();
            _statisticaMetodo.ruoteGioco = new List<Ruota>();
            _statisticaMetodo.numeriSpia = new Numeri();
            _statisticaMetodo.posizioniNumeriSpia = new List<int>();
            _statisticaMetodo.giornoEstrazioneRicerca = new List<DayOfWeek>();
            Dictionary<int, EsitoNumero> ambateCapoGioco = new Dictionary<int, EsitoNumero>();

            // The two spia numbers; estr.ContainsAll is given both together with the checked
            // positions.
            _statisticaMetodo.numeriSpia.Elementi.Add((int)numericUpDownSpiaUno.Value);
            _statisticaMetodo.numeriSpia.Elementi.Add((int)numericUpDownSpiaDue.Value);

            for (int i = 0; i < checkedListBoxRuoteRicerca.Items.Count; i++)
            {
                if (checkedListBoxRuoteRicerca.GetItemChecked(i))
                    _statisticaMetodo.ruoteRicerca.Add(checkedListBoxRuoteRicerca.Items[i] as Ruota);
            }

            for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
            {
                if (checkedListBoxRuoteGioco.GetItemChecked(i))
                    _statisticaMetodo.ruoteGioco.Add(checkedListBoxRuoteGioco.Items[i] as Ruota);
            }

            for (int i = 0; i < checkedListBoxPosizioneSpia.Items.Count; i++)
            {
                if (checkedListBoxPosizioneSpia.GetItemChecked(i))
                    _statisticaMetodo.posizioniNumeriSpia.Add(i + 1);
            }

            // Index to weekday mapping follows the item order set in PrepareForm.
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(0))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Monday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(1))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Tuesday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(2))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Wednesday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(3))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Thursday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(4))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Friday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(5))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Saturday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(6))
                _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Sunday);

            // Ricerco le uscite del numero spia
            for (int idxEst = _statisticaMetodo.idxStart; idxEst <= _statisticaMetodo.idxEnd; idxEst++)
            {
                foreach (Ruota ruota in _statisticaMetodo.ruoteRicerca)
                {
                    // A null result skips that wheel for that draw.
                    EstrazioneRuota estr = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(idxEst, ruota.Indice);
                    
                    if (estr != null)
                    {
                        // SelectedIndex 0 accepts every month; any other index must equal the draw
                        // month.
                        if (estr.DataEstrazione.Month == comboBoxMesi.SelectedIndex || comboBoxMesi.SelectedIndex == 0)
                        {
                            DayOfWeek giorno = estr.DataEstrazione.DayOfWeek;
                            // Weekday filter: with no weekday checked the list is empty and no
                            // case is found.
                            if (_statisticaMetodo.giornoEstrazioneRicerca.Contains(giorno))
                            {
                                if (estr.ContainsAll(_statisticaMetodo.numeriSpia, _statisticaMetodo.posizioniNumeriSpia))
                                {
                                    Sortita stData = new Sortita();
                                    stData.Data = estr.DataEstrazione;
                                    stData.IdxEstrazione = idxEst;
                                    stData.IdxRuota = ruota.Indice;
                                    _statisticaMetodo.usciteNumerospia.Add(stData);
                                }
                            }
                        }
                    }
                }
            }

            // Shows the count before the "Considera ultimi" cut, while later totals use the count
            // after it.
            labelTotUsciteSpia.Text = _statisticaMetodo.usciteNumerospia.Count.ToString();

            // The list is in draw order, so removing from the front keeps the most recent N cases;
            // with N = 5 and 8 found, the 3 oldest go.
            if (checkBoxConsideraUltimi.Checked)
            {
                while( _statisticaMetodo.usciteNumerospia.Count > numericUpDownUltimiCasi.Value && _statisticaMetodo.usciteNumerospia.Count > 0)
                    _statisticaMetodo.usciteNumerospia.RemoveAt(0);

            }

            // These track the lowest and highest draw index read in the windows below, and they
            // give the range passed to CalcolaMigliorAbbinato. They keep their start values only
            // when no window holds any draw. In that case ambateCapoGioco is empty and the pairing
            // loop does not run.
            int idxMin = Int32.MaxValue;
            int idxMax = Int32.MinValue;

            // Occurrences on the same draw share one window, so its hits are taken once.
            foreach(Sortita sortita in _statisticaMetodo.usciteNumerospia.GroupBy(u => u.IdxEstrazione).Select(g => g.First()))
            {
                // The window covers the numColpi draws after the spia draw, capped at idxEnd. For
                // a spia draw at 100 with 9 colpi and idxEnd 105, it reads 101 to 105; a spia draw
                // at idxEnd reads nothing.
                for (int idxSortita = sortita.IdxEstrazione + 1; (idxSortita <= Math.Min(sortita.IdxEstrazione + _statisticaMetodo.numColpi, _statisticaMetodo.idxEnd)); idxSortita++)
                {
                    if (idxSortita < idxMin) idxMin = idxSortita;
                    if (idxSortita > idxMax) idxMax = idxSortita;

                    foreach (Ruota ruota in _statisticaMetodo.ruoteGioco)
                    {
                        EstrazioneRuota estr = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(idxSortita, ruota.Indice);
                        
                        if (estr != null)
                        {
                            // Every number drawn on each play wheel is recorded, so a number drawn
                            // on two wheels in the same draw counts twice.
                            foreach (int num in estr.Numeri.Elementi)
                            {
                                EsitoNumero esit = null;
                                // The first time a number appears it gets an empty EsitoNumero.
                                ambateCapoGioco.TryGetValue(num, out esit);
                                if (esit == null)
                                {
                                    esit = new EsitoNumero();
                                    ambateCapoGioco.Add(num, esit);
                                }

                                Sortita srSortita = new Sortita();
                                // Colpi is the distance from the spia draw, from 1 to numColpi;
                                // draw 103 after a spia at 100 gives 3.
                                srSortita.Colpi = idxSortita - sortita.IdxEstrazione;
                                srSortita.IdxEstrazione = idxSortita;
                                srSortita.IdxRuota = ruota.Indice;
                                srSortita.Data = estr.DataEstrazione;
                                // DataRiferimento ties the hit to its case; Statistiche matches
                                // hits to cases through this date.
                                srSortita.DataRiferimento = sortita.Data;
                                srSortita.Numeri = new Numeri(estr.Numeri.Elementi);
                                esit.sortite.Add(srSortita);
                            }
                        }
                    }
                }
            }

            _statisticaMetodo.ambate = ambateCapoGioco.ToList();
            
            // Negating CompareTo sorts by descending count: counts 7 and 4 put 7 first. List.Sort
            // is not stable, so the order of numbers with equal counts is not fixed.
            _statisticaMetodo.ambate.Sort((pair1, pair2) =>
            {
                return -pair1.Value.sortite.Count.CompareTo(pair2.Value.sortite.Count);
            });
            
            // Drops the lowest-ranked numbers from the end; when fewer numbers were found than
            // asked, nothing is removed.
            while (_statisticaMetodo.ambate.Count > numericUpDownAmbate.Value)
                _statisticaMetodo.ambate.RemoveAt(_statisticaMetodo.ambate.Count - 1);

            // Determino gli abbinamenti migliori per le ambate
            foreach (var ambata in _statisticaMetodo.ambate)
            {
                // Pairings are searched on the play wheels over idxMin..idxMax, the range that the
                // follow-up windows covered.
                Engine engGioco = new Engine(Statiche.archivio);
                Dictionary<int, int> migliori = engGioco.CalcolaMigliorAbbinato(idxMin, idxMax, ambata.Key, _statisticaMetodo.ruoteGioco);
                Numeri combinazione = new Numeri();

                int conta = 0;
                // Takes the first numericUpDownAbbinamenti keys in the order the dictionary
                // returns them, or all of them when there are fewer.
                foreach (int key in migliori.Keys)
                {
                    combinazione.Elementi.Add(key);
                    conta++;
                    if (conta == numericUpDownAbbinamenti.Value)
                    {
                        break;
                    }
                }

                // Keys come from a dictionary, so no ambata is added twice here.
                _statisticaMetodo.abbinamentiAmbata.Add(ambata.Key, combinazione);
            }

            // Both views read _statisticaMetodo, so they must run after the ambate and pairings
            // are set.
            VisualizzaAmbate();
            Statistiche();
            // The report reads this run, so export stays off until the first one.
            buttonExport.Enabled = true;
        }

        /// <summary>
        /// Lists each ambata with its pairing key and sets the count label from the rows added.
        /// </summary>
        private void VisualizzaAmbate()
        {
            listViewAmbateCapogioco.Items.Clear();
            
            // BeginUpdate and EndUpdate hold redrawing until all rows are added.
            listViewAmbateCapogioco.BeginUpdate();
            
            foreach (int key in _statisticaMetodo.abbinamentiAmbata.Keys)
            {
                ListViewItem item = new ListViewItem();
                item.Text = key.ToString();
                Numeri comb = null;
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(key, out comb);
                // Every ambata has a combination, because Elabora adds one for each kept ambata.
                item.SubItems.Add(comb.Key);
                item.Tag = key;
                listViewAmbateCapogioco.Items.Add(item);
                if (listViewAmbateCapogioco.Items.Count == numericUpDownAmbate.Value)
                {
                    break;
                }
            }
            
            labelAmbateCapogioco.Text = listViewAmbateCapogioco.Items.Count.ToString();

            listViewAmbateCapogioco.EndUpdate();
        }

        /// <summary>
        /// Re-evaluates every spia case against the chosen ambate, single pairings and the full
        /// lunghetta, fills one grid row per case, and sets the totals and position tables.
        /// </summary>
        private void Statistiche()
        {
            dataGridView1.Rows.Clear();
            // Each outcome cell holds several lines joined with NewLine; wrapping and AllCells
            // sizing make all of them visible.
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            Dictionary<int, Posizioni> posizioni = new Dictionary<int, Posizioni>();
            
            listViewMiglioriPosizioni.Items.Clear();
            listViewMiglioriPosizioni.BeginUpdate();

            // Every case left after the "ultimi" cut counts as playable.
            _statisticaMetodo.previsioniGiocabili = _statisticaMetodo.usciteNumerospia.Count;

            foreach (var sortita in _statisticaMetodo.usciteNumerospia)
            {
                int idxEstrazioneConVincita = -1;
                Sortita sr = null;
                int ambataUscita = 0;
                string esitoOut = "";
                string esitoOutAmbi = "";
                string esitoOutLunghe = "";

                foreach (var amb in _statisticaMetodo.ambate)
                {
                    foreach (Sortita srt in amb.Value.sortite)
                    {
                        // Only the hits recorded in this case's own window match, found through
                        // the reference date set in Elabora. Occurrences on several search wheels
                        // in the same draw share that window, so they show the same hits.
                        if (srt.DataRiferimento == sortita.Data)
                        {
                            // One line per hit: number, wheel, date and the distance in draws
                            // followed by C, so a hit three draws later ends in "3C".
                            esitoOut += amb.Key.ToString() + " " + Consts.DictRuote[srt.IdxRuota].DescrizioneCorta + "  " + srt.Data.ToShortDateString() + "  " + (srt.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;

                            ListViewItem item = new ListViewItem();
                            item.Text = sortita.Data.ToShortDateString();
                            item.SubItems.Add(Consts.DictRuote[sortita.IdxRuota].DescrizioneCorta);

                            ambataUscita = amb.Key;
                            sr = srt;

                            if (sr != null)
                            {
                                item.SubItems.Add(ambataUscita.ToString() + " " + Consts.DictRuote[sr.IdxRuota].DescrizioneCorta + "  " + sr.Data.ToShortDateString() + "  " + (sr.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C");
                                // Counts every matching hit, so an ambata coming out on two wheels
                                // adds 2.
                                _statisticaMetodo.ambateUscite++;
                                idxEstrazioneConVincita = sortita.IdxEstrazione;
                            }

                            // Per-ambata position tally, created the first time that ambata has a
                            // hit.
                            Posizioni poz = null;
                            posizioni.TryGetValue(amb.Key, out poz);

                            if (poz == null)
                            {
                                poz = new Posizioni();
                                posizioni.Add(amb.Key, poz);
                            }

                            // Assumes the drawn Numeri holds five elements; each position where
                            // the ambata sits adds one.
                            for (int ii = 0; (ii <= 4); ii++)
                            {
                                if (srt.Numeri.Elementi[ii] == amb.Key)
                                {
                                    poz.posizioni[ii]++;
                                }
                            }
                        }
                    }

                    Engine20 engine = new Engine20(Statiche.archivio);
                    Engine20.EsitoValutazionePrevisione eep = null;

                    Numeri comb = null;
                    _statisticaMetodo.abbinamentiAmbata.TryGetValue(amb.Key, out comb);

                    // Each pairing is tested as a two-number combination with the ambata, starting
                    // from this case's draw over numColpi colpi on the play wheels, stopping at
                    // idxEnd.
                    foreach (int key in comb.Elementi)
                    {
                        Numeri combina = new Numeri();
                        combina.Elementi.Add(amb.Key);
                        combina.Elementi.Add(key);

                        eep = engine.ValutaPrevisione(sortita.IdxEstrazione, _statisticaMetodo.numColpi, combina, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);

                        foreach (var s in eep.ambi)
                        {
                            esitoOutAmbi += amb.Key.ToString() + "-" + key.ToString() + " " + Consts.DictRuote[s.IdxRuota].DescrizioneCorta + "  " + s.Data.ToShortDateString() + "  " + (s.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            _statisticaMetodo.ambiUsciti++;
                            idxEstrazioneConVincita = sortita.IdxEstrazione;
                        }
                    }

                    // The lunghetta is the ambata plus all of its pairings; with 2 pairings it has
                    // 3 numbers.
                    Numeri numeriGioco = new Numeri();
                    numeriGioco.Elementi.Add(amb.Key);
                    foreach (int key in comb.Elementi)
                    {
                        numeriGioco.Elementi.Add(key);
                    }

                    // The same evaluation on the whole lunghetta, whose ambi, terni, quaterne and
                    // cinquine are counted separately.
                    eep = engine.ValutaPrevisione(sortita.IdxEstrazione, _statisticaMetodo.numColpi, numeriGioco, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);

                    foreach (var ss in eep.ambi)
                    {
                        esitoOutLunghe += "Ambo: " +ss.Numeri.Key + " " + Consts.DictRuote[ss.IdxRuota].DescrizioneCorta + "  " + ss.Data.ToShortDateString() + "  " + (ss.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.ambiInLunghettaUsciti++;
                        idxEstrazioneConVincita = sortita.IdxEstrazione;
                    }

                    foreach (var ss in eep.terni)
                    {
                        esitoOutLunghe += "Terno: " + ss.Numeri.Key + " " + Consts.DictRuote[ss.IdxRuota].DescrizioneCorta + "  " + ss.Data.ToShortDateString() + "  " + (ss.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.terniInLunghettaUsciti++;
                        idxEstrazioneConVincita = sortita.IdxEstrazione;
                    }

                    foreach (var ss in eep.quaterne)
                    {
                        esitoOutLunghe += "Quaterne: " + ss.Numeri.Key + " " + Consts.DictRuote[ss.IdxRuota].DescrizioneCorta + "  " + ss.Data.ToShortDateString() + "  " + (ss.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.quaterneInLunghettaUsciti++;
                        idxEstrazioneConVincita = sortita.IdxEstrazione;
                    }

                    foreach (var ss in eep.cinquine)
                    {
                        esitoOutLunghe += "Cinquine: " + ss.Numeri.Key + " " + Consts.DictRuote[ss.IdxRuota].DescrizioneCorta + "  " + ss.Data.ToShortDateString() + "  " + (ss.IdxEstrazione - sortita.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.cinquineInLunghettaUsciti++;
                        idxEstrazioneConVincita = sortita.IdxEstrazione;
                    }

                }

                // idxEstrazioneConVincita stays -1 unless an ambata, ambo or lunghetta hit was found
                // for this case. casiVincenti stores the spia draw index once for each case, so
                // occurrences on several search wheels in the same draw count as several positive
                // cases.
                if (idxEstrazioneConVincita > 0)
                {
                    _statisticaMetodo.casiVincenti.Add(idxEstrazioneConVincita);
                }
                else if(sortita.IdxEstrazione + _statisticaMetodo.numColpi > _statisticaMetodo.idxEnd)
                    _statisticaMetodo.previsioneInCorso++;
                
                // Ruota column shows the search wheel followed by the spia numbers.
                dataGridView1.Rows.Add(sortita.Data.ToShortDateString(), Consts.DictRuote[sortita.IdxRuota].DescrizioneCorta + " (" + _statisticaMetodo.numeriSpia.Key + ")", esitoOut, esitoOutAmbi, esitoOutLunghe);
            }

            foreach (int num in posizioni.Keys)
            {
                Posizioni p = null;
                posizioni.TryGetValue(num, out p);
                ListViewItem item = new ListViewItem();
                item.Text = num.ToString();
                item.SubItems.Add(p.posizioni[0].ToString());
                item.SubItems.Add(p.posizioni[1].ToString());
                item.SubItems.Add(p.posizioni[2].ToString());
                item.SubItems.Add(p.posizioni[3].ToString());
                item.SubItems.Add(p.posizioni[4].ToString());
                listViewMiglioriPosizioni.Items.Add(item);
            }

            listViewMiglioriPosizioni.EndUpdate();

            // Totals are sums over all cases and ambate, so one case can add several hits.
            labelUsciteAmbate.Text = _statisticaMetodo.ambateUscite.ToString();
            labelUsciteAmbi.Text = _statisticaMetodo.ambiUsciti.ToString();
            labelUsciteAmbiLung.Text = _statisticaMetodo.ambiInLunghettaUsciti.ToString();
            labelUsciteTerniLung.Text = _statisticaMetodo.terniInLunghettaUsciti.ToString();
            labelUsciteQuaterneLung.Text = _statisticaMetodo.quaterneInLunghettaUsciti.ToString();
            labelUsciteCinquineLung.Text = _statisticaMetodo.cinquineInLunghettaUsciti.ToString();

            labelCasiGiocabili.Text = _statisticaMetodo.previsioniGiocabili.ToString();
            labelCasiPositivi.Text = _statisticaMetodo.casiVincenti.Count.ToString();
            // Negatives are what is left after positives and the open cases. For example, 10
            // playable, 6 positive and 1 open give 3.
            labelCasiNegativi.Text = (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString();
            labelCasiInGioco.Text = _statisticaMetodo.previsioneInCorso.ToString();
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            Close();
        }

        /// <summary>
        /// KeyPreview is on, so Escape closes the form even when a child control has focus.
        /// </summary>
        private void FormModuloAmboSpia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        /// <summary>
        /// Export runs only when the user confirms a file name.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                Esporta(saveFileDialog1.FileName);
            }
        }

        /// <summary>
        /// Builds the report from the last run's _statisticaMetodo and the grid rows, then writes
        /// it as a PDF through PdfConverter.
        /// </summary>
        private void Esporta(string fileName)
        {
            string giorno = "";
            // Weekday names are always written in Italian, whatever the current culture is.
            System.Globalization.CultureInfo info = new System.Globalization.CultureInfo("it-IT");
            // Each list ends with a trailing " - " separator.
            foreach (var d in _statisticaMetodo.giornoEstrazioneRicerca)
                giorno += info.DateTimeFormat.GetDayName(d) + " - ";
            
            string posizioni = "";
            foreach(int p in _statisticaMetodo.posizioniNumeriSpia)
                posizioni += p.ToString() + " - ";

            string ruoteRicerca = "";
            foreach (var r in _statisticaMetodo.ruoteRicerca)
                ruoteRicerca += r.DescrizioneCorta + " - ";

           string ruoteGioco = "";
           foreach (var r in _statisticaMetodo.ruoteGioco)
               ruoteGioco += r.DescrizioneCorta + " - ";
            
            string ambate = "";
            foreach (var amb in _statisticaMetodo.ambate)
            {
                Numeri comb = null;
                // Each ambata is written with its pairings in brackets, read from the same map
                // that Elabora filled.
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(amb.Key, out comb);
                ambate += amb.Key + " (" + comb.Key + ") - ";
            }

            string html1 = "";

            PdfConverter pdfConverter = new PdfConverter();

            pdfConverter.LicenseKey = "YOUR_LICENSE_KEY";

            // A4 portrait, width fitted to the page, selectable text with embedded fonts, and
            // printing allowed but content editing not.
            pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.A4;
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = PdfCompressionLevel.Normal;
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = PDFPageOrientation.Portrait;
            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;
            pdfConverter.PdfDocumentOptions.EmbedFonts = true;
            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;

            pdfConverter.ScriptsEnabled = true;
            pdfConverter.ActiveXEnabled = true;

            pdfConverter.PdfSecurityOptions.CanPrint = true;
            pdfConverter.PdfSecurityOptions.CanEditContent = false;

            pdfConverter.PdfDocumentInfo.AuthorName = "";

            // The first table holds the method parameters, then the hit totals, then the case
            // totals with the same subtraction that Statistiche uses for negatives.
            html1 = "<html><head></head><body>";
            html1 += "<table width='100%'>";
            html1 += "<tr><td>Metodologia - Numero spia</td></tr>";
            html1 += "<tr><td>Tipo di ricerca: Uscita del numero spia sulle ruote di ricerca</td></tr>";
            html1 += "<tr><td>Numeri spia da ricercare: " + _statisticaMetodo.numeriSpia.Key + "</td></tr>";
            html1 += "<tr><td>Posizioni di ricerca: " + posizioni + " </td></tr>";
            html1 += "<tr><td>Estrazioni di ricerca: " + giorno + " </td></tr>";
            html1 += "<tr><td>Ruote di ricerca: " + ruoteRicerca + " </td></tr>";
            html1 += "<tr><td>Ruote di gioco: " + ruoteGioco + " </td></tr>";
            html1 += "<tr><td>Ambate capogioco (abbinamenti): " + ambate + " </td></tr>";
            html1 += "<tr><td>Colpi di gioco: " + _statisticaMetodo.numColpi.ToString() + " </td></tr>";

            html1 += "<tr><td>&nbsp</td></tr>";
            html1 += "<tr><td>Ambate: " + _statisticaMetodo.ambateUscite.ToString() + " </td></tr>";
            html1 += "<tr><td>Ambi: " + _statisticaMetodo.ambiUsciti.ToString() + " </td></tr>";
            html1 += "<tr><td>Ambi in lunghetta: " + _statisticaMetodo.ambiInLunghettaUsciti.ToString() + " </td></tr>";
            html1 += "<tr><td>Terni in lunghetta: " + _statisticaMetodo.terniInLunghettaUsciti.ToString() + " </td></tr>";
            html1 += "<tr><td>Quaterne in lunghetta: " + _statisticaMetodo.quaterneInLunghettaUsciti.ToString() + " </td></tr>";
            html1 += "<tr><td>Cinquine in lunghetta: " + _statisticaMetodo.cinquineInLunghettaUsciti.ToString() + " </td></tr>";

            html1 += "<tr><td>&nbsp</td></tr>";
            html1 += "<tr><td>Casi giocabili: " + _statisticaMetodo.previsioniGiocabili.ToString() + " </td></tr>";
            html1 += "<tr><td>Casi positivi: " + _statisticaMetodo.casiVincenti.Count.ToString() + " </td></tr>";
            html1 += "<tr><td>Casi negativi: " + (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString() + " </td></tr>";
            html1 += "<tr><td>Casi in gioco: " + _statisticaMetodo.previsioneInCorso.ToString() + " </td></tr>";

            html1 += "</table>";
                
            // The period comes from the archive draws at idxStart and idxEnd.
            html1 += "<p>Compendio statistico dal " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxStart).Data.ToShortDateString() + " al " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxEnd).Data.ToShortDateString() + "</p>";
            
            html1 += "<table  width='100%' border='1px solid'>";
            html1 += "<th>Data</th><th>Ruota</th><th>Esito ambata</th><th>Esito ambi</th><th>Esito lunghetta</th>";
            // Rows copy the grid's five cells; rows whose first cell is empty are skipped.
            foreach (DataGridViewRow r in dataGridView1.Rows)
            {
                if (r.Cells[0].Value != null)
                    html1 += "<tr><td>" + r.Cells[0].Value.ToString() + "&nbsp</td><td>" + r.Cells[1].Value.ToString() + "&nbsp</td><td>" + r.Cells[2].Value.ToString() + "&nbsp</td><td>" + r.Cells[3].Value.ToString() + "&nbsp</td><td>" + r.Cells[4].Value.ToString() + "&nbsp</td></tr>";
            }
            html1 += "</table>";

            html1 += "</body></html>";

            // Converts the built HTML string and writes it to the chosen file.
            pdfConverter.SavePdfFromHtmlStringToFile(html1, fileName);

            MessageBox.Show("Export terminato");
        }

        #region GenCode
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer components only on an explicit Dispose, then lets the Form
            // release the rest.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormModuloAmboSpia));
            this.uC_SelezionaEstrazioneDal = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.comboBoxMesi = new System.Windows.Forms.ComboBox();
            this.label22 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.numericUpDownAbbinamenti = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.numericUpDownAmbate = new System.Windows.Forms.NumericUpDown();
            this.label10 = new System.Windows.Forms.Label();
            this.numericUpDownColpi = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDownSpiaDue = new System.Windows.Forms.NumericUpDown();
            this.panel1 = new System.Windows.Forms.Panel();
            this.labelCasiInGioco = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.labelCasiNegativi = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.labelCasiPositivi = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.labelCasiGiocabili = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.labelUsciteCinquineLung = new System.Windows.Forms.Label();
            this.labelUsciteQuaterneLung = new System.Windows.Forms.Label();
            this.labelUsciteTerniLung = new System.Windows.Forms.Label();
            this.labelUsciteAmbiLung = new System.Windows.Forms.Label();
            this.labelUsciteAmbi = new System.Windows.Forms.Label();
            this.labelUsciteAmbate = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.checkBoxConsideraUltimi = new System.Windows.Forms.CheckBox();
            this.numericUpDownUltimiCasi = new System.Windows.Forms.NumericUpDown();
            this.checkBoxEstrRicTutte = new System.Windows.Forms.CheckBox();
            this.label8 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteGioco = new System.Windows.Forms.CheckedListBox();
            this.checkBoxRuoteGiocoTutte = new System.Windows.Forms.CheckBox();
            this.checkedListBoxEstrazioniDiRicerca = new System.Windows.Forms.CheckedListBox();
            this.label7 = new System.Windows.Forms.Label();
            this.checkBoxPosRicercaTutte = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkedListBoxPosizioneSpia = new System.Windows.Forms.CheckedListBox();
            this.checkBoxTutteRicerca = new System.Windows.Forms.CheckBox();
            this.label5 = new System.Windows.Forms.Label();
            this.checkedListBoxRuoteRicerca = new System.Windows.Forms.CheckedListBox();
            this.numericUpDownSpiaUno = new System.Windows.Forms.NumericUpDown();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.uC_SelezionaEstrazioneAl = new LottoLibraryUI.UserControls.UC_SelezionaEstrazione();
            this.label1 = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.statusStripStatusMain = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabelStato = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.label12 = new System.Windows.Forms.Label();
            this.labelTotUsciteSpia = new System.Windows.Forms.Label();
            this.labelAmbateCapogioco = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.listViewAmbateCapogioco = new System.Windows.Forms.ListView();
            this.columnHeader3 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader4 = new System.Windows.Forms.ColumnHeader();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Ruota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoAmbata = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoAmbi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.EsitoLunghetta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.buttonExport = new System.Windows.Forms.Button();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.label21 = new System.Windows.Forms.Label();
            this.listViewMiglioriPosizioni = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader5 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader6 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader7 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader8 = new System.Windows.Forms.ColumnHeader();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpiaDue)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpiaUno)).BeginInit();
            this.toolStrip1.SuspendLayout();
            this.statusStripStatusMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // uC_SelezionaEstrazioneDal
            // 
            this.uC_SelezionaEstrazioneDal.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneDal.Location = new System.Drawing.Point(84, 30);
            this.uC_SelezionaEstrazioneDal.Name = "uC_SelezionaEstrazioneDal";
            this.uC_SelezionaEstrazioneDal.Size = new System.Drawing.Size(304, 23);
            this.uC_SelezionaEstrazioneDal.TabIndex = 0;
            this.uC_SelezionaEstrazioneDal.Value = new System.DateTime(((long)(0)));
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.groupBox1.Controls.Add(this.comboBoxMesi);
            this.groupBox1.Controls.Add(this.label22);
            this.groupBox1.Controls.Add(this.groupBox2);
            this.groupBox1.Controls.Add(this.numericUpDownColpi);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.numericUpDownSpiaDue);
            this.groupBox1.Controls.Add(this.panel1);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.checkBoxConsideraUltimi);
            this.groupBox1.Controls.Add(this.numericUpDownUltimiCasi);
            this.groupBox1.Controls.Add(this.checkBoxEstrRicTutte);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteGioco);
            this.groupBox1.Controls.Add(this.checkBoxRuoteGiocoTutte);
            this.groupBox1.Controls.Add(this.checkedListBoxEstrazioniDiRicerca);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.checkBoxPosRicercaTutte);
            this.groupBox1.Controls.Add(this.label6);
            this.groupBox1.Controls.Add(this.checkedListBoxPosizioneSpia);
            this.groupBox1.Controls.Add(this.checkBoxTutteRicerca);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.checkedListBoxRuoteRicerca);
            this.groupBox1.Controls.Add(this.numericUpDownSpiaUno);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneAl);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.uC_SelezionaEstrazioneDal);
            this.groupBox1.Location = new System.Drawing.Point(14, 48);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1226, 351);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " Parametri ";
            // 
            // comboBoxMesi
            // 
            this.comboBoxMesi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxMesi.FormattingEnabled = true;
            this.comboBoxMesi.Location = new System.Drawing.Point(423, 73);
            this.comboBoxMesi.Name = "comboBoxMesi";
            this.comboBoxMesi.Size = new System.Drawing.Size(150, 23);
            this.comboBoxMesi.TabIndex = 30;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(376, 77);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 15);
            this.label22.TabIndex = 31;
            this.label22.Text = "Mese";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.numericUpDownAbbinamenti);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.numericUpDownAmbate);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Location = new System.Drawing.Point(834, 20);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(358, 70);
            this.groupBox2.TabIndex = 29;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " Giocata ";
            // 
            // numericUpDownAbbinamenti
            // 
            this.numericUpDownAbbinamenti.Location = new System.Drawing.Point(268, 29);
            this.numericUpDownAbbinamenti.Name = "numericUpDownAbbinamenti";
            this.numericUpDownAbbinamenti.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownAbbinamenti.TabIndex = 10;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(180, 31);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(76, 15);
            this.label11.TabIndex = 9;
            this.label11.Text = "Abbinamenti";
            // 
            // numericUpDownAmbate
            // 
            this.numericUpDownAmbate.Location = new System.Drawing.Point(96, 29);
            this.numericUpDownAmbate.Name = "numericUpDownAmbate";
            this.numericUpDownAmbate.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownAmbate.TabIndex = 8;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(7, 31);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(49, 15);
            this.label10.TabIndex = 0;
            this.label10.Text = "Ambate";
            // 
            // numericUpDownColpi
            // 
            this.numericUpDownColpi.Location = new System.Drawing.Point(296, 74);
            this.numericUpDownColpi.Name = "numericUpDownColpi";
            this.numericUpDownColpi.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownColpi.TabIndex = 4;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(242, 77);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(35, 15);
            this.label4.TabIndex = 27;
            this.label4.Text = "Colpi";
            // 
            // numericUpDownSpiaDue
            // 
            this.numericUpDownSpiaDue.Location = new System.Drawing.Point(158, 74);
            this.numericUpDownSpiaDue.Name = "numericUpDownSpiaDue";
            this.numericUpDownSpiaDue.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownSpiaDue.TabIndex = 3;
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.labelCasiInGioco);
            this.panel1.Controls.Add(this.label24);
            this.panel1.Controls.Add(this.labelCasiNegativi);
            this.panel1.Controls.Add(this.label27);
            this.panel1.Controls.Add(this.labelCasiPositivi);
            this.panel1.Controls.Add(this.label25);
            this.panel1.Controls.Add(this.labelCasiGiocabili);
            this.panel1.Controls.Add(this.label23);
            this.panel1.Controls.Add(this.labelUsciteCinquineLung);
            this.panel1.Controls.Add(this.labelUsciteQuaterneLung);
            this.panel1.Controls.Add(this.labelUsciteTerniLung);
            this.panel1.Controls.Add(this.labelUsciteAmbiLung);
            this.panel1.Controls.Add(this.labelUsciteAmbi);
            this.panel1.Controls.Add(this.labelUsciteAmbate);
            this.panel1.Controls.Add(this.label20);
            this.panel1.Controls.Add(this.label19);
            this.panel1.Controls.Add(this.label18);
            this.panel1.Controls.Add(this.label17);
            this.panel1.Controls.Add(this.label16);
            this.panel1.Controls.Add(this.label15);
            this.panel1.Controls.Add(this.label13);
            this.panel1.Location = new System.Drawing.Point(938, 99);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(255, 242);
            this.panel1.TabIndex = 25;
            // 
            // labelCasiInGioco
            // 
            this.labelCasiInGioco.AutoSize = true;
            this.labelCasiInGioco.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiInGioco.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiInGioco.Location = new System.Drawing.Point(183, 221);
            this.labelCasiInGioco.Name = "labelCasiInGioco";
            this.labelCasiInGioco.Size = new System.Drawing.Size(15, 15);
            this.labelCasiInGioco.TabIndex = 20;
            this.labelCasiInGioco.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(9, 221);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(77, 15);
            this.label24.TabIndex = 19;
            this.label24.Text = "Casi in gioco";
            // 
            // labelCasiNegativi
            // 
            this.labelCasiNegativi.AutoSize = true;
            this.labelCasiNegativi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiNegativi.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiNegativi.Location = new System.Drawing.Point(183, 199);
            this.labelCasiNegativi.Name = "labelCasiNegativi";
            this.labelCasiNegativi.Size = new System.Drawing.Size(15, 15);
            this.labelCasiNegativi.TabIndex = 18;
            this.labelCasiNegativi.Text = "0";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(9, 199);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(76, 15);
            this.label27.TabIndex = 17;
            this.label27.Text = "Casi negativi";
            // 
            // labelCasiPositivi
            // 
            this.labelCasiPositivi.AutoSize = true;
            this.labelCasiPositivi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiPositivi.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiPositivi.Location = new System.Drawing.Point(183, 176);
            this.labelCasiPositivi.Name = "labelCasiPositivi";
            this.labelCasiPositivi.Size = new System.Drawing.Size(15, 15);
            this.labelCasiPositivi.TabIndex = 16;
            this.labelCasiPositivi.Text = "0";
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(9, 176);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(71, 15);
            this.label25.TabIndex = 15;
            this.label25.Text = "Casi positivi";
            // 
            // labelCasiGiocabili
            // 
            this.labelCasiGiocabili.AutoSize = true;
            this.labelCasiGiocabili.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelCasiGiocabili.ForeColor = System.Drawing.Color.Blue;
            this.labelCasiGiocabili.Location = new System.Drawing.Point(183, 153);
            this.labelCasiGiocabili.Name = "labelCasiGiocabili";
            this.labelCasiGiocabili.Size = new System.Drawing.Size(15, 15);
            this.labelCasiGiocabili.TabIndex = 14;
            this.labelCasiGiocabili.Text = "0";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 153);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(80, 15);
            this.label23.TabIndex = 13;
            this.label23.Text = "Casi giocabili";
            // 
            // labelUsciteCinquineLung
            // 
            this.labelUsciteCinquineLung.AutoSize = true;
            this.labelUsciteCinquineLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteCinquineLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteCinquineLung.Location = new System.Drawing.Point(183, 130);
            this.labelUsciteCinquineLung.Name = "labelUsciteCinquineLung";
            this.labelUsciteCinquineLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteCinquineLung.TabIndex = 12;
            this.labelUsciteCinquineLung.Text = "0";
            // 
            // labelUsciteQuaterneLung
            // 
            this.labelUsciteQuaterneLung.AutoSize = true;
            this.labelUsciteQuaterneLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteQuaterneLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteQuaterneLung.Location = new System.Drawing.Point(183, 107);
            this.labelUsciteQuaterneLung.Name = "labelUsciteQuaterneLung";
            this.labelUsciteQuaterneLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteQuaterneLung.TabIndex = 11;
            this.labelUsciteQuaterneLung.Text = "0";
            // 
            // labelUsciteTerniLung
            // 
            this.labelUsciteTerniLung.AutoSize = true;
            this.labelUsciteTerniLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteTerniLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteTerniLung.Location = new System.Drawing.Point(183, 84);
            this.labelUsciteTerniLung.Name = "labelUsciteTerniLung";
            this.labelUsciteTerniLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteTerniLung.TabIndex = 10;
            this.labelUsciteTerniLung.Text = "0";
            // 
            // labelUsciteAmbiLung
            // 
            this.labelUsciteAmbiLung.AutoSize = true;
            this.labelUsciteAmbiLung.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbiLung.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbiLung.Location = new System.Drawing.Point(183, 61);
            this.labelUsciteAmbiLung.Name = "labelUsciteAmbiLung";
            this.labelUsciteAmbiLung.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbiLung.TabIndex = 9;
            this.labelUsciteAmbiLung.Text = "0";
            // 
            // labelUsciteAmbi
            // 
            this.labelUsciteAmbi.AutoSize = true;
            this.labelUsciteAmbi.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbi.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbi.Location = new System.Drawing.Point(183, 38);
            this.labelUsciteAmbi.Name = "labelUsciteAmbi";
            this.labelUsciteAmbi.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbi.TabIndex = 8;
            this.labelUsciteAmbi.Text = "0";
            // 
            // labelUsciteAmbate
            // 
            this.labelUsciteAmbate.AutoSize = true;
            this.labelUsciteAmbate.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelUsciteAmbate.ForeColor = System.Drawing.Color.Blue;
            this.labelUsciteAmbate.Location = new System.Drawing.Point(183, 15);
            this.labelUsciteAmbate.Name = "labelUsciteAmbate";
            this.labelUsciteAmbate.Size = new System.Drawing.Size(15, 15);
            this.labelUsciteAmbate.TabIndex = 7;
            this.labelUsciteAmbate.Text = "0";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(9, 130);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(123, 15);
            this.label20.TabIndex = 6;
            this.label20.Text = "Cinquine in lunghetta";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(9, 107);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(125, 15);
            this.label19.TabIndex = 5;
            this.label19.Text = "Quaterne in lunghetta";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(9, 84);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(102, 15);
            this.label18.TabIndex = 4;
            this.label18.Text = "Terni in lunghetta";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(9, 61);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(102, 15);
            this.label17.TabIndex = 3;
            this.label17.Text = "Ambi in lunghetta";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(9, 38);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 15);
            this.label16.TabIndex = 2;
            this.label16.Text = "Ambi";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(9, 15);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(49, 15);
            this.label15.TabIndex = 1;
            this.label15.Text = "Ambate";
            // 
            // label13
            // 
            this.label13.Dock = System.Windows.Forms.DockStyle.Top;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(0, 0);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(253, 15);
            this.label13.TabIndex = 0;
            this.label13.Text = "Riassunto elaborazione";
            this.label13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(789, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(29, 15);
            this.label9.TabIndex = 24;
            this.label9.Text = "casi";
            // 
            // checkBoxConsideraUltimi
            // 
            this.checkBoxConsideraUltimi.AutoSize = true;
            this.checkBoxConsideraUltimi.Location = new System.Drawing.Point(594, 75);
            this.checkBoxConsideraUltimi.Name = "checkBoxConsideraUltimi";
            this.checkBoxConsideraUltimi.Size = new System.Drawing.Size(118, 19);
            this.checkBoxConsideraUltimi.TabIndex = 5;
            this.checkBoxConsideraUltimi.Text = "Considera ultimi ";
            this.checkBoxConsideraUltimi.UseVisualStyleBackColor = true;
            // 
            // numericUpDownUltimiCasi
            // 
            this.numericUpDownUltimiCasi.Location = new System.Drawing.Point(718, 74);
            this.numericUpDownUltimiCasi.Name = "numericUpDownUltimiCasi";
            this.numericUpDownUltimiCasi.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownUltimiCasi.TabIndex = 6;
            // 
            // checkBoxEstrRicTutte
            // 
            this.checkBoxEstrRicTutte.AutoSize = true;
            this.checkBoxEstrRicTutte.Location = new System.Drawing.Point(554, 282);
            this.checkBoxEstrRicTutte.Name = "checkBoxEstrRicTutte";
            this.checkBoxEstrRicTutte.Size = new System.Drawing.Size(53, 19);
            this.checkBoxEstrRicTutte.TabIndex = 12;
            this.checkBoxEstrRicTutte.Text = "Tutte";
            this.checkBoxEstrRicTutte.UseVisualStyleBackColor = true;
            this.checkBoxEstrRicTutte.CheckedChanged += new System.EventHandler(this.checkBoxEstrRicTutte_CheckedChanged);
            // 
            // label8
            // 
            this.label8.Location = new System.Drawing.Point(485, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(66, 76);
            this.label8.TabIndex = 19;
            this.label8.Text = "Estrazione di ricerca";
            // 
            // checkedListBoxRuoteGioco
            // 
            this.checkedListBoxRuoteGioco.CheckOnClick = true;
            this.checkedListBoxRuoteGioco.FormattingEnabled = true;
            this.checkedListBoxRuoteGioco.Location = new System.Drawing.Point(773, 115);
            this.checkedListBoxRuoteGioco.Name = "checkedListBoxRuoteGioco";
            this.checkedListBoxRuoteGioco.Size = new System.Drawing.Size(139, 148);
            this.checkedListBoxRuoteGioco.TabIndex = 11;
            // 
            // checkBoxRuoteGiocoTutte
            // 
            this.checkBoxRuoteGiocoTutte.AutoSize = true;
            this.checkBoxRuoteGiocoTutte.Location = new System.Drawing.Point(773, 282);
            this.checkBoxRuoteGiocoTutte.Name = "checkBoxRuoteGiocoTutte";
            this.checkBoxRuoteGiocoTutte.Size = new System.Drawing.Size(53, 19);
            this.checkBoxRuoteGiocoTutte.TabIndex = 14;
            this.checkBoxRuoteGiocoTutte.Text = "Tutte";
            this.checkBoxRuoteGiocoTutte.UseVisualStyleBackColor = true;
            this.checkBoxRuoteGiocoTutte.CheckedChanged += new System.EventHandler(this.checkBoxRuoteGiocoTutte_CheckedChanged);
            // 
            // checkedListBoxEstrazioniDiRicerca
            // 
            this.checkedListBoxEstrazioniDiRicerca.CheckOnClick = true;
            this.checkedListBoxEstrazioniDiRicerca.FormattingEnabled = true;
            this.checkedListBoxEstrazioniDiRicerca.Location = new System.Drawing.Point(554, 115);
            this.checkedListBoxEstrazioniDiRicerca.Name = "checkedListBoxEstrazioniDiRicerca";
            this.checkedListBoxEstrazioniDiRicerca.Size = new System.Drawing.Size(139, 148);
            this.checkedListBoxEstrazioniDiRicerca.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(724, 115);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(45, 76);
            this.label7.TabIndex = 16;
            this.label7.Text = "Ruote gioco";
            // 
            // checkBoxPosRicercaTutte
            // 
            this.checkBoxPosRicercaTutte.AutoSize = true;
            this.checkBoxPosRicercaTutte.Location = new System.Drawing.Point(321, 282);
            this.checkBoxPosRicercaTutte.Name = "checkBoxPosRicercaTutte";
            this.checkBoxPosRicercaTutte.Size = new System.Drawing.Size(53, 19);
            this.checkBoxPosRicercaTutte.TabIndex = 10;
            this.checkBoxPosRicercaTutte.Text = "Tutte";
            this.checkBoxPosRicercaTutte.UseVisualStyleBackColor = true;
            this.checkBoxPosRicercaTutte.CheckedChanged += new System.EventHandler(this.checkBoxPosRicercaTutte_CheckedChanged);
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(248, 115);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(64, 76);
            this.label6.TabIndex = 13;
            this.label6.Text = "Posizione ricerca spia";
            // 
            // checkedListBoxPosizioneSpia
            // 
            this.checkedListBoxPosizioneSpia.CheckOnClick = true;
            this.checkedListBoxPosizioneSpia.FormattingEnabled = true;
            this.checkedListBoxPosizioneSpia.Location = new System.Drawing.Point(321, 115);
            this.checkedListBoxPosizioneSpia.Name = "checkedListBoxPosizioneSpia";
            this.checkedListBoxPosizioneSpia.Size = new System.Drawing.Size(139, 148);
            this.checkedListBoxPosizioneSpia.TabIndex = 9;
            // 
            // checkBoxTutteRicerca
            // 
            this.checkBoxTutteRicerca.AutoSize = true;
            this.checkBoxTutteRicerca.Location = new System.Drawing.Point(84, 282);
            this.checkBoxTutteRicerca.Name = "checkBoxTutteRicerca";
            this.checkBoxTutteRicerca.Size = new System.Drawing.Size(53, 19);
            this.checkBoxTutteRicerca.TabIndex = 8;
            this.checkBoxTutteRicerca.Text = "Tutte";
            this.checkBoxTutteRicerca.UseVisualStyleBackColor = true;
            this.checkBoxTutteRicerca.CheckedChanged += new System.EventHandler(this.checkBoxTutteRicerca_CheckedChanged);
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(7, 115);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(70, 76);
            this.label5.TabIndex = 10;
            this.label5.Text = "Ruote ricerca spia";
            // 
            // checkedListBoxRuoteRicerca
            // 
            this.checkedListBoxRuoteRicerca.CheckOnClick = true;
            this.checkedListBoxRuoteRicerca.FormattingEnabled = true;
            this.checkedListBoxRuoteRicerca.Location = new System.Drawing.Point(84, 115);
            this.checkedListBoxRuoteRicerca.Name = "checkedListBoxRuoteRicerca";
            this.checkedListBoxRuoteRicerca.Size = new System.Drawing.Size(139, 148);
            this.checkedListBoxRuoteRicerca.TabIndex = 8;
            // 
            // numericUpDownSpiaUno
            // 
            this.numericUpDownSpiaUno.Location = new System.Drawing.Point(84, 74);
            this.numericUpDownSpiaUno.Name = "numericUpDownSpiaUno";
            this.numericUpDownSpiaUno.Size = new System.Drawing.Size(65, 21);
            this.numericUpDownSpiaUno.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(7, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(32, 15);
            this.label3.TabIndex = 4;
            this.label3.Text = "Spia";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(397, 35);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(17, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "al";
            // 
            // uC_SelezionaEstrazioneAl
            // 
            this.uC_SelezionaEstrazioneAl.IdxEstrazione = 0;
            this.uC_SelezionaEstrazioneAl.Location = new System.Drawing.Point(421, 30);
            this.uC_SelezionaEstrazioneAl.Name = "uC_SelezionaEstrazioneAl";
            this.uC_SelezionaEstrazioneAl.Size = new System.Drawing.Size(304, 23);
            this.uC_SelezionaEstrazioneAl.TabIndex = 1;
            this.uC_SelezionaEstrazioneAl.Value = new System.DateTime(((long)(0)));
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(7, 35);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 15);
            this.label1.TabIndex = 1;
            this.label1.Text = "Periodo dal";
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripSeparator1,
            this.toolStripButton2});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(1252, 25);
            this.toolStrip1.TabIndex = 60;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(66, 22);
            this.toolStripButton1.Text = "Elabora";
            this.toolStripButton1.Click += new System.EventHandler(this.toolStripButton1_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(68, 22);
            this.toolStripButton2.Text = "Indietro";
            this.toolStripButton2.Click += new System.EventHandler(this.toolStripButton2_Click);
            // 
            // statusStripStatusMain
            // 
            this.statusStripStatusMain.BackColor = System.Drawing.SystemColors.Control;
            this.statusStripStatusMain.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabelStato,
            this.toolStripProgressBar1});
            this.statusStripStatusMain.Location = new System.Drawing.Point(0, 672);
            this.statusStripStatusMain.Name = "statusStripStatusMain";
            this.statusStripStatusMain.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.statusStripStatusMain.Size = new System.Drawing.Size(1252, 24);
            this.statusStripStatusMain.TabIndex = 61;
            this.statusStripStatusMain.Text = "statusStrip1";
            // 
            // toolStripStatusLabelStato
            // 
            this.toolStripStatusLabelStato.Name = "toolStripStatusLabelStato";
            this.toolStripStatusLabelStato.Size = new System.Drawing.Size(43, 19);
            this.toolStripStatusLabelStato.Text = "Pronto";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(117, 18);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.ForeColor = System.Drawing.Color.Blue;
            this.label12.Location = new System.Drawing.Point(275, 402);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 13);
            this.label12.TabIndex = 63;
            this.label12.Text = "Uscite numero spia:";
            // 
            // labelTotUsciteSpia
            // 
            this.labelTotUsciteSpia.AutoSize = true;
            this.labelTotUsciteSpia.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelTotUsciteSpia.ForeColor = System.Drawing.Color.Blue;
            this.labelTotUsciteSpia.Location = new System.Drawing.Point(399, 402);
            this.labelTotUsciteSpia.Name = "labelTotUsciteSpia";
            this.labelTotUsciteSpia.Size = new System.Drawing.Size(13, 13);
            this.labelTotUsciteSpia.TabIndex = 64;
            this.labelTotUsciteSpia.Text = "0";
            // 
            // labelAmbateCapogioco
            // 
            this.labelAmbateCapogioco.AutoSize = true;
            this.labelAmbateCapogioco.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.labelAmbateCapogioco.ForeColor = System.Drawing.Color.Blue;
            this.labelAmbateCapogioco.Location = new System.Drawing.Point(97, 402);
            this.labelAmbateCapogioco.Name = "labelAmbateCapogioco";
            this.labelAmbateCapogioco.Size = new System.Drawing.Size(13, 13);
            this.labelAmbateCapogioco.TabIndex = 67;
            this.labelAmbateCapogioco.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.ForeColor = System.Drawing.Color.Blue;
            this.label14.Location = new System.Drawing.Point(12, 402);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(60, 13);
            this.label14.TabIndex = 66;
            this.label14.Text = "Capi gioco:";
            // 
            // listViewAmbateCapogioco
            // 
            this.listViewAmbateCapogioco.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader3,
            this.columnHeader4});
            this.listViewAmbateCapogioco.FullRowSelect = true;
            this.listViewAmbateCapogioco.HideSelection = false;
            this.listViewAmbateCapogioco.Location = new System.Drawing.Point(12, 418);
            this.listViewAmbateCapogioco.MultiSelect = false;
            this.listViewAmbateCapogioco.Name = "listViewAmbateCapogioco";
            this.listViewAmbateCapogioco.Size = new System.Drawing.Size(247, 124);
            this.listViewAmbateCapogioco.TabIndex = 65;
            this.listViewAmbateCapogioco.UseCompatibleStateImageBehavior = false;
            this.listViewAmbateCapogioco.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader3
            // 
            this.columnHeader3.Text = "Ambata";
            this.columnHeader3.Width = 80;
            // 
            // columnHeader4
            // 
            this.columnHeader4.Text = "Abbinamenti";
            this.columnHeader4.Width = 120;
            // 
            // dataGridView1
            // 
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Data,
            this.Ruota,
            this.EsitoAmbata,
            this.EsitoAmbi,
            this.EsitoLunghetta});
            this.dataGridView1.Location = new System.Drawing.Point(278, 418);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.Size = new System.Drawing.Size(953, 213);
            this.dataGridView1.TabIndex = 68;
            // 
            // Data
            // 
            this.Data.HeaderText = "Data";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            // 
            // Ruota
            // 
            this.Ruota.HeaderText = "Ruota";
            this.Ruota.Name = "Ruota";
            this.Ruota.ReadOnly = true;
            // 
            // EsitoAmbata
            // 
            this.EsitoAmbata.HeaderText = "Esito ambata";
            this.EsitoAmbata.Name = "EsitoAmbata";
            this.EsitoAmbata.ReadOnly = true;
            this.EsitoAmbata.Width = 200;
            // 
            // EsitoAmbi
            // 
            this.EsitoAmbi.HeaderText = "Esito ambi";
            this.EsitoAmbi.Name = "EsitoAmbi";
            this.EsitoAmbi.ReadOnly = true;
            this.EsitoAmbi.Width = 200;
            // 
            // EsitoLunghetta
            // 
            this.EsitoLunghetta.HeaderText = "Esito lunghetta";
            this.EsitoLunghetta.Name = "EsitoLunghetta";
            this.EsitoLunghetta.ReadOnly = true;
            this.EsitoLunghetta.Width = 250;
            // 
            // buttonExport
            // 
            this.buttonExport.Enabled = false;
            this.buttonExport.Location = new System.Drawing.Point(278, 637);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(150, 32);
            this.buttonExport.TabIndex = 69;
            this.buttonExport.Text = "Esporta come pdf";
            this.buttonExport.UseVisualStyleBackColor = true;
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "pdf";
            this.saveFileDialog1.Filter = "File pdf|*.pdf";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.ForeColor = System.Drawing.Color.Blue;
            this.label21.Location = new System.Drawing.Point(12, 548);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(48, 13);
            this.label21.TabIndex = 71;
            this.label21.Text = "Posizioni";
            // 
            // listViewMiglioriPosizioni
            // 
            this.listViewMiglioriPosizioni.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2,
            this.columnHeader5,
            this.columnHeader6,
            this.columnHeader7,
            this.columnHeader8});
            this.listViewMiglioriPosizioni.FullRowSelect = true;
            this.listViewMiglioriPosizioni.HideSelection = false;
            this.listViewMiglioriPosizioni.Location = new System.Drawing.Point(12, 564);
            this.listViewMiglioriPosizioni.MultiSelect = false;
            this.listViewMiglioriPosizioni.Name = "listViewMiglioriPosizioni";
            this.listViewMiglioriPosizioni.Size = new System.Drawing.Size(247, 105);
            this.listViewMiglioriPosizioni.TabIndex = 70;
            this.listViewMiglioriPosizioni.UseCompatibleStateImageBehavior = false;
            this.listViewMiglioriPosizioni.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Ambata";
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "I";
            this.columnHeader2.Width = 30;
            // 
            // columnHeader5
            // 
            this.columnHeader5.Text = "II";
            this.columnHeader5.Width = 30;
            // 
            // columnHeader6
            // 
            this.columnHeader6.Text = "III";
            this.columnHeader6.Width = 30;
            // 
            // columnHeader7
            // 
            this.columnHeader7.Text = "IV";
            this.columnHeader7.Width = 30;
            // 
            // columnHeader8
            // 
            this.columnHeader8.Text = "V";
            this.columnHeader8.Width = 30;
            // 
            // FormModuloAmboSpia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(226)))), ((int)(((byte)(226)))));
            this.ClientSize = new System.Drawing.Size(1252, 696);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.listViewMiglioriPosizioni);
            this.Controls.Add(this.buttonExport);
            this.Controls.Add(this.dataGridView1);
            this.Controls.Add(this.labelAmbateCapogioco);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.listViewAmbateCapogioco);
            this.Controls.Add(this.labelTotUsciteSpia);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.statusStripStatusMain);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "FormModuloAmboSpia";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Ambo spia";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FormModuloAmboSpia_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAbbinamenti)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownAmbate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownColpi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpiaDue)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownUltimiCasi)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownSpiaUno)).EndInit();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.statusStripStatusMain.ResumeLayout(false);
            this.statusStripStatusMain.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
