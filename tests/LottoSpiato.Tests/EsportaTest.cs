/*
 * Exercises the PDF export of the spy and paired-spy modules. Each test runs a search on a form,
 * writes its report to a temporary file through the form's Esporta method, then reads the text
 * back with PdfPig and checks the parameter, counter and grid lines. The export button stays
 * disabled until a run has produced results.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using UglyToad.PdfPig;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class EsportaTest
    {
        /// <summary>
        /// Exports the form's report and reads it back as lines of words, top to bottom.
        /// </summary>
        private static List<string> Esporta(Form form)
        {
            string file = Path.GetTempFileName();
            // Export must raise exactly one confirmation dialog; any other message, such as an
            // error, fails here.
            Assert.Equal(new[] { ": Export terminato" }, ChiudiFinestre(() => Invoca(form, "Esporta", file)));
            // Words are grouped by the baseline of their first letter and ordered by descending Y,
            // because PDF coordinates grow upward. Words within a line are joined left to right
            // with single spaces, so the double spaces of the grid cells read back as one.
            using (PdfDocument pdf = PdfDocument.Open(file))
                return pdf.GetPages().SelectMany(p => p.GetWords()
                    .GroupBy(w => w.Letters[0].StartBaseLine.Y)
                    .OrderByDescending(g => g.Key)
                    .Select(g => string.Join(" ", g.OrderBy(w => w.BoundingBox.Left).Select(w => w.Text)))).ToList();
        }

        [Fact]
        public void Esporta_IlReportPdfRiportaParametriContatoriERigheDellaGriglia()
        {
            FormModuloSpia form = ModuloSpiaTest.PreparaModulo();
            // Before a run there is nothing to report.
            Assert.False(Campo<Button>(form, "buttonExport").Enabled);
            Invoca(form, "Elabora", 7);
            Assert.True(Campo<Button>(form, "buttonExport").Enabled);

            List<string> righe = Esporta(form);

            Assert.Contains("Numero spia da ricercare: 7", righe);
            Assert.Contains("Estrazioni di ricerca: lunedì - martedì - mercoledì - giovedì - venerdì - sabato - domenica -", righe);
            Assert.Contains("Ambate capogioco (abbinamenti): 11 (21) -", righe);
            Assert.Contains("Casi positivi: 2", righe);
            Assert.Contains("Casi negativi: 1", righe);
            Assert.Contains("Compendio statistico dal " + Data(1) + " al " + Data(10), righe);
            Assert.Contains("Data Ruota Esito ambata Esito ambi Esito lunghetta", righe);
            // A grid row whose cells hold several lines spills onto later text lines. The row for
            // draw 1 takes this line and the next, which carries the second ambata win, and the
            // empty row of draw 4 follows.
            int prima = righe.IndexOf(Data(1) + " CA (7) 11 BA " + Data(2) + " 1C 11-21 BA " + Data(2) + " 1C Ambo: 11-21 BA " + Data(2) + " 1C");
            Assert.Equal("11 BA " + Data(3) + " 2C", righe[prima + 1]);
            Assert.Equal(Data(4) + " CA (7)", righe[prima + 2]);
            Assert.Equal(Data(10) + " CA (7)", righe.Last());
        }

        [Fact]
        public void Esporta_AmboSpiaNonContaTraINegativiIlCasoInGioco()
        {
            CaricaArchivio();
            FormModuloAmboSpia form = new FormModuloAmboSpia();
            Assert.False(Campo<Button>(form, "buttonExport").Enabled);
            Spunta(form, "checkedListBoxRuoteRicerca", 1);
            Imposta(form, "numericUpDownSpiaUno", 7);
            Imposta(form, "numericUpDownSpiaDue", 49);
            // 7 and 49 came out together on Cagliari only in the last draw, still in play.
            Invoca(form, "Elabora");

            List<string> righe = Esporta(form);

            // The form label and the report must agree on the count.
            Assert.Equal("0", Testo(form, "labelCasiNegativi"));
            Assert.Contains("Casi negativi: 0", righe);
            Assert.Contains("Casi in gioco: 1", righe);
        }
    }
}
