using System.Collections.Generic;

namespace LottoLibraryDL
{
    /// <summary>
    /// Una ruota del lotto: Indice è la sua posizione in Consts.DictRuote.
    /// </summary>
    public class Ruota
    {
        private readonly string _nome;

        public Ruota(int indice, string nome, string descrizioneCorta)
        {
            Indice = indice;
            _nome = nome;
            DescrizioneCorta = descrizioneCorta;
        }

        public int Indice { get; private set; }

        /// <summary>
        /// La sigla della ruota, per esempio "BA".
        /// </summary>
        public string DescrizioneCorta { get; private set; }

        public override string ToString()
        {
            return _nome;
        }
    }

    public static class Consts
    {
        /// <summary>
        /// Le undici ruote, con Indice da 0 a 10 nell'ordine della lista.
        /// </summary>
        public static readonly List<Ruota> DictRuote = new List<Ruota>
        {
            new Ruota(0, "Bari", "BA"),
            new Ruota(1, "Cagliari", "CA"),
            new Ruota(2, "Firenze", "FI"),
            new Ruota(3, "Genova", "GE"),
            new Ruota(4, "Milano", "MI"),
            new Ruota(5, "Napoli", "NA"),
            new Ruota(6, "Palermo", "PA"),
            new Ruota(7, "Roma", "RM"),
            new Ruota(8, "Torino", "TO"),
            new Ruota(9, "Venezia", "VE"),
            new Ruota(10, "Nazionale", "RN")
        };
    }
}
