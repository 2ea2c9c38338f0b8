using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Cerca i numeri che escono più spesso insieme a un numero dato.
    /// </summary>
    public class Engine
    {
        private readonly ArchivioEstrazioni _archivio;

        public Engine(ArchivioEstrazioni archivio)
        {
            _archivio = archivio;
        }

        /// <summary>
        /// Per le estrazioni da idxDa a idxA sulle ruote date, conta quante volte ogni altro numero
        /// è uscito nella stessa estrazione di numero. Le chiavi escono dalla più frequente; a pari
        /// frequenza, dal numero più basso.
        /// </summary>
        public Dictionary<int, int> CalcolaMigliorAbbinato(int idxDa, int idxA, int numero, List<Ruota> ruote)
        {
            Dictionary<int, int> frequenze = new Dictionary<int, int>();
            for (int idx = idxDa; idx <= idxA; idx++)
            {
                foreach (Ruota ruota in ruote)
                {
                    EstrazioneRuota estrazione = _archivio.GetEstrazioneDelSullaRuotaDi(idx, ruota.Indice);
                    if (estrazione == null || !estrazione.Numeri.Elementi.Contains(numero))
                        continue;
                    foreach (int altro in estrazione.Numeri.Elementi.Where(n => n != numero))
                    {
                        int conta;
                        frequenze.TryGetValue(altro, out conta);
                        frequenze[altro] = conta + 1;
                    }
                }
            }
            return frequenze.OrderByDescending(f => f.Value).ThenBy(f => f.Key).ToDictionary(f => f.Key, f => f.Value);
        }
    }
}
