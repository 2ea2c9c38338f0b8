/*
 * Runs the paired-spy module with spies 7 and 60 searched on Cagliari and played on Bari for 2
 * colpi. It checks the chosen ambata, its pairing, the grid row of the single case and the result
 * counters.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class ModuloAmboSpiaTest
    {
        [Fact]
        public void Elabora_AmboSpiaSceglieAmbataEAbbinamentoEValutaIlCaso()
        {
            string n = Environment.NewLine;
            CaricaArchivio();
            FormModuloAmboSpia form = new FormModuloAmboSpia();
            Spunta(form, "checkedListBoxRuoteRicerca", 1);
            Spunta(form, "checkedListBoxRuoteGioco", 0);
            Imposta(form, "numericUpDownColpi", 2);
            Imposta(form, "numericUpDownSpiaUno", 7);
            Imposta(form, "numericUpDownSpiaDue", 60);

            Invoca(form, "Elabora");

            // 7 and 60 came out together on Cagliari only in draw 1. In draws 2 and 3 only 11 came
            // out twice; beside it every number came out once, so the lowest, 12, is its pairing.
            Assert.Equal("1", Testo(form, "labelTotUsciteSpia"));
            Assert.Equal("12", Campo<ListView>(form, "listViewAmbateCapogioco").Items[0].SubItems[1].Text);
            Assert.Equal(new[] { Data(1), "CA (7-60)", "11 BA  " + Data(2) + "  1C" + n + "11 BA  " + Data(3) + "  2C" + n,
                "11-12 BA  " + Data(3) + "  2C" + n, "Ambo: 11-12 BA  " + Data(3) + "  2C" + n },
                Riga(Campo<DataGridView>(form, "dataGridView1"), 0));
            // Ambata 11 wins twice (draws 2 and 3) but ambo 11-12 only in draw 3, so there is one
            // ambo hit; the lone case is positive, with none negative or in play.
            Assert.Equal(new[] { "2", "1", "1", "1", "1", "0", "0" }, new[] { "labelUsciteAmbate", "labelUsciteAmbi", "labelUsciteAmbiLung",
                "labelCasiGiocabili", "labelCasiPositivi", "labelCasiNegativi", "labelCasiInGioco" }.Select(l => Testo(form, l)));
        }
    }
}
