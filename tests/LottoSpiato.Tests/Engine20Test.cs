/*
 * Checks how Engine20 scores a forecast against the test archive on the Bari wheel alone: which
 * hit class a match falls into, and how the end index and the starting draw bound and number the
 * winning draws.
 */
using System.Collections.Generic;
using System.Linq;
using LottoLibraryDL;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class Engine20Test
    {
        [Fact]
        public void ValutaPrevisione_DivideLeVincitePerPuntiNeiColpiFinoAllUltimaEstrazione()
        {
            CaricaArchivio();
            Engine20 engine = new Engine20(Statiche.archivio);
            List<Ruota> bari = new List<Ruota> { Consts.DictRuote[0] };

            // Bari, draw 1: 7 10 20 30 40.
            Engine20.EsitoValutazionePrevisione esito = engine.ValutaPrevisione(0, 1, new Numeri("99-7-10-20"), bari, false, 10);
            // 99 is not drawn, and a three-number match is reported only as a terno, not also as
            // its ambi.
            Assert.Equal("7-10-20", esito.terni.Single().Numeri.Key);
            Assert.Empty(esito.ambi);
            Assert.Single(engine.ValutaPrevisione(0, 1, new Numeri("7-10-20-30"), bari, false, 10).quaterne);
            Assert.Single(engine.ValutaPrevisione(0, 1, new Numeri("40-30-20-10-7"), bari, false, 10).cinquine);

            // 11 and 21 came out together in draws 2 and 8; the last draw checked is idxFine.
            Assert.Equal(new[] { 1 }, engine.ValutaPrevisione(1, 9, new Numeri("11-21"), bari, false, 7).ambi.Select(s => s.Colpi));
            // Colpi count from the first argument, so draw 8 from start 1 is 8 − 1 = 7; with an
            // end of 7 that draw falls outside, leaving only draw 2.
            Sortita ultima = engine.ValutaPrevisione(1, 9, new Numeri("11-21"), bari, false, 8).ambi.Last();
            Assert.Equal(new[] { 8, 7 }, new[] { ultima.IdxEstrazione, ultima.Colpi });
        }
    }
}
