using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un concorso: la sua data e l'estrazione di ogni ruota, null dove la ruota non ha estratto.
    /// </summary>
    public class EstrazioneData
    {
        public EstrazioneData(DateTime data)
        {
            Data = data;
        }

        public DateTime Data { get; private set; }

        internal EstrazioneRuota[] Ruote = new EstrazioneRuota[Consts.DictRuote.Count];
    }

    /// <summary>
    /// L'archivio delle estrazioni, letto da un file di testo con una riga per ruota e concorso:
    /// data (yyyy/MM/dd), sigla della ruota e i cinque numeri nell'ordine di uscita, separati da
    /// tabulazioni. I concorsi sono numerati da 1, dal più vecchio, una volta per data.
    /// </summary>
    public class ArchivioEstrazioni
    {
        private readonly List<EstrazioneData> _estrazioni = new List<EstrazioneData>();

        public ArchivioEstrazioni(string fileName, bool caricaSubito)
        {
            foreach (string riga in File.ReadAllLines(fileName))
            {
                string[] campi = riga.Split('\t');
                DateTime data = DateTime.ParseExact(campi[0], "yyyy/MM/dd", CultureInfo.InvariantCulture);
                Ruota ruota = Consts.DictRuote.First(r => r.DescrizioneCorta == campi[1]);
                Numeri numeri = new Numeri(campi.Skip(2).Take(5).Select(int.Parse).ToList());

                if (_estrazioni.Count == 0 || _estrazioni[_estrazioni.Count - 1].Data != data)
                    _estrazioni.Add(new EstrazioneData(data));
                _estrazioni[_estrazioni.Count - 1].Ruote[ruota.Indice] = new EstrazioneRuota(data, numeri);
            }
        }

        public int NumeroEstrazioni
        {
            get { return _estrazioni.Count; }
        }

        /// <summary>
        /// Il concorso di indice idx, contato da 1.
        /// </summary>
        public EstrazioneData GetEstrazioneDiIndice(int idx)
        {
            return _estrazioni[idx - 1];
        }

        /// <summary>
        /// L'estrazione della ruota nel concorso idx, o null se quella ruota non ha estratto.
        /// </summary>
        public EstrazioneRuota GetEstrazioneDelSullaRuotaDi(int idx, int indiceRuota)
        {
            return _estrazioni[idx - 1].Ruote[indiceRuota];
        }
    }
}
