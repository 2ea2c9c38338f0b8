/*
 * Tests start-up and licence gating. One test points the per-user data folder at a temporary copy
 * of the test archive, runs the private start-up routine and checks what it loaded. The other
 * shows that, without a licence, each of three toolbar modules answers a click with the same
 * single warning.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static LottoSpiato.Tests.Aiuti;

namespace LottoSpiato.Tests
{
    public class AvvioTest
    {
        [Fact]
        public void Startup_CaricaLArchivioDellUtenteERifiutaLaLicenza()
        {
            // Under Mono the local application data folder is $XDG_DATA_HOME.
            string dati = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());
            Directory.CreateDirectory(Path.Combine(dati, "LottoSpiato40"));
            File.Copy(ArchivioProva, Path.Combine(dati, "LottoSpiato40", "archivio_lotto.txt"));
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dati);

            // Startup is private and static, so it is found by reflection and invoked with no
            // target and no arguments; the folder, archive copy and variable above must already
            // exist when it runs.
            typeof(FormMain).Assembly.GetType("LottoSpiato.Program").GetMethod("Startup", BindingFlags.Static | BindingFlags.NonPublic).Invoke(null, null);

            // The test archive holds ten draws indexed from 1, so index 10 is the latest draw.
            Assert.Equal(10, Statiche.archivio.NumeroEstrazioni);
            Assert.Equal(new DateTime(2024, 1, 23), Statiche.archivio.GetEstrazioneDiIndice(10).Data);
            Assert.False(Statiche.licenziato);
            using (FormMain main = new FormMain())
                Assert.Equal("LottoSpiato", main.Text);
        }

        [Fact]
        public void FormMain_SenzaLicenzaIModuliRestanoBloccati()
        {
            CaricaArchivio();
            Statiche.licenziato = false;
            using (FormMain main = new FormMain())
            {
                // Each click must raise exactly one dialog, the registration warning, and nothing
                // else.
                foreach (string pulsante in new[] { "toolStripButtonSpia", "toolStripButtonSpiaUguale", "toolStripButtonAmboSpia" })
                    Assert.Equal(new[] { "Attenzione: Questo modulo richiede la versione registrata del programma" },
                        ChiudiFinestre(() => Campo<ToolStripButton>(main, pulsante).PerformClick()));
            }
        }
    }
}
