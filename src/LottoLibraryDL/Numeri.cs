using System;
using System.Collections.Generic;
using System.Linq;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un insieme di numeri del lotto, nell'ordine in cui sono stati aggiunti.
    /// </summary>
    public class Numeri
    {
        public List<int> Elementi = new List<int>();

        public Numeri()
        {
        }

        public Numeri(List<int> elementi)
        {
            Elementi = new List<int>(elementi);
        }

        /// <summary>
        /// Legge una chiave nel formato di Key, per esempio "12-34".
        /// </summary>
        public Numeri(string key)
        {
            foreach (string numero in key.Split('-'))
                Elementi.Add(int.Parse(numero));
        }

        /// <summary>
        /// I numeri come testo separati da "-", per esempio "12-34".
        /// </summary>
        public string Key
        {
            get { return string.Join("-", Elementi); }
        }

        /// <summary>
        /// Vero quando ogni numero di n è in questo insieme.
        /// </summary>
        public bool Contains(Numeri n)
        {
            return n.Elementi.All(numero => Elementi.Contains(numero));
        }

        /// <summary>
        /// Restituisce in comuni i numeri di questo insieme presenti anche in n; vero se ce n'è almeno uno.
        /// </summary>
        public bool ContainsAtLeastOne(Numeri n, out Numeri comuni)
        {
            comuni = new Numeri(Elementi.Where(numero => n.Elementi.Contains(numero)).ToList());
            return comuni.Elementi.Count > 0;
        }
    }
}
