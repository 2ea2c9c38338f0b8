using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// L'estrazione di una ruota: i cinque numeri nell'ordine di uscita.
    /// </summary>
    public class EstrazioneRuota
    {
        public EstrazioneRuota(DateTime dataEstrazione, Numeri numeri)
        {
            DataEstrazione = dataEstrazione;
            Numeri = numeri;
        }

        public DateTime DataEstrazione { get; private set; }

        public Numeri Numeri { get; private set; }

        /// <summary>
        /// Vero quando ogni numero spia è uscito in una delle posizioni date, contate da 1.
        /// </summary>
        public bool ContainsAll(Numeri spia, List<int> posizioni)
        {
            return spia.Elementi.All(numero => posizioni.Any(posizione => Numeri.Elementi[posizione - 1] == numero));
        }
    }
}
