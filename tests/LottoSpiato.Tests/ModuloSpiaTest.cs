/*
 * Tests the single-spy module on the ten-draw test archive. PreparaModulo loads the archive and
 * sets search wheel Cagliari, play wheel Bari and 2 colpi. Each test may then change selections,
 * runs Elabora for spy 7 and reads back labels, list views and grid rows. The export tests reuse
 * PreparaModulo, so changing its settings also shifts their expected report lines.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class ModuloSpiaTest
    {
        private static readonly string N = Environment.NewLine;

        /// <summary>
        /// Spy 7 searched on Cagliari (draws 1, 4, 7 and 10), played on Bari for 2 colpi.
        /// </summary>
        internal static FormModuloSpia PreparaModulo()
        {
            CaricaArchivio();
            FormModuloSpia form = new FormModuloSpia();
            // The tests rely on Spunta leaving exactly the given indices checked, since later
            // calls narrow or restore a list.
            Spunta(form, "checkedListBoxRuoteRicerca", 1);
            Spunta(form, "checkedListBoxRuoteGioco", 0);
            Imposta(form, "numericUpDownColpi", 2);
            return form;
        }

        [Fact]
        public void Elabora_TrovaLeUsciteDellaSpiaEValutaAmbataAmbiECasi()
        {
            FormModuloSpia form = PreparaModulo();

            Invoca(form, "Elabora", 7);

            // 7 came out on Cagliari in draws 1, 4, 7 and 10, giving four hits.
            Assert.Equal("4", Testo(form, "labelTotUsciteSpia"));
            ListViewItem ambata = Campo<ListView>(form, "listViewAmbateCapogioco").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "11", "21" }, ambata.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            ListViewItem posizioni = Campo<ListView>(form, "listViewMiglioriPosizioni").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "11", "2", "1", "0", "0", "0" }, posizioni.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));

            DataGridView griglia = Campo<DataGridView>(form, "dataGridView1");
            Assert.Equal(new[] { Data(1), "CA (7)", "11 BA  " + Data(2) + "  1C" + N + "11 BA  " + Data(3) + "  2C" + N,
                "11-21 BA  " + Data(2) + "  1C" + N, "Ambo: 11-21 BA  " + Data(2) + "  1C" + N }, Riga(griglia, 0));
            // The 2-colpi window after draw 4, draws 5 and 6, yields no win, so the result cells
            // are empty and the case is negative.
            Assert.Equal(new[] { Data(4), "CA (7)", "", "", "" }, Riga(griglia, 1));
            Assert.Equal(new[] { Data(7), "CA (7)", "11 BA  " + Data(8) + "  1C" + N,
                "11-21 BA  " + Data(8) + "  1C" + N, "Ambo: 11-21 BA  " + Data(8) + "  1C" + N }, Riga(griglia, 2));
            // Draw 10 is the last in the archive, so no draw follows it and the case stays in
            // play.
            Assert.Equal(new[] { Data(10), "CA (7)", "", "", "" }, Riga(griglia, 3));

            // The ambata hits are 11 in draws 2, 3 and 8, and the ambo hits are 11-21 in draws 2
            // and 8. Of the four playable cases, draws 1 and 7 are positive, draw 4 is negative
            // and draw 10 is in play.
            Assert.Equal(new[] { "3", "2", "2", "0", "4", "2", "1", "1" }, new[] { "labelUsciteAmbate", "labelUsciteAmbi", "labelUsciteAmbiLung",
                "labelUsciteTerniLung", "labelCasiGiocabili", "labelCasiPositivi", "labelCasiNegativi", "labelCasiInGioco" }.Select(l => Testo(form, l)));
        }

        [Fact]
        public void Elabora_SpiaSuDueRuoteNelloStessoConcorsoContaOgniCasoUnaVolta()
        {
            FormModuloSpia form = PreparaModulo();

            // 7 came out on both Bari and Cagliari in each of its draws.
            Spunta(form, "checkedListBoxRuoteRicerca", 0, 1);
            Invoca(form, "Elabora", 7);

            DataGridView griglia = Campo<DataGridView>(form, "dataGridView1");
            string ambata = "11 BA  " + Data(2) + "  1C" + N + "11 BA  " + Data(3) + "  2C" + N;
            // For the same draw, the Bari row comes before the Cagliari row, and both list the
            // same play window.
            Assert.Equal(new[] { Data(1), "BA (7)", ambata }, Riga(griglia, 0).Take(3));
            Assert.Equal(new[] { Data(1), "CA (7)", ambata }, Riga(griglia, 1).Take(3));
            ListViewItem posizioni = Campo<ListView>(form, "listViewMiglioriPosizioni").Items.Cast<ListViewItem>().Single();
            Assert.Equal(new[] { "11", "4", "2", "0", "0", "0" }, posizioni.SubItems.Cast<ListViewItem.ListViewSubItem>().Select(s => s.Text));
            // Each draw yields a case per wheel, so the counts double: 3 ambata hits become 6, and
            // 4 playable cases with 2 positive become 8 with 4 positive.
            Assert.Equal(new[] { "6", "8", "4" }, new[] { "labelUsciteAmbate", "labelCasiGiocabili", "labelCasiPositivi" }.Select(l => Testo(form, l)));
        }

        [Fact]
        public void Elabora_PosizioniEGiorniDiRicercaFiltranoLeUscite()
        {
            FormModuloSpia form = PreparaModulo();

            // In draw 10 the spy came out second.
            Spunta(form, "checkedListBoxPosizioneSpia", 0);
            Invoca(form, "Elabora", 7);
            // Without the hit of draw 10 only three remain, and none is left in play.
            Assert.Equal("3", Testo(form, "labelTotUsciteSpia"));
            Assert.Equal("0", Testo(form, "labelCasiInGioco"));

            // Every hit fell on a Tuesday.
            Spunta(form, "checkedListBoxPosizioneSpia", 0, 1, 2, 3, 4);
            // Index 1 is left unchecked among the seven days, which the report lists from Monday,
            // so this drops Tuesday.
            Spunta(form, "checkedListBoxEstrazioniDiRicerca", 0, 2, 3, 4, 5, 6);
            Invoca(form, "Elabora", 7);
            Assert.Equal("0", Testo(form, "labelTotUsciteSpia"));
        }

        [Fact]
        public void RicercaDellOttimo_SceglieLaSpiaConPiuCasiPositivi()
        {
            FormModuloSpia form = PreparaModulo();

            // Every number but 7 comes out once on Cagliari, so none can pass its 2 positive cases.
            List<string> messaggi = ChiudiFinestre(() => Campo<ToolStripButton>(form, "toolStripButton3").PerformClick());

            // The optimum search ends with this as its last dialog and leaves the form showing the
            // run for 7: 2 positive cases and four filled grid rows.
            Assert.Equal("Esito calcolo: Il miglior numero spia per i parametri impostati è: 7", messaggi.Last());
            Assert.Equal(7, Campo<NumericUpDown>(form, "numericUpDownSpia").Value);
            Assert.Equal("2", Testo(form, "labelCasiPositivi"));
            Assert.Equal(4, Campo<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>().Count(r => r.Cells[0].Value != null));
        }
    }
}
