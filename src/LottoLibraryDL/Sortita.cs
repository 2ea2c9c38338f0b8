using System;

namespace LottoLibraryDL
{
    /// <summary>
    /// Un'uscita: dove e quando sono usciti dei numeri, e a quanti colpi dal caso che la riguarda.
    /// </summary>
    public class Sortita
    {
        public DateTime Data { get; set; }
        /// <summary>
        /// La data dell'uscita della spia a cui si riferisce questa sortita.
        /// </summary>
        public DateTime DataRiferimento { get; set; }
        public int IdxEstrazione { get; set; }
        public int IdxRuota { get; set; }
        public int IdxRuotaDue { get; set; }
        public int Colpi { get; set; }
        public Numeri Numeri { get; set; }
    }
}
