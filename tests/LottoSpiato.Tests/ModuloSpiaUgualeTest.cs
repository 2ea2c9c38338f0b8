/*
 * Tests the module that looks for a number drawn on two search wheels in the same draw.
 * PreparaModulo keeps the default search wheels, Bari and Cagliari, and plays on Bari for 2 colpi.
 * Ruote reads the wheel column of the grid, so each test can check which wheel pairs matched. Runs
 * go either through the toolbar button, which collects the dialogs raised, or straight through
 * Elabora.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class ModuloSpiaUgualeTest
    {
        /// <summary>
        /// Searched on Bari and Cagliari, the default wheels; played on Bari for 2 colpi.
        /// </summary>
        private static FormModuloSpiaUguale PreparaModulo()
        {
            CaricaArchivio();
            FormModuloSpiaUguale form = new FormModuloSpiaUguale();
            Spunta(form, "checkedListBoxRuoteGioco", 0);
            Imposta(form, "numericUpDownColpi", 2);
            return form;
        }

        private static string[] Ruote(FormModuloSpiaUguale form)
        {
            // Rows with an empty first cell are skipped, so only rows holding a case are returned,
            // in grid order.
            return Campo<DataGridView>(form, "dataGridView1").Rows.Cast<DataGridViewRow>()
                .Where(r => r.Cells[0].Value != null).Select(r => (string)r.Cells[1].Value).ToArray();
        }

        [Fact]
        public void Elabora_QualsiasiNumeroUscitoSuDueRuote()
        {
            FormModuloSpiaUguale form = PreparaModulo();
            Assert.False(Campo<Button>(form, "buttonExport").Enabled);

            // With the spy number left at its default, the matches include any number; the run
            // raises one completion dialog and enables export.
            List<string> messaggi = ChiudiFinestre(() => Campo<ToolStripButton>(form, "toolStripButton1").PerformClick());

            Assert.Equal(new[] { "Informazione: Elaborazione terminata" }, messaggi);
            Assert.True(Campo<Button>(form, "buttonExport").Enabled);
            Assert.Equal("4", Testo(form, "labelTotUsciteSpia"));
            // In draw 10 both 7 and 49 came out on the two wheels.
            Assert.Equal(new[] { "BA-CA (7)", "BA-CA (7)", "BA-CA (7)", "BA-CA (7-49)" }, Ruote(form));
            Assert.Equal("11", Campo<ListView>(form, "listViewAmbateCapogioco").Items[0].Text);
            Assert.Equal(new[] { "3", "2", "2", "1", "1" }, new[] { "labelUsciteAmbate", "labelUsciteAmbi",
                "labelCasiPositivi", "labelCasiNegativi", "labelCasiInGioco" }.Select(l => Testo(form, l)));
        }

        [Fact]
        public void Elabora_NumeroDatoEOgniCoppiaDiRuote()
        {
            FormModuloSpiaUguale form = PreparaModulo();

            Imposta(form, "numericUpDownSpiaUno", 49);
            Invoca(form, "Elabora");
            Assert.Equal(new[] { "BA-CA (49)" }, Ruote(form));

            // Florence drew only in draw 1, where 7 came out on all three wheels.
            Imposta(form, "numericUpDownSpiaUno", 0);
            Spunta(form, "checkedListBoxRuoteRicerca", 0, 1, 2);
            Invoca(form, "Elabora");
            // Three search wheels give three pairs in draw 1, listed Bari-Cagliari, Bari-Florence
            // and Cagliari-Florence, ahead of the later draws.
            Assert.Equal(new[] { "BA-CA (7)", "BA-FI (7)", "CA-FI (7)", "BA-CA (7)", "BA-CA (7)", "BA-CA (7-49)" }, Ruote(form));
            // Each pair of draw 1 lists its window once, and each wins.
            Assert.Equal("11 BA  " + Data(2) + "  1C" + System.Environment.NewLine + "11 BA  " + Data(3) + "  2C" + System.Environment.NewLine,
                Riga(Campo<DataGridView>(form, "dataGridView1"), 2)[2]);
            // There are 7 ambata hits: each of the three pairs from draw 1 wins in draws 2 and 3
            // (6), plus draw 8 for the case of draw 7. The positive cases are those three pairs
            // and draw 7.
            Assert.Equal(new[] { "7", "4" }, new[] { "labelUsciteAmbate", "labelCasiPositivi" }.Select(l => Testo(form, l)));
        }

        [Fact]
        public void Elabora_ConUnaSolaRuotaDiRicercaAvverteENonElabora()
        {
            FormModuloSpiaUguale form = PreparaModulo();
            Spunta(form, "checkedListBoxRuoteRicerca", 0);

            List<string> messaggi = ChiudiFinestre(() => Campo<ToolStripButton>(form, "toolStripButton1").PerformClick());

            // The warning does not stop the completion dialog, but no search is made, so the hit
            // count stays 0.
            Assert.Equal(new[] { "Attenzione: Occorre selezionare almeno due ruote di ricerca", "Informazione: Elaborazione terminata" }, messaggi);
            Assert.Equal("0", Testo(form, "labelTotUsciteSpia"));
        }
    }
}
