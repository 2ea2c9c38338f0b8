/*
 * Runs a spy-number search over lotto draws chosen on this form, shows what followed each hit and
 * can export the results as a PDF. PrepareForm fills the controls, and the Elabora button leads to
 * Elabora. Elabora rebuilds _statisticaMetodo, finds the draws where two search wheels share the
 * spy number in the chosen positions, and counts the numbers drawn on the play wheels in the next
 * draws. It keeps the most frequent of those numbers as ambate, each with its partners.
 * VisualizzaAmbate and Statistiche then fill the lists, the grid and the counters. Esporta reads
 * the same state and the grid, so it only makes sense after a run.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using LottoLibraryDL;


namespace LottoSpiato
{
    public partial class FormModuloSpiaUguale : Form
    {
        /// <summary>
        /// State of the latest run. Elabora replaces it at the start of each run, and
        /// VisualizzaAmbate, Statistiche and Esporta read it afterwards. The starting instance is
        /// empty, so nothing reads meaningful data before the first run.
        /// </summary>
        private StatisticaMetodo _statisticaMetodo = new StatisticaMetodo();
                
        #region StatisticiMetodo
        /// <summary>
        /// Holds one run's inputs (draw range, colpi, wheels, spy, positions, days) and its results
        /// (hits, ambate, partners, counters). The counters start at zero only because Elabora
        /// creates a new instance, and Statistiche only ever increments them.
        /// </summary>
        private class StatisticaMetodo
        {
            /// <summary>
            /// Archive draw indices from the two selectors. Every loop in Elabora treats the range
            /// as inclusive at both ends.
            /// </summary>
            public int idxStart = 0;
            public int idxEnd = 0;
            /// <summary>
            /// Number of draws after a hit that are checked for a win, from 1 to 18 as set in
            /// PrepareForm.
            /// </summary>
            public int numColpi = 0;
            public List<Ruota> ruoteRicerca = new List<Ruota>();
            public List<Ruota> ruoteGioco = new List<Ruota>();
            /// <summary>
            /// Elabora puts exactly one element here. A value of 0 switches to any-shared-number
            /// mode.
            /// </summary>
            public Numeri numeriSpia = new Numeri();
            /// <summary>
            /// 1-based draw positions (1 to 5). Elabora subtracts one when it indexes a wheel's
            /// numbers.
            /// </summary>
            public List<int> posizioniNumeriSpia = new List<int>();
            public List<DayOfWeek> giornoEstrazioneRicerca = new List<DayOfWeek>();
            /// <summary>
            /// One entry per draw and wheel pair that met the spy condition, appended in ascending
            /// draw order.
            /// </summary>
            public List<Sortita> usciteNumerospia = new List<Sortita>();
            /// <summary>
            /// Numbers seen after the hits, sorted by number of occurrences (highest first) and cut
            /// to the Ambate setting.
            /// </summary>
            public List<KeyValuePair<int, EsitoNumero>> ambate = new List<KeyValuePair<int, EsitoNumero>>();
            /// <summary>
            /// Partner numbers for each kept ambata. VisualizzaAmbate, Statistiche and Esporta all
            /// look up every ambata here.
            /// </summary>
            public Dictionary<int, Numeri> abbinamentiAmbata = new Dictionary<int, Numeri>();
            public int ambateUscite = 0;
            public int ambiUsciti = 0;
            public int ambiInLunghettaUsciti = 0;
            public int terniInLunghettaUsciti = 0;
            public int quaterneInLunghettaUsciti = 0;
            public int cinquineInLunghettaUsciti = 0;
            /// <summary>
            /// Set by Statistiche to the number of hits left after the optional trim to the last
            /// cases.
            /// </summary>
            public int previsioniGiocabili = 0;
            /// <summary>
            /// Draw index of each winning hit. Only its Count is shown, and it can hold the same
            /// index more than once.
            /// </summary>
            public List<int> casiVincenti = new List<int>();
            /// <summary>
            /// Hits with no win whose window still runs past idxEnd.
            /// </summary>
            public int previsioneInCorso = 0;
        }
        /// <summary>
        /// All occurrences of one number on the play wheels in the windows after the hits. The
        /// count of sortite is the frequency used to rank ambate.
        /// </summary>
        private class EsitoNumero
        {
            public List<Sortita> sortite = new List<Sortita>();
        }
        private class Posizioni
        {
            /// <summary>
            /// Counters for draw positions one to five (indices 0 to 4). Each one counts how often
            /// the ambata came out in that position.
            /// </summary>
            public int[] posizioni = new int[5];
        }
        #endregion


        /// <summary>
        /// InitializeComponent must run first, because PrepareForm fills the controls it creates.
        /// </summary>
        public FormModuloSpiaUguale()
        {
            InitializeComponent();
            PrepareForm();
        }
        #region Visual
        private void PrepareForm()
        {
            // The start selector opens on draw 1 and the end selector on the last draw, so the
            // default range is the whole archive.
            uC_SelezionaEstrazioneDal.Startup(Statiche.archivio, 1, 1);
            uC_SelezionaEstrazioneAl.Startup(Statiche.archivio, Statiche.archivio.NumeroEstrazioni, 1);
            // Colpi can be 1 to 18 and defaults to 9. Elabora and Statistiche use it as the window
            // length after each hit.
            numericUpDownColpi.Minimum = 1;
            numericUpDownColpi.Maximum = 18;
            numericUpDownColpi.Value = 9;
            // Number of ambate to keep, 1 to 5. Elabora trims to it and VisualizzaAmbate stops at
            // it.
            numericUpDownAmbate.Minimum = 1;
            numericUpDownAmbate.Maximum = 5;
            numericUpDownAmbate.Value = 1;
            // Number of partners taken for each ambata, 1 to 8.
            numericUpDownAbbinamenti.Minimum = 1;
            numericUpDownAbbinamenti.Maximum = 8;
            numericUpDownAbbinamenti.Value = 1;
            // The spy number can be 0 to 90. The default 0 selects the mode where any number
            // shared by the two wheels counts as a hit.
            numericUpDownSpiaUno.Minimum = 0;
            numericUpDownSpiaUno.Maximum = 90;
            numericUpDownSpiaUno.Value = 0;
            // How many of the most recent hits to keep. It is read only when the checkbox below is
            // ticked.
            numericUpDownUltimiCasi.Minimum = 1;
            numericUpDownUltimiCasi.Maximum = 100;
            numericUpDownUltimiCasi.Value = 1;
            checkBoxConsideraUltimi.Checked = false;
            // The items are the Ruota objects themselves, so Elabora can cast them back with as
            // Ruota. Two search wheels are pre-checked because a run needs at least two.
            foreach (Ruota r in Consts.DictRuote)
                checkedListBoxRuoteRicerca.Items.Add(r);
            checkedListBoxRuoteRicerca.SetItemChecked(0, true);
            checkedListBoxRuoteRicerca.SetItemChecked(1, true);
            foreach (Ruota r in Consts.DictRuote)
                checkedListBoxRuoteGioco.Items.Add(r);
            checkedListBoxRuoteGioco.SetItemChecked(0, true);
            // The order of these items must stay Monday to Sunday, because Elabora maps indices 0
            // to 6 onto DayOfWeek values by position.
            checkedListBoxEstrazioniDiRicerca.Items.Add("Lunedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Martedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Mercoledì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Giovedì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Venerdì", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Sabato", true);
            checkedListBoxEstrazioniDiRicerca.Items.Add("Domenica", true);
            // Setting Checked raises CheckedChanged, and the handler copies the state to every
            // item in the list.
            checkBoxEstrRicTutte.Checked = true;
            // The item index plus one becomes the draw position, so this order fixes positions 1
            // to 5.
            checkedListBoxPosizioneSpia.Items.Add("Prima", true);
            checkedListBoxPosizioneSpia.Items.Add("Seconda", true);
            checkedListBoxPosizioneSpia.Items.Add("Terza", true);
            checkedListBoxPosizioneSpia.Items.Add("Quarta", true);
            checkedListBoxPosizioneSpia.Items.Add("Quinta", true);
            checkBoxPosRicercaTutte.Checked = true;
            // Putting the all-months entry at index 0 leaves the month names at indices 1 to 12.
            // Elabora compares those indices directly with DateTime.Month.
            comboBoxMesi.Items.Add("--Tutti--");
            for (int i = 1; i <= 12; i++)
            {
                // Month names come from the current culture. The month filter itself depends only
                // on the index.
                comboBoxMesi.Items.Add(System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(i));
            }
            comboBoxMesi.SelectedIndex = 0;
        }
        /// <summary>
        /// Each Tutte checkbox copies its state to every item, so unticking it clears the whole
        /// list.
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
        /// Runs the search on the UI thread with the form disabled and a wait cursor. Hits are
        /// found on pairs of wheels, which is why at least two search wheels are required.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                this.Enabled = false;
                if (checkedListBoxRuoteRicerca.CheckedItems.Count >= 2)
                {
                    Elabora();
                }
                else
                    MessageBox.Show("Occorre selezionare almeno due ruote di ricerca", "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            finally
            {
                // The finally block restores the form and shows the completion message whether
                // Elabora ran, the validation message appeared, or an exception was raised.
                Cursor.Current = Cursors.Default;
                this.Enabled = true;
                MessageBox.Show("Elaborazione terminata", "Informazione", MessageBoxButtons.OK, MessageBoxIcon.Information);

            }
        }
        #endregion


        /// <summary>
        /// Reads every parameter into a new StatisticaMetodo and scans each draw in range for spy
        /// hits on every pair of search wheels. It then collects the play-wheel numbers in the next
        /// numColpi draws, keeps the most frequent ones with their partners, and hands off to the
        /// display methods.
        /// </summary>
        private void Elabora()
        {
            // A fresh instance resets every counter and list from the previous run, which
            // Statistiche depends on. The reassignments that follow replace lists that are already
            // empty.
            _statisticaMetodo = new StatisticaMetodo();
            _statisticaMetodo.idxStart = uC_SelezionaEstrazioneDal.IdxEstrazione;
            _statisticaMetodo.idxEnd = uC_SelezionaEstrazioneAl.IdxEstrazione;
            _statisticaMetodo.numColpi = (int)this.numericUpDownColpi.Value;
            _statisticaMetodo.ruoteRicerca = new List<Ruota>();
            _statisticaMetodo.ruoteGioco = new List<Ruota>();
            _statisticaMetodo.numeriSpia = new Numeri();
            _statisticaMetodo.posizioniNumeriSpia = new List<int>();
            _statisticaMetodo.giornoEstrazioneRicerca = new List<DayOfWeek>();

            // Maps each number drawn after a hit to all its occurrences. It lives only for this
            // run, and only the sorted, trimmed pairs are stored.
            Dictionary<int, EsitoNumero> ambateCapoGioco = new Dictionary<int, EsitoNumero>();


            _statisticaMetodo.numeriSpia.Elementi.Add((int)this.numericUpDownSpiaUno.Value);

            for (int i = 0; i < this.checkedListBoxRuoteRicerca.Items.Count; i++)
            {
                if (checkedListBoxRuoteRicerca.GetItemChecked(i))
                    _statisticaMetodo.ruoteRicerca.Add(checkedListBoxRuoteRicerca.Items[i] as Ruota);
            }
            for (int i = 0; i < this.checkedListBoxRuoteGioco.Items.Count; i++)
            {
                if (checkedListBoxRuoteGioco.GetItemChecked(i))
                    _statisticaMetodo.ruoteGioco.Add(checkedListBoxRuoteGioco.Items[i] as Ruota);
            }
            for (int i = 0; i < this.checkedListBoxPosizioneSpia.Items.Count; i++)
            {
                // Converts the 0-based item index into a 1-based position. For example, ticking
                // Prima and Terza gives positions 1 and 3.
                if (checkedListBoxPosizioneSpia.GetItemChecked(i))
                    _statisticaMetodo.posizioniNumeriSpia.Add(i + 1);
            }
            // Converts ticked day items to DayOfWeek by fixed index, so a draw on an unticked day
            // produces no hit.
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

            // Calcola i casi di numeri spia
            for (int i = _statisticaMetodo.idxStart; i <= _statisticaMetodo.idxEnd; i++)
            {
                // The draw at index i is read only for its date, which the month filter checks.
                EstrazioneData estrazioneData = Statiche.archivio.GetEstrazioneDiIndice(i);
                // Index 0 means all months. Any other index must equal the month, so choosing the
                // third entry keeps only draws with Data.Month equal to 3.
                if ((estrazioneData.Data.Month == this.comboBoxMesi.SelectedIndex) || (comboBoxMesi.SelectedIndex == 0))
                {
                    // Visits each unordered pair of search wheels once. With three wheels the
                    // pairs are (0,1), (0,2) and (1,2).
                    for (int r = 0; r < _statisticaMetodo.ruoteRicerca.Count; r++)
                    {
                        for (int s = r + 1; s < _statisticaMetodo.ruoteRicerca.Count; s++)
                        {
                            Ruota ruota = _statisticaMetodo.ruoteRicerca[r];
                            Ruota ruota2 = _statisticaMetodo.ruoteRicerca[s];
                            if (ruota != ruota2)
                            {
                                // A null result means that wheel has no draw at this index, and
                                // the pair is skipped for that draw.
                                EstrazioneRuota esitoUno = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(i, ruota.Indice);
                                EstrazioneRuota esitoDue = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(i, ruota2.Indice);
                                if (esitoUno != null && esitoDue != null)
                                {
                                    Numeri numCheEscono = new Numeri();
                                    // The day filter uses the date of the first wheel's draw.
                                    DayOfWeek giorno = esitoUno.DataEstrazione.DayOfWeek;
                                    if (_statisticaMetodo.giornoEstrazioneRicerca.Contains(giorno))
                                    {
                                        Numeri numRic1 = new Numeri();
                                        Numeri numRic2 = new Numeri();
                                        // Collects each wheel's numbers at the chosen positions.
                                        // For example, positions 1 and 3 with a draw of 12 45 7 80
                                        // 3 give 12 and 7.
                                        foreach (int num in _statisticaMetodo.posizioniNumeriSpia)
                                        {
                                            numRic1.Elementi.Add(esitoUno.Numeri.Elementi[num - 1]);
                                            numRic2.Elementi.Add(esitoDue.Numeri.Elementi[num - 1]);
                                        }
                                        bool preso = false;
                                        // In any-number mode, a hit is any number found in both
                                        // position sets, and those shared numbers are what the hit
                                        // records.
                                        if (_statisticaMetodo.numeriSpia.Elementi[0] == 0)
                                        {
                                            Numeri limiteNum = null;
                                            if (numRic1.ContainsAtLeastOne(numRic2, out limiteNum))
                                            {
                                                preso = true;
                                                numCheEscono = new Numeri(limiteNum.Key);
                                            }
                                        }
                                        else
                                        {
                                            // With a fixed spy number, a hit needs that number
                                            // within the chosen positions on both wheels.
                                            if (numRic1.Contains(_statisticaMetodo.numeriSpia) && numRic2.Contains(_statisticaMetodo.numeriSpia))
                                            {
                                                preso = true;
                                                numCheEscono = new Numeri(_statisticaMetodo.numeriSpia.Key);
                                            }
                                        }

                                        if (preso)
                                        {
                                            // Records the draw index, date, both wheels and the
                                            // matched numbers. Statistiche later uses these to
                                            // match occurrences and to label the grid row.
                                            Sortita sortita = new Sortita();
                                            sortita.Data = esitoUno.DataEstrazione;
                                            sortita.IdxEstrazione = i;
                                            sortita.IdxRuota = ruota.Indice;
                                            sortita.Numeri = new Numeri(numCheEscono.Key);
                                            _statisticaMetodo.usciteNumerospia.Add(sortita);
                                            sortita.IdxRuotaDue = ruota2.Indice;
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The total is shown before the optional trim, so it can exceed the number of grid
            // rows.
            labelTotUsciteSpia.Text = _statisticaMetodo.usciteNumerospia.Count.ToString();
            if (checkBoxConsideraUltimi.Checked)
            {
                // Hits are in ascending draw order, so removing from the front keeps the latest
                // ones. For example, 30 hits with a limit of 10 drop the first 20.
                while (_statisticaMetodo.usciteNumerospia.Count > this.numericUpDownUltimiCasi.Value && _statisticaMetodo.usciteNumerospia.Count > 0)
                    _statisticaMetodo.usciteNumerospia.RemoveAt(0);
            }
            int idxMin = int.MaxValue;
            int idxMax = int.MinValue;
            // calcolo la frequenza delle ambate;
            // Hits on the same draw share one window, so its occurrences are taken once.
            foreach (Sortita s in _statisticaMetodo.usciteNumerospia.GroupBy(u => u.IdxEstrazione).Select(g => g.First()))
            {
                // Covers the draws after the hit, capped at idxEnd. A hit at 100 with 9 colpi and
                // idxEnd 105 scans draws 101 to 105.
                for (int j = s.IdxEstrazione + 1; j <= Math.Min(s.IdxEstrazione + _statisticaMetodo.numColpi, _statisticaMetodo.idxEnd); j++)
                {
                    // idxMin and idxMax span every window together. If no window has a draw,
                    // ambateCapoGioco stays empty and no ambata is kept, so the sentinel values never
                    // reach CalcolaMigliorAbbinato.
                    if (j < idxMin)
                        idxMin = j;
                    if (j > idxMax)
                        idxMax = j;
                    foreach (Ruota ru in _statisticaMetodo.ruoteGioco)
                    {
                        EstrazioneRuota estrRu = Statiche.archivio.GetEstrazioneDelSullaRuotaDi(j, ru.Indice);
                        if (estrRu != null)
                        {
                            // Every drawn number on every play wheel is counted once per window
                            // that contains the draw. Hits close together count the same draw
                            // more than once.
                            foreach (int num in estrRu.Numeri.Elementi)
                            {
                                EsitoNumero ee = null;
                                ambateCapoGioco.TryGetValue(num, out ee);
                                if (ee == null)
                                {
                                    ee = new EsitoNumero();
                                    ambateCapoGioco.Add(num, ee);
                                }
                                Sortita elemento = new Sortita();
                                // Distance in draws from the hit, so the first draw after the hit
                                // is colpo 1.
                                elemento.Colpi = j - s.IdxEstrazione;
                                elemento.IdxEstrazione = j;
                                elemento.IdxRuota = ru.Indice;
                                elemento.Data = estrRu.DataEstrazione;
                                // DataRiferimento ties this occurrence back to its spy hit by
                                // date. Statistiche matches on it, so all hits on the same date
                                // share these occurrences.
                                elemento.DataRiferimento = s.Data;
                                // Keeps the draw's numbers in their order, so Statistiche can tell
                                // which position the ambata came out in.
                                elemento.Numeri = new Numeri(estrRu.Numeri.Elementi);
                                ee.sortite.Add(elemento);
                            }
                        }
                    }
                }
            }
            // Ranks the numbers by how often they occurred after the hits. List.Sort is unstable,
            // so numbers with equal counts can come out in any order.
            _statisticaMetodo.ambate = (from pair in ambateCapoGioco select pair).ToList();
            _statisticaMetodo.ambate.Sort(delegate(KeyValuePair<int, EsitoNumero> pair1, KeyValuePair<int, EsitoNumero> pair2)
            { return -(pair1.Value.sortite.Count.CompareTo(pair2.Value.sortite.Count)); }
            );
            // Drops the lowest-ranked entries until the count matches the Ambate setting.
            while (_statisticaMetodo.ambate.Count > this.numericUpDownAmbate.Value)
                _statisticaMetodo.ambate.RemoveAt(_statisticaMetodo.ambate.Count - 1);
            foreach (KeyValuePair<int, EsitoNumero> kvp in _statisticaMetodo.ambate)
            {
                // Asks the engine for partner frequencies over the span covered by all the
                // windows, limited to the play wheels.
                Engine motore = new Engine(Statiche.archivio);
                Dictionary<int, int> freqNum = motore.CalcolaMigliorAbbinato(idxMin, idxMax, kvp.Key, _statisticaMetodo.ruoteGioco);
                Numeri abbinate = new Numeri();
                // Takes the first keys in the order the dictionary yields them, up to the
                // Abbinamenti setting. It takes fewer if the dictionary holds fewer.
                int x = 0;
                foreach (int num in freqNum.Keys)
                {
                    abbinate.Elementi.Add(num);
                    x++;
                    if (x == this.numericUpDownAbbinamenti.Value)
                        break;
                }
                // Ambata keys come from a dictionary, so they are distinct and this Add cannot
                // meet a duplicate.
                _statisticaMetodo.abbinamentiAmbata.Add(kvp.Key, abbinate);
            }
            // Both display methods read the state completed above, and Statistiche also fills the
            // counters that Esporta prints.
            VisualizzaAmbate();
            Statistiche();
            // The report reads this run, so export stays off until the first one.
            buttonExport.Enabled = true;

        }
        /// <summary>
        /// Lists each kept ambata with its partners' Key, stops at the Ambate setting, and shows
        /// how many rows were added.
        /// </summary>
        private void VisualizzaAmbate()
        {
            listViewAmbateCapogioco.Items.Clear();
            listViewAmbateCapogioco.BeginUpdate();
            foreach (int ambata in _statisticaMetodo.abbinamentiAmbata.Keys)
            {
                ListViewItem lvi = new ListViewItem();
                lvi.Text = ambata.ToString();
                Numeri n = null;
                // The key comes from the same dictionary, so the lookup always finds its partners.
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(ambata, out n);
                lvi.SubItems.Add(n.Key);
                lvi.Tag = ambata;
                listViewAmbateCapogioco.Items.Add(lvi);
                if (listViewAmbateCapogioco.Items.Count == this.numericUpDownAmbate.Value)
                    break;
            }
            this.labelAmbateCapogioco.Text = listViewAmbateCapogioco.Items.Count.ToString();
            listViewAmbateCapogioco.EndUpdate();
        }
        /// <summary>
        /// For each hit, matches every kept ambata's occurrences by the hit's date and counts their
        /// positions. It then checks each ambo (ambata plus one partner) and the full lunghetta
        /// with Engine20 over numColpi draws from the hit. Every win adds to a counter and to the
        /// hit's grid row. It must run once per run, right after Elabora, because it only adds to
        /// the counters.
        /// </summary>
        private void Statistiche()
        {
            // Rows are set to grow and wrap because the outcome texts hold one line per win.
            dataGridView1.Rows.Clear();
            dataGridView1.AutoSizeRowsMode = DataGridViewAutoSizeRowsMode.AllCells;
            dataGridView1.DefaultCellStyle.WrapMode = DataGridViewTriState.True;
            Dictionary<int, Posizioni> posizioneAmbate = new Dictionary<int, Posizioni>();
            listViewMiglioriPosizioni.Items.Clear();
            listViewMiglioriPosizioni.BeginUpdate();

            // Each remaining hit counts as one playable case.
            _statisticaMetodo.previsioniGiocabili = _statisticaMetodo.usciteNumerospia.Count;
            //Per ciascun numero spia trovato controllo se una delle ambate è uscita. Valuto anche gli ambi e la lunghetta
            foreach (Sortita uscitaNumeroSpia in _statisticaMetodo.usciteNumerospia)
            {
                // Stays at -1 unless some win is found for this hit. Any win sets it to the hit's
                // draw index.
                int idxEstrazioneConVincita = -1;
                Sortita sortitaInStatistica = null;
                int ambata = 0;
                string esitoAmbata = "";
                string esitoAmbi = "";
                string esitoLunghetta = "";
                foreach (KeyValuePair<int, EsitoNumero> valori in _statisticaMetodo.ambate)
                {
                    foreach (Sortita ambataUscita in valori.Value.sortite)
                    {
                        // Matching is by date rather than draw index, so two hits on the same date
                        // receive the same occurrences.
                        if (ambataUscita.DataRiferimento == uscitaNumeroSpia.Data)
                        {
                            // Each line gives the number, the short wheel name, the date and the
                            // colpi count. For example, a hit at draw 500 and an occurrence at
                            // draw 503 end in 3C.
                            esitoAmbata += valori.Key.ToString() + " " + Consts.DictRuote[ambataUscita.IdxRuota].DescrizioneCorta + "  " + ambataUscita.Data.ToShortDateString() + "  " + (ambataUscita.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            ListViewItem elementoPosizionaleAmbate = new ListViewItem();
                            elementoPosizionaleAmbate.Text = uscitaNumeroSpia.Data.ToShortDateString();
                            elementoPosizionaleAmbate.SubItems.Add(Consts.DictRuote[uscitaNumeroSpia.IdxRuota].DescrizioneCorta);
                            ambata = valori.Key;
                            sortitaInStatistica = ambataUscita;
                            if (sortitaInStatistica != null)
                            {
                                elementoPosizionaleAmbate.SubItems.Add(ambata.ToString() + " " + Consts.DictRuote[sortitaInStatistica.IdxRuota].DescrizioneCorta + "  " + sortitaInStatistica.Data.ToShortDateString() + "  " + (sortitaInStatistica.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C");
                                // Counts every matching occurrence, so one hit can add more than
                                // one ambata, for example when the number comes out on two play
                                // wheels.
                                _statisticaMetodo.ambateUscite++;
                                idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                            }
                            // Creates the position counters the first time an ambata comes out.
                            Posizioni pos = null;
                            posizioneAmbate.TryGetValue(valori.Key, out pos);
                            if (pos == null)
                            {
                                pos = new Posizioni();
                                posizioneAmbate.Add(valori.Key, pos);
                            }

                            // Compares the ambata with each of the five drawn positions and
                            // increments the counter at the position where they match.
                            for (int jj = 0; jj < 5; jj++)
                            {
                                if (ambataUscita.Numeri.Elementi[jj] == valori.Key)
                                {
                                    pos.posizioni[jj]++;
                                }
                            }
                        }
                    }
                    Engine20 eng20 = new Engine20(Statiche.archivio);
                    Engine20.EsitoValutazionePrevisione esito = null;
                    Numeri abb = null;
                    // Elabora stored partners for every kept ambata, so abb is found here.
                    _statisticaMetodo.abbinamentiAmbata.TryGetValue(valori.Key,out abb);
                    foreach (int num in abb.Elementi)
                    {
                        // Builds the two-number play of the ambata and one partner. Each ambo win
                        // it returns adds a line and one to ambiUsciti.
                        Numeri ambo = new Numeri();
                        ambo.Elementi.Add(valori.Key);
                        ambo.Elementi.Add(num);
                        esito = eng20.ValutaPrevisione(uscitaNumeroSpia.IdxEstrazione, _statisticaMetodo.numColpi, ambo, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);
                        foreach (Sortita sortitaAmbi in esito.ambi)
                        {
                            esitoAmbi += valori.Key.ToString() + "-" + num.ToString() + " " + Consts.DictRuote[sortitaAmbi.IdxRuota].DescrizioneCorta + "  " + sortitaAmbi.Data.ToShortDateString() + "  " + (sortitaAmbi.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                            _statisticaMetodo.ambiUsciti++;
                            idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                        }
                    }
                    // The lunghetta is the ambata plus all its partners, checked together once.
                    // With a single partner it equals the ambo checked above.
                    Numeri numeriGioco = new Numeri();
                    numeriGioco.Elementi.Add(valori.Key);
                    foreach (int num in abb.Elementi)
                    {
                        numeriGioco.Elementi.Add(num);
                    }
                    // Ambi, terni, quaterne and cinquine returned for the lunghetta each add their
                    // own line and counter.
                    esito = eng20.ValutaPrevisione(uscitaNumeroSpia.IdxEstrazione, _statisticaMetodo.numColpi, numeriGioco, _statisticaMetodo.ruoteGioco, false, _statisticaMetodo.idxEnd, null, null);
                    foreach (Sortita sortitaLunghetta in esito.ambi)
                    {
                        esitoLunghetta += "Ambo: " + sortitaLunghetta.Numeri.Key + " " + Consts.DictRuote[sortitaLunghetta.IdxRuota].DescrizioneCorta + "  " + sortitaLunghetta.Data.ToShortDateString() + "  " + (sortitaLunghetta.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.ambiInLunghettaUsciti++;
                        idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                    }
                    foreach (Sortita sortitaLunghetta in esito.terni)
                    {
                        esitoLunghetta += "Terno: " + sortitaLunghetta.Numeri.Key + " " + Consts.DictRuote[sortitaLunghetta.IdxRuota].DescrizioneCorta + "  " + sortitaLunghetta.Data.ToShortDateString() + "  " + (sortitaLunghetta.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.terniInLunghettaUsciti++;
                        idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                    }
                    foreach (Sortita sortitaLunghetta in esito.quaterne)
                    {
                        esitoLunghetta += "Quaterne: " + sortitaLunghetta.Numeri.Key + " " + Consts.DictRuote[sortitaLunghetta.IdxRuota].DescrizioneCorta + "  " + sortitaLunghetta.Data.ToShortDateString() + "  " + (sortitaLunghetta.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.quaterneInLunghettaUsciti++;
                        idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                    }
                    foreach (Sortita sortitaLunghetta in esito.cinquine)
                    {
                        esitoLunghetta += "Cinquine: " + sortitaLunghetta.Numeri.Key + " " + Consts.DictRuote[sortitaLunghetta.IdxRuota].DescrizioneCorta + "  " + sortitaLunghetta.Data.ToShortDateString() + "  " + (sortitaLunghetta.IdxEstrazione - uscitaNumeroSpia.IdxEstrazione).ToString() + "C" + Environment.NewLine;
                        _statisticaMetodo.cinquineInLunghettaUsciti++;
                        idxEstrazioneConVincita = uscitaNumeroSpia.IdxEstrazione;
                    }
                }
                // -1 means this case produced no win of any kind. A case with no win whose window
                // runs past idxEnd is still in play.
                if (idxEstrazioneConVincita > 0)
                {
                    // One positive case for each winning hit, so hits on the same draw from
                    // different wheel pairs count as many positive cases as playable ones.
                    _statisticaMetodo.casiVincenti.Add(idxEstrazioneConVincita);

                }
                else if (uscitaNumeroSpia.IdxEstrazione + _statisticaMetodo.numColpi > _statisticaMetodo.idxEnd)
                    _statisticaMetodo.previsioneInCorso++;
                // One row per hit: date, the two wheels with the matched numbers, then the ambata,
                // ambi and lunghetta texts.
                dataGridView1.Rows.Add(uscitaNumeroSpia.Data.ToShortDateString(), Consts.DictRuote[uscitaNumeroSpia.IdxRuota].DescrizioneCorta + "-" + Consts.DictRuote[uscitaNumeroSpia.IdxRuotaDue].DescrizioneCorta + " (" + uscitaNumeroSpia.Numeri.Key + ")", esitoAmbata, esitoAmbi, esitoLunghetta);

            }
            // One row per ambata that came out at least once after a hit, with its counts for
            // positions one to five.
            foreach (int key in posizioneAmbate.Keys)
            {
                Posizioni pos = null;
                posizioneAmbate.TryGetValue(key, out pos);
                ListViewItem i0 = new ListViewItem();
                i0.Text = key.ToString();
                i0.SubItems.Add(pos.posizioni[0].ToString());
                i0.SubItems.Add(pos.posizioni[1].ToString());
                i0.SubItems.Add(pos.posizioni[2].ToString());
                i0.SubItems.Add(pos.posizioni[3].ToString());
                i0.SubItems.Add(pos.posizioni[4].ToString());
                listViewMiglioriPosizioni.Items.Add(i0);
            }

            listViewMiglioriPosizioni.EndUpdate();
            // Copies the totals gathered above into the summary labels.
            this.labelUsciteAmbate.Text = _statisticaMetodo.ambateUscite.ToString();
            this.labelUsciteAmbi.Text = _statisticaMetodo.ambiUsciti.ToString();
            this.labelUsciteAmbiLung.Text = _statisticaMetodo.ambiInLunghettaUsciti.ToString();
            this.labelUsciteTerniLung.Text = _statisticaMetodo.terniInLunghettaUsciti.ToString();
            this.labelUsciteQuaterneLung.Text = _statisticaMetodo.quaterneInLunghettaUsciti.ToString();
            this.labelUsciteCinquineLung.Text = _statisticaMetodo.cinquineInLunghettaUsciti.ToString();
            this.labelCasiGiocabili.Text = _statisticaMetodo.previsioniGiocabili.ToString();
            this.labelCasiPositivi.Text = _statisticaMetodo.casiVincenti.Count.ToString();
            // Negatives are what is left after positives and the cases in play. For example, 20
            // playable, 12 positive and 1 in play give 7.
            this.labelCasiNegativi.Text = ((_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count) - _statisticaMetodo.previsioneInCorso).ToString();
            this.labelCasiInGioco.Text = _statisticaMetodo.previsioneInCorso.ToString();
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
        /// KeyPreview is on, so Escape reaches the form even when a child control has focus.
        /// </summary>
        private void FormModuloSpiaUguale_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
                CloseForm();
        }

        private void buttonExport_Click(object sender, EventArgs e)
        {
            // Exports only when the user confirms a file name.
            if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                Esporta(saveFileDialog1.FileName);

            }

        }
        /// <summary>
        /// Writes the current run's parameters, totals and grid rows as an HTML page, then converts
        /// it to a PDF file. It relies on the state left by the last Elabora.
        /// </summary>
        private void Esporta(string fileName)
        {
            

            string giorniEstrazioneRicerca = "";
            // Day names use the Italian culture whatever the current culture is, while the month
            // list uses the current culture.
            System.Globalization.CultureInfo myCI = new System.Globalization.CultureInfo("it-IT");
            // Each list string ends with a trailing separator after its last item.
            foreach (DayOfWeek d in _statisticaMetodo.giornoEstrazioneRicerca)
                giorniEstrazioneRicerca += myCI.DateTimeFormat.GetDayName(d) + " - ";

            string posNumeriSpia="";
            foreach (int p in _statisticaMetodo.posizioniNumeriSpia)
                posNumeriSpia += p.ToString() + " - ";

            string ruoteRicerca = "";
            foreach (Ruota ru in _statisticaMetodo.ruoteRicerca)
                ruoteRicerca += ru.DescrizioneCorta + " - ";

            string ruoteGioco = "";
            foreach (Ruota ru in _statisticaMetodo.ruoteGioco)
                ruoteGioco += ru.DescrizioneCorta + " - ";

            string ambate = "";
            foreach (KeyValuePair<int, EsitoNumero> kvp in _statisticaMetodo.ambate)
            {
                Numeri n = null;
                // Every kept ambata has partners, so the lookup succeeds and the line shows the
                // ambata with its partners' Key.
                _statisticaMetodo.abbinamentiAmbata.TryGetValue(kvp.Key, out n);
                ambate += kvp.Key + " ("+ n.Key+") - ";
            }

            string stampa = "";
            stampa += "<html><head></head><body>";
            stampa += "<table width='100%'>";
            stampa += "<tr><td>Metodologia - Numero spia</td></tr>";
            stampa += "<tr><td>Tipo di ricerca: Uscita del numero spia sulle ruote di ricerca</td></tr>";
            stampa += "<tr><td>Numeri spia da ricercare: " + _statisticaMetodo.numeriSpia.Key + "</td></tr>";
            stampa += "<tr><td>Posizioni di ricerca: " + posNumeriSpia + " </td></tr>";
            stampa += "<tr><td>Estrazioni di ricerca: " + giorniEstrazioneRicerca + " </td></tr>";
            stampa += "<tr><td>Ruote di ricerca: " + ruoteRicerca + " </td></tr>";
            stampa += "<tr><td>Ruote di gioco: " + ruoteGioco + " </td></tr>";
            stampa += "<tr><td>Ambate capogioco (abbinamenti): " + ambate + " </td></tr>";
            stampa += "<tr><td>Colpi di gioco: " + _statisticaMetodo.numColpi.ToString() + " </td></tr>";

            stampa += "<tr><td>&nbsp</td></tr>";

            stampa += "<tr><td>Ambate: " + _statisticaMetodo.ambateUscite.ToString() + " </td></tr>";
            stampa += "<tr><td>Ambi: " + _statisticaMetodo.ambiUsciti.ToString() + " </td></tr>";
            stampa += "<tr><td>Ambi in lunghetta: " + _statisticaMetodo.ambiInLunghettaUsciti.ToString() + " </td></tr>";
            stampa += "<tr><td>Terni in lunghetta: " + _statisticaMetodo.terniInLunghettaUsciti.ToString() + " </td></tr>";
            stampa += "<tr><td>Quaterne in lunghetta: " + _statisticaMetodo.quaterneInLunghettaUsciti.ToString() + " </td></tr>";
            stampa += "<tr><td>Cinquine in lunghetta: " + _statisticaMetodo.cinquineInLunghettaUsciti.ToString() + " </td></tr>";

            stampa += "<tr><td>&nbsp</td></tr>";

            stampa += "<tr><td>Casi giocabili: " + _statisticaMetodo.previsioniGiocabili.ToString() + " </td></tr>";
            stampa += "<tr><td>Casi positivi: " + _statisticaMetodo.casiVincenti.Count.ToString() + " </td></tr>";
            stampa += "<tr><td>Casi negativi: " + ((_statisticaMetodo.previsioniGiocabili - _statisticaMetodo.casiVincenti.Count) - _statisticaMetodo.previsioneInCorso).ToString() + " </td></tr>";
            stampa += "<tr><td>Casi in gioco: " + _statisticaMetodo.previsioneInCorso.ToString() + " </td></tr>";


            stampa += "</table>";
            // The period is printed from the dates of the first and last draw indices of the run.
            stampa += "<p>Compendio statistico dal " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxStart).Data.ToShortDateString() + " al " + Statiche.archivio.GetEstrazioneDiIndice(_statisticaMetodo.idxEnd).Data.ToShortDateString() + "</p>";
            stampa += "<table  width='100%' border='1px solid'>";

            stampa += "<th>Data</th><th>Ruota</th><th>Esito ambata</th><th>Esito ambi</th><th>Esito lunghetta</th>";
            foreach (DataGridViewRow dgvr in dataGridView1.Rows)
            {
                // Rows whose first cell is empty are skipped. The others hold the strings that
                // Statistiche put in each cell.
                if (dgvr.Cells[0].Value != null)
                    stampa += "<tr><td>" + dgvr.Cells[0].Value.ToString() + "&nbsp</td><td>" + dgvr.Cells[1].Value.ToString() + "&nbsp</td><td>" + dgvr.Cells[2].Value.ToString() + "&nbsp</td><td>" + dgvr.Cells[3].Value.ToString() + "&nbsp</td><td>" + dgvr.Cells[4].Value.ToString() + "&nbsp</td></tr>";
            }
            stampa += "</table>";
            stampa += "</body></html>";
            Utility.HtmlConv.PdfConverter pdfConverter = new Utility.HtmlConv.PdfConverter();
            pdfConverter.LicenseKey = "YOUR_PDF_CONVERTER_LICENSE_KEY";
            // The page layout is A4 portrait, fitted to width, with selectable text and embedded
            // fonts.
            pdfConverter.PdfDocumentOptions.PdfPageSize = Utility.HtmlConv.PdfPageSize.A4;
            pdfConverter.PdfDocumentOptions.PdfCompressionLevel = Utility.HtmlConv.PdfCompressionLevel.Normal;
            pdfConverter.PdfDocumentOptions.PdfPageOrientation = Utility.HtmlConv.PDFPageOrientation.Portrait;
            pdfConverter.PdfDocumentOptions.GenerateSelectablePdf = true;
            pdfConverter.PdfDocumentOptions.FitWidth = true;

            pdfConverter.PdfDocumentOptions.EmbedFonts = true;
            pdfConverter.PdfDocumentOptions.LiveUrlsEnabled = true;

            pdfConverter.ScriptsEnabled = true;
            pdfConverter.ActiveXEnabled = true;

            // The PDF allows printing but not content editing.
            pdfConverter.PdfSecurityOptions.CanPrint = true;
            pdfConverter.PdfSecurityOptions.CanEditContent = false;

            pdfConverter.PdfDocumentInfo.AuthorName = "";

            // Converts the HTML string and saves it to the chosen path, then tells the user the
            // export is done.
            pdfConverter.SavePdfFromHtmlStringToFile(stampa, fileName);

            MessageBox.Show("Export terminato");

        }



    }


}
