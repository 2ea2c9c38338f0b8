/*
 * Searches the draw archive for the draws where a chosen spy number came out on the chosen search
 * wheels, positions, weekdays and month, and measures what followed on the play wheels in the next
 * colpi draws. Elabora collects the spy hits and counts every number drawn on the play wheels in
 * each hit's window. It keeps the most frequent numbers as ambate and asks Engine for their best
 * pairings. Statistiche then replays each hit through Engine20 to fill the grid, the position list
 * and the summary labels. All runs share the single _statisticaMetodo object, which Elabora
 * replaces each time. Esporta and the best-spy search read it afterwards, so they only make sense
 * after at least one Elabora call.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;
using System.IO.Compression;
using Utility.HtmlConv;

namespace LottoSpiato
{
    public partial class FormModuloSpia : Form
    {
        /// <summary>
        /// Builds the controls, then sets their ranges, defaults and list contents.
        /// </summary>
        public FormModuloSpia()
        {
            InitializeComponent();
            // Must follow InitializeComponent, because every control PrepareForm touches is
            // created there.
            PrepareForm();
        }

        /// <summary>
        /// Sets the starting parameters: the whole archive as the period, all weekdays and all
        /// positions checked, only the first wheel checked in both wheel lists, and every month.
        /// </summary>
        private void PrepareForm()
        {
            // The start picker begins at draw index 1 and the end picker at NumeroEstrazioni, so
            // the default period spans the archive from the first index to the last.
            this.uC_SelezionaEstrazioneDal.Startup(Statiche.archivio, 1, 1);
            this.uC_SelezionaEstrazioneAl.Startup(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, 1);

            // Minimum and Maximum are set before Value on each spinner, because NumericUpDown
            // throws when Value falls outside the current range.
            this.numericUpDownColpi.Minimum = 1;
            this.numericUpDownColpi.Maximum = 15;
            this.numericUpDownColpi.Value = 5;

            // Caps how many of the most frequent numbers Elabora keeps as ambate.
            this.numericUpDownAmbate.Minimum = 1;
            this.numericUpDownAmbate.Maximum = 5;
            this.numericUpDownAmbate.Value = 1;

            // Caps how many pairing numbers are taken for each ambata from Engine's result.
            this.numericUpDownAbbinamenti.Minimum = 1;
            this.numericUpDownAbbinamenti.Maximum = 8;
            this.numericUpDownAbbinamenti.Value = 1;

            // Spy numbers run from 1 to 90, the same range the best-spy search loops over.
            this.numericUpDownSpia.Minimum = 1;
            this.numericUpDownSpia.Maximum = 90;
            this.numericUpDownSpia.Value = 1;

            // Only read when checkBoxConsideraUltimi is checked, to keep the newest N spy hits.
            this.numericUpDownUltimiCasi.Minimum = 1;
            this.numericUpDownUltimiCasi.Maximum = 100;
            this.numericUpDownUltimiCasi.Value = 1;

            this.checkBoxConsideraUltimi.Checked = false;

            // The items are the Ruota objects themselves, not text, so Elabora can cast them back
            // with "as Ruota" and read Indice.
            foreach (Ruota r in Consts.DictRuote)
                this.checkedListBoxRuoteRicerca.Items.Add(r);
            checkedListBoxRuoteRicerca.SetItemChecked(0, true);

            foreach (Ruota r in Consts.DictRuote)
                this.checkedListBoxRuoteGioco.Items.Add(r);
            checkedListBoxRuoteGioco.SetItemChecked(0, true);

            // Elabora maps item indexes 0 to 6 onto Monday to Sunday by position, so these seven
            // items must stay in this order.
            checkedListBoxEstrazioniDiRicerca.Items.Add("Lunedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Martedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Mercoledì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Giovedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Venerdì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Sabato", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Domenica", true);
            // This raises CheckedChanged, which sets every day item to Checked again; the items
            // are already checked, so nothing visible changes.
            checkBoxEstrRicTutte.Checked = true;

            // Elabora stores item index plus one, so "Prima" becomes position 1 and "Quinta"
            // becomes position 5.
            checkedListBoxPosizioneSpia.Items.Add("Prima", true);
            checkedListBoxPosizioneSpia.Items.Add("Seconda", true);
            checkedListBoxPosizioneSpia.Items.Add("Terza", true);
            checkedListBoxPosizioneSpia.Items.Add("Quarta", true);
            checkedListBoxPosizioneSpia.Items.Add("Quinta", true);
            checkBoxPosRicercaTutte.Checked = true;

            // Index 0 means every month, and indexes 1 to 12 line up with DateTime.Month, because
            // Elabora compares Month directly with SelectedIndex.
            comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
            {
                // GetMonthName takes 1 to 12, and the names follow the current UI culture.
                comboBoxMesi.Items.Add(CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            comboBoxMesi.SelectedIndex = 0;
        }

        /// <summary>
        /// Copies the "Tutte" box state onto every search-wheel item, so unchecking it clears the
        /// whole list, including items the user checked by hand.
        /// </summary>
        private void checkBoxTutteRicerca_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxRuoteRicerca.Items.Count; i++)
                this.checkedListBoxRuoteRicerca.SetItemCheckState(i, this.checkBoxTutteRicerca.CheckState);
        }

        /// <summary>
        /// Same propagation for the spy position list; the check box is not three-state, so only
        /// Checked or Unchecked is copied.
        /// </summary>
        private void checkBoxPosRicercaTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxPosizioneSpia.Items.Count; i++)
                this.checkedListBoxPosizioneSpia.SetItemCheckState(i, this.checkBoxPosRicercaTutte.CheckState);
        }

        /// <summary>
        /// Same propagation for the play-wheel list.
        /// </summary>
        private void checkBoxRuoteGiocoTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxRuoteGioco.Items.Count; i++)
                this.checkedListBoxRuoteGioco.SetItemCheckState(i, this.checkBoxRuoteGiocoTutte.CheckState);
        }

        /// <summary>
        /// Same propagation for the weekday list.
        /// </summary>
        private void checkBoxEstrRicTutte_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < this.checkedListBoxEstrazioniDiRicerca.Items.Count; i++)
                this.checkedListBoxEstrazioniDiRicerca.SetItemCheckState(i, this.checkBoxEstrRicTutte.CheckState);
        }

        /// <summary>
        /// Holds the parameters and results of the last run. Elabora replaces it, while Esporta and
        /// the best-spy search read it afterwards.
        /// </summary>
        private StatisticaMetodo _statisticaMetodo = new StatisticaMetodo();
        /// <summary>
        /// Snapshot of one run: the inputs read from the controls, the spy hits, the chosen ambate
        /// with their pairings, and the counters shown in the summary panel.
        /// </summary>
        private class StatisticaMetodo
        {
            /// <summary>
            /// Inclusive draw-index range from the two pickers; idxEnd also cuts off every colpi
            /// window and every Engine20 evaluation.
            /// </summary>
            public int idxStart = 0;
            public int idxEnd = 0;
            /// <summary>
            /// Number of draws after each spy hit that are examined.
            /// </summary>
            public int numColpi = 0;

            public List<Ruota> ruoteRicerca = new List<Ruota>();
            public List<Ruota> ruoteGioco = new List<Ruota>();

            /// <summary>
            /// Holds just the one spy number; Esporta reads it back as Elementi[0].
            /// </summary>
            public Numeri numeriSpia = new Numeri();
            /// <summary>
            /// One-based positions, for example 1 and 3 when "Prima" and "Terza" are checked.
            /// </summary>
            public List<int> posizioniNumeriSpia = new List<int>();
            /// <summary>
            /// Only draws falling on one of these weekdays are searched for the spy.
            /// </summary>
            public List<DayOfWeek> giornoEstrazioneRicerca = new List<DayOfWeek>();


            /// <summary>
            /// One Sortita for each (draw, search wheel) pair where the spy matched, added in
            /// ascending draw order and then in wheel order. Removing from the front therefore
            /// drops the oldest hits.
            /// </summary>
            public List<Sortita> usciteNumerospia = new List<Sortita>();

            /// <summary>
            /// Number-to-appearances pairs, sorted by appearance count in descending order and
            /// trimmed to the ambate spinner value.
            /// </summary>
            public List<KeyValuePair<int, EsitoNumero>> ambate = new List<KeyValuePair<int, EsitoNumero>>();
            /// <summary>
            /// Pairing numbers for each kept ambata. Statistiche and Esporta look up every ambata
            /// here, so every key in ambate must be present.
            /// </summary>
            public Dictionary<int, Numeri> abbinamentiAmbata = new Dictionary<int, Numeri>();

            //dati statistici
            public int ambateUscite = 0;
            /// <summary>
            /// These counters start at zero with each new StatisticaMetodo, which is why Elabora
            /// builds a fresh one on each run.
            /// </summary>
            public int ambiUsciti = 0;
            public int ambiInLunghettaUsciti = 0;
            public int terniInLunghettaUsciti = 0;
            public int quaterneInLunghettaUsciti = 0;
            public int cinquineInLunghettaUsciti = 0;
            /// <summary>
            /// Set to the number of spy hits left after the "last N cases" trim; this is the base
            /// for the negative-case count.
            /// </summary>
            public int previsioniGiocabili = 0;

            /// <summary>
            /// The draw index of each spy hit with at least one win.
            /// </summary>
            public List<int> casiVincenti = new List<int>();
            /// <summary>
            /// Spy hits with no win whose colpi run past idxEnd.
            /// </summary>
            public int previsioneInCorso = 0;
        }

        /// <summary>
        /// Runs one analysis with the spinner's spy number while the form is disabled. The finally
        /// block restores the form and shows the message even when Elabora throws, and the
        /// exception then continues to propagate.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                Elabora((int)this.numericUpDownSpia.Value);
            }
            finally
            {
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Reads the parameters from the controls, finds the spy hits and tallies the numbers drawn
        /// in the colpi windows. It keeps the top ambate with their pairings, then fills the
        /// display through VisualizzaAmbate and Statistiche.
        /// </summary>
        private void Elabora(int spia)
        {
            // A fresh object resets every counter and list, so results never carry over from the
            // previous run.
            this._statisticaMetodo = new StatisticaMetodo();
            this._statisticaMetodo.idxStart = this.uC_SelezionaEstrazioneDal.IdxEstrazione;
            this._statisticaMetodo.idxEnd = this.uC_SelezionaEstrazioneAl.IdxEstrazione;
            this._statisticaMetodo.numColpi = (int)this.numericUpDownColpi.Value;
            this._statisticaMetodo.ruoteRicerca = new List<Ruota>();
            this._statisticaMetodo.ruoteGioco = new List<Ruota>();
            this._statisticaMetodo.numeriSpia = new Numeri();
            this._statisticaMetodo.posizioniNumeriSpia = new List<int>();
            this._statisticaMetodo.giornoEstrazioneRicerca = new List<DayOfWeek>();

            // Maps each number drawn on a play wheel in any window to all of its appearances; the
            // keys become the candidate ambate.
            Dictionary<int, EsitoNumero> ambateCapoGioco = new Dictionary<int, EsitoNumero>();

            this._statisticaMetodo.numeriSpia.Elementi.Add(spia);

            //prendo le ruote di ricerca
            for (int i = 0; i < checkedListBoxRuoteRicerca.Items.Count; i++)
            {
                if (checkedListBoxRuoteRicerca.GetItemChecked(i))
                    _statisticaMetodo.ruoteRicerca.Add(checkedListBoxRuoteRicerca.Items[i] as Ruota);
            }

            //prendo le ruote di gioco
            for (int i = 0; i < checkedListBoxRuoteGioco.Items.Count; i++)
            {
                if (checkedListBoxRuoteGioco.GetItemChecked(i))
                    _statisticaMetodo.ruoteGioco.Add(checkedListBoxRuoteGioco.Items[i] as Ruota);
            }

            //prendo le posizioni ricerca
            for (int i = 0; i < checkedListBoxPosizioneSpia.Items.Count; i++)
            {
                if (checkedListBoxPosizioneSpia.GetItemChecked(i))
                    _statisticaMetodo.posizioniNumeriSpia.Add(i + 1);
            }

            // Converts the weekday check marks, by item position, into DayOfWeek values that can
            // be compared with each draw's date.
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(0)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Monday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(1)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Tuesday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(2)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Wednesday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(3)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Thursday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(4)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Friday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(5)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Saturday);
            if (checkedListBoxEstrazioniDiRicerca.GetItemChecked(6)) _statisticaMetodo.giornoEstrazioneRicerca.Add(DayOfWeek.Sunday);

            // Walks every draw in the inclusive range on every checked search wheel. A null
            // result, meaning no draw for that wheel at that index, is skipped.
            for (int idxEstrazioni = _statisticaMetodo.idxStart; idxEstrazioni <= _statisticaMetodo.idxEnd; idxEstrazioni++)
            {
                foreach (Ruota itemRuotaRicerca in _statisticaMetodo.ruoteRicerca)
                {
                    EstrazioneRuota temp = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(idxEstrazioni, itemRuotaRicerca.Indice);
                    if (temp != null)
                    {
                        // SelectedIndex 0 accepts every month. Otherwise, for example, index 3
                        // keeps only draws whose Month is 3.
                        if (temp.DataEstrazione.Month == comboBoxMesi.SelectedIndex || comboBoxMesi.SelectedIndex == 0)
                        {
                            //controllo giorno di ricerca
                            DayOfWeek giorno = temp.DataEstrazione.DayOfWeek;

                            if (_statisticaMetodo.giornoEstrazioneRicerca.Contains(giorno))
                            { //giorno in ricerca

                                // A hit is recorded when ContainsAll accepts the spy number at the
                                // checked positions. Two search wheels hit in the same draw give
                                // two entries with the same IdxEstrazione.
                                if (temp.ContainsAll(_statisticaMetodo.numeriSpia, _statisticaMetodo.posizioniNumeriSpia))
                                {
                                    Sortita s = new Sortita();
                                    s.Data = temp.DataEstrazione;
                                    s.IdxEstrazione = idxEstrazioni;
                                    s.IdxRuota = itemRuotaRicerca.Indice;
                                    _statisticaMetodo.usciteNumerospia.Add(s);
                                }
                            }
                        }
                    }
                }
            }

            // Shows the count before the "last N" trim, so this figure can exceed the number of
            // rows in the grid.
            labelTotUsciteSpia.Text = _statisticaMetodo.usciteNumerospia.Count.ToString();

            //considero solo ultimi "casi"
            if (this.checkBoxConsideraUltimi.Checked)
            {
                // Drops entries from the front, which holds the oldest. For example, 12 hits with
                // the spinner at 5 removes 7 and keeps the newest 5.
                while (_statisticaMetodo.usciteNumerospia.Count > this.numericUpDownUltimiCasi.Value &&
                        _statisticaMetodo.usciteNumerospia.Count > 0)
                    _statisticaMetodo.usciteNumerospia.RemoveAt(0);
            }

            //calcolo indice minimo e massimo
            int idxMin = System.Int32.MaxValue;
            // Together with idxMin, tracks the span of all draws visited by the colpi windows;
            // this span is the range passed to CalcolaMigliorAbbinato.
            int idxMax = System.Int32.MinValue;


            //calcolo le sortite dell'ambata 
            // Hits on the same draw share one window, so its sortite are taken once.
            foreach (Sortita itemSortitaSpia in _statisticaMetodo.usciteNumerospia.GroupBy(u => u.IdxEstrazione).Select(g => g.First()))
            {
                // The window runs from the draw after the hit up to the hit plus numColpi, cut at
                // idxEnd. For example, a hit at 100 with 5 colpi and idxEnd 103 visits draws 101
                // to 103, and a hit at idxEnd visits none.
                for (int idxColpo = itemSortitaSpia.IdxEstrazione + 1; idxColpo <= Math.Min(itemSortitaSpia.IdxEstrazione + _statisticaMetodo.numColpi, _statisticaMetodo.idxEnd); idxColpo++)
                {
                    if (idxColpo < idxMin) idxMin = idxColpo;
                    if (idxColpo > idxMax) idxMax = idxColpo;

                    foreach (Ruota itemRuotaGioco in _statisticaMetodo.ruoteGioco)
                    {
                        EstrazioneRuota temp = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(idxColpo, itemRuotaGioco.Indice);
                        if (temp != null)
                        {
                            // Every number in the play-wheel draw is recorded. The same number
                            // drawn on two play wheels in one draw adds two sortite, so it weighs
                            // more in the ranking.
                            foreach (int itemNumero in temp.Numeri.Elementi)
                            {
                                EsitoNumero n = null;
                                ambateCapoGioco.TryGetValue(itemNumero, out n);
                                if (n == null)
                                {
                                    n = new EsitoNumero();
                                    ambateCapoGioco.Add(itemNumero, n);
                                }
                                Sortita s = new Sortita();
                                // Distance from the spy hit, from 1 to numColpi.
                                s.Colpi = idxColpo - itemSortitaSpia.IdxEstrazione;
                                s.IdxEstrazione = idxColpo;
                                s.IdxRuota = itemRuotaGioco.Indice;
                                s.Data = temp.DataEstrazione;
                                // The spy hit's date is the only link back to the hit; Statistiche
                                // matches sortite to rows by comparing this value.
                                s.DataRiferimento = itemSortitaSpia.Data;
                                s.Numeri = new Numeri(temp.Numeri.Elementi);
                                n.sortite.Add(s);
                            }
                        }
                    }
                }
            }

            // The negated CompareTo sorts by appearance count from highest to lowest. List.Sort is
            // not stable, so numbers with equal counts can come out in any order.
            _statisticaMetodo.ambate = ambateCapoGioco.ToList(); //trasformo il dizionario in una lista
            //ordino la lista per numero di uscite
            _statisticaMetodo.ambate.Sort((pair1, pair2) => -pair1.Value.sortite.Count.CompareTo(pair2.Value.sortite.Count));

            //elimino dalla lista le ambate in eccesso
            while (_statisticaMetodo.ambate.Count > numericUpDownAmbate.Value)
                _statisticaMetodo.ambate.RemoveAt(_statisticaMetodo.ambate.Count - 1);


            //per le ambate calcolo i migliori abbinamenti
            foreach (var ambata in _statisticaMetodo.ambate)
            {
                // Engine scores pairings for this ambata over idxMin to idxMax on the play wheels.
                // The first keys of its result, in its own enumeration order, become the pairings.
                Engine engine = new Engine(Statiche.archivio);

                Dictionary<int, int> risultato = engine.CalcolaMigliorAbbinato(idxMin, idxMax, ambata.Key, _statisticaMetodo.ruoteGioco);
                Numeri numeri = new Numeri();
                int conta = 0;
                foreach (int keyAmbo in risultato.Keys)
                {
                    numeri.Elementi.Add(keyAmbo);
                    conta++;

                    // Stops once the spinner count is reached; if Engine returns fewer keys, all
                    // of them are taken.
                    if (conta == numericUpDownAbbinamenti.Value)
                        break;
                }
                // Keys are unique here, because ambate was built from a dictionary.
                _statisticaMetodo.abbinamentiAmbata.Add(ambata.Key, numeri);
            }

            //visualizzo le ambate ed i rispettivi abbinamenti
            VisualizzaAmbate();

            // Must run after abbinamentiAmbata is filled, because Statistiche looks up the
            // pairings of every ambata.
            Statistiche();
            // The report reads this run, so export stays off until the first one.
            this.buttonExport.Enabled = true;
        }

        /// <summary>
        /// Lists each kept ambata with the text of its pairings, stopping once the ambate spinner
        /// count is reached; Tag keeps the plain number.
        /// </summary>
        private void VisualizzaAmbate()
        {
            this.listViewAmbateCapogioco.Items.Clear();

            this.listViewAmbateCapogioco.BeginUpdate();

            foreach (int ambata in _statisticaMetodo.abbinamentiAmbata.Keys)
            {
                ListViewItem l = new ListViewItem();
                l.Text = ambata.ToString();
                Numeri n = null;
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(ambata, out n);
                // n is never null here, because Elabora stored a Numeri for each key being
                // enumerated.
                l.SubItems.Add(n.Key);
                l.Tag = ambata;
                this.listViewAmbateCapogioco.Items.Add(l);

                if (this.listViewAmbateCapogioco.Items.Count == numericUpDownAmbate.Value)
                {
                    break;
                }
            }
            // The count comes from the list itself, so it reflects the stop at the spinner value.
            this.labelAmbateCapogioco.Text = this.listViewAmbateCapogioco.Items.Count.ToString();

            this.listViewAmbateCapogioco.EndUpdate();
        }

        /// <summary>
        /// For each spy hit, it builds the ambata, ambo and lunghetta result texts for one grid row
        /// and adds to the run counters. It then tallies the positions where each ambata came out
        /// and writes the summary labels.
        /// </summary>
        private void Statistiche()
        {
            this.dataGridView1.Rows.Clear();
            this.dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            this.dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;

            // Keyed by ambata number; each value counts how often that ambata was drawn at each of
            // the five positions across all matched sortite.
            Dictionary<int, Posizioni> posizioneAmbate = new Dictionary<int, Posizioni>();

            this.listViewMiglioriPosizioni.Items.Clear();
            this.listViewMiglioriPosizioni.BeginUpdate();

            //verifcare se ho eventiali previsioni incomplete
            _statisticaMetodo.previsioniGiocabili = _statisticaMetodo.usciteNumerospia.Count;

            foreach (Sortita itemEsitoNumeroSpia in _statisticaMetodo.usciteNumerospia)
            {
                // Stays -1 when the hit won nothing; any win sets it to the hit's draw index,
                // which marks the case as positive. A hit with no win is counted as still in play
                // only when hit plus numColpi passes idxEnd. For example, a hit at 100 with 5
                // colpi and idxEnd 103 gives 105 > 103.
                int idxEstrazioneConVincita = -1;
                Sortita sortitaAmbata = null;
                int ambataVinta=0;
                string esitoAmbata = "";
                string esitoAmbi = "";
                string esitoLunghetta = "";

                foreach (var itemAmbata in _statisticaMetodo.ambate)
                {
                    foreach (Sortita itemSortita in itemAmbata.Value.sortite)
                    {
                        // Sortite are matched to this spy hit by date alone, not by draw index or
                        // wheel. If the spy came out on two search wheels in the same draw, both
                        // rows pick up the same sortite, and ambateUscite and the position counts
                        // grow for each row.
                        if (itemSortita.DataRiferimento == itemEsitoNumeroSpia.Data)
                        {
                            // Each line reads as ambata, wheel short name, draw date and the
                            // distance in colpi followed by "C". For example, a hit at draw 100
                            // and a sortita at draw 103 end in "3C".
                            esitoAmbata = esitoAmbata + (itemAmbata.Key).ToString() + " " + Consts.DictRuote[itemSortita.IdxRuota].DescrizioneCorta + "  " +
                                itemSortita.Data.ToShortDateString() + "  " +
                                (itemSortita.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;

                            ListViewItem lvi1 = new ListViewItem();
                            lvi1.Text = itemEsitoNumeroSpia.Data.ToShortDateString();
                            lvi1.SubItems.Add(Consts.DictRuote[itemEsitoNumeroSpia.IdxRuota].DescrizioneCorta);
                            ambataVinta = itemAmbata.Key;
                            sortitaAmbata = itemSortita;
                            if (sortitaAmbata != null)
                            {
                                lvi1.SubItems.Add(ambataVinta.ToString() + " " + Consts.DictRuote[sortitaAmbata.IdxRuota].DescrizioneCorta + "  " +
                                                sortitaAmbata.Data.ToShortDateString() + "  " +
                                                (sortitaAmbata.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                                "C"
                                );
                                // Counts every matching sortita, not every hit, so one ambata
                                // drawn in two colpi, or on two play wheels, adds two.
                                _statisticaMetodo.ambateUscite++;
                                idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                            }

                            Posizioni p = null;
                            posizioneAmbate.TryGetValue(itemAmbata.Key, out p);
                            if (p == null)
                            {
                                p = new Posizioni();
                                posizioneAmbate.Add(itemAmbata.Key, p);
                            }
                            // Reads positions 0 to 4 of the drawn numbers. For example, an ambata
                            // drawn as the third number increments posizioni[2].
                            for (int i = 0; i <= 4; i++)
                            {
                                if (itemSortita.Numeri.Elementi[i] == itemAmbata.Key)
                                {
                                    p.posizioni[i]++;
                                }
                            }
                        }
                    }

                    //cerco gli abbinamenti
                    Engine20 engine = new Engine20(Statiche.archivio);
                    // A fresh Engine20 is built for each ambata of each hit; it evaluates from the
                    // hit's draw with the colpi count and play wheels, and stops at idxEnd.
                    Engine20.EsitoValutazionePrevisione risultato = null;

                    Numeri nbAbbinamenti = null;
                    // Elabora stores pairings for every ambata kept in the list, so this lookup
                    // finds an entry.
                    _statisticaMetodo.abbinamentiAmbata.TryGetValue(itemAmbata.Key, out nbAbbinamenti);

                    // Each pairing is tested on its own as a two-number play with the ambata;
                    // every ambo sortita returned adds a text line and one to ambiUsciti.
                    foreach (int ambo in nbAbbinamenti.Elementi)
                    {
                        Numeri n1 = new Numeri();
                        n1.Elementi.Add(itemAmbata.Key);
                        n1.Elementi.Add(ambo);

                        risultato = engine.ValutaPrevisione(itemEsitoNumeroSpia.IdxEstrazione,
                            (int)numericUpDownColpi.Value, n1, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd);

                        foreach (Sortita itemSortitaAmbo in risultato.ambi)
                        {
                            esitoAmbi = esitoAmbi + itemAmbata.Key.ToString() + "-" + ambo.ToString() + " " + Consts.DictRuote[itemSortitaAmbo.IdxRuota].DescrizioneCorta + "  " +
                                itemSortitaAmbo.Data.ToShortDateString() + "  " +
                                (itemSortitaAmbo.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;

                            _statisticaMetodo.ambiUsciti++;
                            idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                        }

                    }


                    //cerco le eventuali lunghette
                    Numeri numeriGioco = new Numeri();
                    // The lunghetta is the ambata plus all of its pairings played as one set. For
                    // example, 45 with pairings 12 and 67 gives {45, 12, 67}, and Engine20 reports
                    // ambi, terni, quaterne and cinquine separately.
                    numeriGioco.Elementi.Add(itemAmbata.Key);
                    foreach (int num in nbAbbinamenti.Elementi)
                    {
                        numeriGioco.Elementi.Add(num);
                    }

                    risultato = engine.ValutaPrevisione(itemEsitoNumeroSpia.IdxEstrazione,
                            (int)numericUpDownColpi.Value, numeriGioco, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd);


                    // Ambo wins inside the lunghetta are counted apart from the single pairings
                    // above, so one drawn pair can add to both ambiUsciti and
                    // ambiInLunghettaUsciti.
                    foreach (Sortita itemSortita in risultato.ambi)
                    {
                        esitoLunghetta = esitoLunghetta + "Ambo: " + itemSortita.Numeri.Key + " " + Consts.DictRuote[itemSortita.IdxRuota].DescrizioneCorta + "  " +
                                itemSortita.Data.ToShortDateString() + "  " +
                                (itemSortita.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;

                        _statisticaMetodo.ambiInLunghettaUsciti++;
                        idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                    }

                    foreach (Sortita itemSortita in risultato.terni)
                    {
                        esitoLunghetta = esitoLunghetta + "Terno: " + itemSortita.Numeri.Key + " " + Consts.DictRuote[itemSortita.IdxRuota].DescrizioneCorta + "  " +
                                itemSortita.Data.ToShortDateString() + "  " +
                                (itemSortita.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;


                        _statisticaMetodo.terniInLunghettaUsciti++;
                        idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                    }

                    foreach (Sortita itemSortita in risultato.quaterne)
                    {
                        esitoLunghetta = esitoLunghetta + "Quaterne: " + itemSortita.Numeri.Key + " " + Consts.DictRuote[itemSortita.IdxRuota].DescrizioneCorta + "  " +
                                itemSortita.Data.ToShortDateString() + "  " +
                                (itemSortita.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;

                        _statisticaMetodo.quaterneInLunghettaUsciti++;
                        idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                    }

                    foreach (Sortita itemSortita in risultato.cinquine)
                    {
                        esitoLunghetta = esitoLunghetta + "Cinquine: " + itemSortita.Numeri.Key + " " + Consts.DictRuote[itemSortita.IdxRuota].DescrizioneCorta + "  " +
                                itemSortita.Data.ToShortDateString() + "  " +
                                (itemSortita.IdxEstrazione - itemEsitoNumeroSpia.IdxEstrazione).ToString() +
                                "C" + Environment.NewLine;

                        _statisticaMetodo.cinquineInLunghettaUsciti++;
                        idxEstrazioneConVincita = itemEsitoNumeroSpia.IdxEstrazione;
                    }

                }

                //verifico se previsione non in gioco
                if (idxEstrazioneConVincita > 0)
                {
                    // One entry for each winning case: two spy hits in the same draw (on
                    // different search wheels) count as two, as in previsioniGiocabili.
                    _statisticaMetodo.casiVincenti.Add(idxEstrazioneConVincita);
                } 
                else
                    if ((itemEsitoNumeroSpia.IdxEstrazione + _statisticaMetodo.numColpi) > _statisticaMetodo.idxEnd)
                        _statisticaMetodo.previsioneInCorso++;


                //visualizzo il punto di gioco
                dataGridView1.Rows.Add(itemEsitoNumeroSpia.Data.ToShortDateString(),
                    Consts.DictRuote[itemEsitoNumeroSpia.IdxRuota].DescrizioneCorta + " (" + _statisticaMetodo.numeriSpia.Key + ")",
                    esitoAmbata,
                    esitoAmbi,
                    esitoLunghetta);
            }

            //gestisco le posizioni
            foreach (int idambata in posizioneAmbate.Keys)
            {
                Posizioni p = null;
                posizioneAmbate.TryGetValue(idambata, out p);

                ListViewItem lvi1 = new ListViewItem();
                lvi1.Text = idambata.ToString();
                lvi1.SubItems.Add(p.posizioni[0].ToString());
                lvi1.SubItems.Add(p.posizioni[1].ToString());
                lvi1.SubItems.Add(p.posizioni[2].ToString());
                lvi1.SubItems.Add(p.posizioni[3].ToString());
                lvi1.SubItems.Add(p.posizioni[4].ToString());

                this.listViewMiglioriPosizioni.Items.Add(lvi1);
            }

            // Pairs with BeginUpdate above, so the list repaints once after all rows are added.
            this.listViewMiglioriPosizioni.EndUpdate();


            //stampo statistica finale
            this.labelUsciteAmbate.Text = _statisticaMetodo.ambateUscite.ToString();
            this.labelUsciteAmbi.Text = _statisticaMetodo.ambiUsciti.ToString();
            this.labelUsciteAmbiLung.Text = _statisticaMetodo.ambiInLunghettaUsciti.ToString();
            this.labelUsciteTerniLung.Text = _statisticaMetodo.terniInLunghettaUsciti.ToString();
            this.labelUsciteQuaterneLung.Text = _statisticaMetodo.quaterneInLunghettaUsciti.ToString();
            this.labelUsciteCinquineLung.Text = _statisticaMetodo.cinquineInLunghettaUsciti.ToString();
            this.labelCasiGiocabili.Text = _statisticaMetodo.previsioniGiocabili.ToString();
            // One entry is added for each winning hit, so this equals the number of positive
            // cases.
            this.labelCasiPositivi.Text = _statisticaMetodo.casiVincenti.Count.ToString();
            // Cases still in play are not negative. Example: 10 playable, 6 positive, 1 in play
            // gives 3 negative.
            this.labelCasiNegativi.Text = (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString();
            this.labelCasiInGioco.Text = _statisticaMetodo.previsioneInCorso.ToString();
        }

        /// <summary>
        /// All appearances of one number across every colpi window of the run; the length of this
        /// list is its ranking score.
        /// </summary>
        private class EsitoNumero
        {
            public List<Sortita> sortite = new List<Sortita>();
        }

        /// <summary>
        /// Index 0 is the first drawn position and index 4 the fifth.
        /// </summary>
        private class Posizioni
        {
            public int[] posizioni = new int[5];
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            CloseForm();
        }

        private void CloseForm()
        {
            this.Close();
        }

        /// <summary>
        /// Escape closes the form from any control, because KeyPreview is on and the form sees keys
        /// first.
        /// </summary>
        private void FormModuloSpia_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        /// <summary>
        /// Exports only when the user confirms a file name in the dialog.
        /// </summary>
        private void buttonExport_Click(object sender, EventArgs e)
        {
            {
                if (this.saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    Esporta(this.saveFileDialog1.FileName);

                }
            }
        }

        /// <summary>
        /// Builds an HTML report from the last run's snapshot and the grid rows and saves it as a
        /// PDF. Because the values come from _statisticaMetodo and not from the controls, edits
        /// made after the run do not appear in the report.
        /// </summary>
        private void Esporta(string fileName)
        {
            string giorni = "";
            CultureInfo itIt = new CultureInfo("it-IT");
            // Day names are always Italian, whatever the UI culture is. Each list is joined with a
            // trailing separator, for example "lunedì - martedì - ".
            foreach (DayOfWeek d in _statisticaMetodo.giornoEstrazioneRicerca)
                giorni += itIt.DateTimeFormat.GetDayName(d) + " - ";

            string posizioni = "";
            foreach (int p in _statisticaMetodo.posizioniNumeriSpia)
            {
                posizioni += p.ToString() + " - ";
            }

            string ruoteRicerca = "";
            foreach (Ruota r in _statisticaMetodo.ruoteRicerca)
            {
                ruoteRicerca += r.DescrizioneCorta + " - ";
            }

            string ruoteGioco = "";
            foreach (Ruota r in _statisticaMetodo.ruoteGioco)
            {
                ruoteGioco += r.DescrizioneCorta + " - ";
            }

            string ambate = "";
            foreach (var itemAmbata in _statisticaMetodo.ambate)
            {
                Numeri n = null;
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(itemAmbata.Key, out n);
                // Each ambata is written with its pairings' Key text in brackets; Elabora stored
                // pairings for every listed ambata.
                ambate += itemAmbata.Key + " (" + n.Key + ") - ";
            }

            string outputTemplate = "";

            Utility.HtmlConv.PdfConverter pdfConverter = new Utility.HtmlConv.PdfConverter();
            pdfConverter.LicenseKey = "YOUR_LICENSE_KEY";
            pdfConverter.PdfDocumentOptions.PdfPageSize = PdfPageSize.Legal;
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

            outputTemplate = "<html><head></head><body>";
            outputTemplate += "<table width='100%'>";
            outputTemplate += "<tr><td>Metodologia - Numero spia</td></tr>";
            outputTemplate += "<tr><td>Tipo di ricerca: Uscita del numero spia sulle ruote di ricerca</td></tr>";
            outputTemplate += "<tr><td>Numero spia da ricercare: " + this._statisticaMetodo.numeriSpia.Elementi[0].ToString() + "</td></tr>";
            outputTemplate += "<tr><td>Posizioni di ricerca: " + posizioni + " </td></tr>";
            outputTemplate += "<tr><td>Estrazioni di ricerca: " + giorni + " </td></tr>";
            outputTemplate += "<tr><td>Ruote di ricerca: " + ruoteRicerca + " </td></tr>";
            outputTemplate += "<tr><td>Ruote di gioco: " + ruoteGioco + " </td></tr>";
            outputTemplate += "<tr><td>Ambate capogioco (abbinamenti): " + ambate + " </td></tr>";
            outputTemplate += "<tr><td>Colpi di gioco: " + this._statisticaMetodo.numColpi.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>&nbsp</td></tr>";
            outputTemplate += "<tr><td>Ambate: " + _statisticaMetodo.ambateUscite.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Ambi: " + _statisticaMetodo.ambiUsciti.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Ambi in lunghetta: " + _statisticaMetodo.ambiInLunghettaUsciti.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Terni in lunghetta: " + _statisticaMetodo.terniInLunghettaUsciti.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Quaterne in lunghetta: " + _statisticaMetodo.quaterneInLunghettaUsciti.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Cinquine in lunghetta: " + _statisticaMetodo.cinquineInLunghettaUsciti.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>&nbsp</td></tr>";
            outputTemplate += "<tr><td>Casi giocabili: " + _statisticaMetodo.previsioniGiocabili.ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Casi positivi: " + _statisticaMetodo.casiVincenti.Count.ToString() + " </td></tr>";
            // Uses the same subtraction as the negative-case label, so the report and the screen
            // agree.
            outputTemplate += "<tr><td>Casi negativi: " + (_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count - _statisticaMetodo.previsioneInCorso).ToString() + " </td></tr>";
            outputTemplate += "<tr><td>Casi in gioco: " + _statisticaMetodo.previsioneInCorso.ToString() + " </td></tr>";
            outputTemplate += "</table>";

            // The period is taken from the archive draws at the run's start and end indexes, not
            // from the pickers' current values.
            outputTemplate += "<p>Compendio statistico dal " + Statiche.archivio.GetEstrazioneDiIndice(this._statisticaMetodo.idxStart).Data.ToShortDateString() +
                " al " + Statiche.archivio.GetEstrazioneDiIndice(this._statisticaMetodo.idxEnd).Data.ToShortDateString() + "</p>";

            outputTemplate += "<table  width='100%' border='1px solid'>";


            outputTemplate += "<th>Data</th>" +
                        "<th>Ruota</th>" +
                        "<th>Esito ambata</th>" +
                        "<th>Esito ambi</th>" +
                        "<th>Esito lunghetta</th>";


            // Rows whose first cell is empty are skipped; the cell text, including its line
            // breaks, is inserted into the HTML as it stands.
            foreach (DataGridViewRow row in dataGridView1.Rows)
            {
                if (row.Cells[0].Value != null)
                    outputTemplate += "<tr><td>" + row.Cells[0].Value.ToString() + "&nbsp</td>" +
                                        "<td>" + row.Cells[1].Value.ToString() + "&nbsp</td>" +
                                        "<td>" + row.Cells[2].Value.ToString() + "&nbsp</td>" +
                                        "<td>" + row.Cells[3].Value.ToString() + "&nbsp</td>" +
                                        "<td>" + row.Cells[4].Value.ToString() + "&nbsp</td></tr>";
            }

            outputTemplate += "</table>";
            outputTemplate += "</body></html>";

            pdfConverter.SavePdfFromHtmlStringToFile(outputTemplate, fileName);

            MessageBox.Show("Export terminato");
        }

        /// <summary>
        /// Runs the full analysis for every spy number from 1 to 90 and keeps the one with the most
        /// winning cases. The strict comparison keeps the lowest number when counts tie.
        /// </summary>
        private void toolStripButton3_Click(object sender, EventArgs e)
        {
            int numS = 0;
            int maxCasiVincenti = 0;

            try
            {
                this.Enabled = false;
                Cursor.Current = Cursors.WaitCursor;

                this.toolStripProgressBar1.Minimum = 1;
                this.toolStripProgressBar1.Maximum = 90;
                for (int n = 1; n <= 90; n++)
                {
                    // The bar's range is 1 to 90, so the current spy number doubles as the
                    // progress value.
                    this.toolStripProgressBar1.Value = n;
                    Cursor.Current = Cursors.WaitCursor;
                    this.Enabled = false;
                    // Each call replaces _statisticaMetodo and redraws the results, so its
                    // winning-case count must be read before the next call.
                    Elabora(n);
                    if (_statisticaMetodo.casiVincenti.Count > maxCasiVincenti)
                    {
                        maxCasiVincenti = _statisticaMetodo.casiVincenti.Count;
                        numS = n;
                    }
                }
            }
            catch(Exception ex)
            {
                // After the error message, the finally block still runs and shows the best number
                // found before the failure.
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Si è verificato un errore" + Environment.NewLine + ex.Message, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
            finally
            {
                // numS is left at 0 when no number wins any case; the spinner's minimum of 1 then
                // leaves its value unchanged.
                if (numS >= this.numericUpDownSpia.Minimum)
                    this.numericUpDownSpia.Value = numS;
                // A final run for the chosen number, so the grid, lists and labels show its
                // results rather than those of spy 90.
                Elabora(numS);
                this.Enabled = true;
                Cursor.Current = Cursors.Default;
                MessageBox.Show("Il miglior numero spia per i parametri impostati è: " + numS.ToString(), "Esito calcolo", MessageBoxButtons.OK);
            }
        }
    }
}
