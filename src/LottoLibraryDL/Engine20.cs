using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Verifica l'esito di una previsione nei colpi che seguono un concorso.
    /// </summary>
    public class Engine20
    {
        private readonly ArchivioEstrazioni _archivio;

        public Engine20(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        /// <summary>
        /// Le vincite di una previsione, divise per numero di punti.
        /// </summary>
        public class EsitoValutazionePrevisione
        {
            public List<Sortita> ambi = new List<Sortita>();
            public List<Sortita> terni = new List<Sortita>();
            public List<Sortita> quaterne = new List<Sortita>();
            public List<Sortita> cinquine = new List<Sortita>();
        }

        /// <summary>
        /// Controlla le estrazioni da idxEstrazione + 1 a min(idxEstrazione + colpi, idxFine) su
        /// ogni ruota data: dove escono almeno due numeri della previsione aggiunge una sortita
        /// alla lista di quel punteggio. I chiamanti passano sempre false e null ai parametri
        /// riservati.
        /// </summary>
        public EsitoValutazionePrevisione ValutaPrevisione(int idxEstrazione, int colpi, Numeri previsione, List<Ruota> ruote,
            bool riservato, int idxFine, object riservatoUno = null, object riservatoDue = null)
        {
            EsitoValutazionePrevisione esito = new EsitoValutazionePrevisione();
            List<Sortita>[] perPunti = { null, null, esito.ambi, esito.terni, esito.quaterne, esito.cinquine };
            for (int idx = idxEstrazione + 1; idx <= Math.Min(idxEstrazione + colpi, idxFine); idx++)
            {
                foreach (Ruota ruota in ruote)
                {
                    EstrazioneRuota estrazione = _archivio.GetEstrazioneDelSullaRuotaDi(idx, ruota.Indice);
                    if (estrazione == null)
                        continue;
                    List<int> usciti = previsione.Elementi.Where(n => estrazione.Numeri.Elementi.Contains(n)).ToList();
                    if (usciti.Count < 2)
                        continue;
                    Sortita sortita = new Sortita();
                    sortita.Data = estrazione.DataEstrazione;
                    sortita.IdxEstrazione = idx;
                    sortita.IdxRuota = ruota.Indice;
                    sortita.Colpi = idx - idxEstrazione;
                    sortita.Numeri = new Numeri(usciti);
                    perPunti[usciti.Count].Add(sortita);
                }
            }
            return esito;
        }
    }
}
