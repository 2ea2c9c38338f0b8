/*
 * Checks that the two draw selectors of the spy module start at the first and last draws of the
 * archive, and that narrowing them limits the search to that period.
 */
using System.Windows.Forms;
using LottoLibraryUI.UserControls;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class SelezionaEstrazioneTest
    {
        [Fact]
        public void Periodo_DalEAlDecidonoLeEstrazioniStudiate()
        {
            CaricaArchivio();
            FormModuloSpia form = new FormModuloSpia();
            UC_SelezionaEstrazione dal = Campo<UC_SelezionaEstrazione>(form, "uC_SelezionaEstrazioneDal");
            UC_SelezionaEstrazione al = Campo<UC_SelezionaEstrazione>(form, "uC_SelezionaEstrazioneAl");
            Assert.Equal(1, dal.IdxEstrazione);
            Assert.Equal(10, al.IdxEstrazione);
            Spunta(form, "checkedListBoxRuoteRicerca", 1);

            dal.IdxEstrazione = 2;
            al.IdxEstrazione = 9;
            Invoca(form, "Elabora", 7);

            // Of the hits in draws 1, 4, 7 and 10, only 4 and 7 fall in the period.
            Assert.Equal("2", Testo(form, "labelTotUsciteSpia"));
            // Setting IdxEstrazione also moves the date Value and the label of the selector to
            // that draw.
            Assert.Equal(Statiche.archivio.GetEstrazioneDiIndice(2).Data, dal.Value);
            Assert.Equal(Statiche.archivio.GetEstrazioneDiIndice(9).Data, al.Value);
            Assert.Contains("04/01/2024", Campo<Label>(dal, "labelData").Text);
        }
    }
}
