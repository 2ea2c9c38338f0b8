/*
 * User control that picks a draw of the archive by its 1-based number in a NumericUpDown and shows
 * that draw's date in a label beside it. Startup binds the archive, limits the range from
 * primaEstrazione to the archive's draw count, selects a draw and shows its date. Before Startup,
 * Value returns whatever was assigned to it and the label stays empty. After Startup, every change
 * of the number refreshes the label through ValueChanged.
 */
using System;
using System.Windows.Forms;
using LottoLibraryDL;

namespace LottoLibraryUI.UserControls
{
    /// <summary>
    /// Sceglie un concorso dell'archivio: il numero del concorso con la sua data accanto.
    /// </summary>
    public class UC_SelezionaEstrazione : UserControl
    {
        private NumericUpDown numericUpDownEstrazione;
        private Label labelData;
        private ArchivioEstrazioni _archivio = null;
        private DateTime _data = new DateTime(0);

        public UC_SelezionaEstrazione()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lega il controllo all'archivio e sceglie il concorso idxEstrazione; primaEstrazione è il
        /// primo concorso che il controllo offre.
        /// </summary>
        public void Startup(ArchivioEstrazioni archivio, int idxEstrazione, int primaEstrazione)
        {
            _archivio = archivio;
            // Minimum and Maximum are set before Value, since NumericUpDown throws
            // ArgumentOutOfRangeException for a Value outside its range.
            numericUpDownEstrazione.Minimum = primaEstrazione;
            numericUpDownEstrazione.Maximum = archivio.NumeroEstrazioni;
            numericUpDownEstrazione.Value = idxEstrazione;
            // ValueChanged does not fire when idxEstrazione equals the current value, so the label
            // is refreshed here as well.
            VisualizzaData();
        }

        /// <summary>
        /// Il numero del concorso scelto.
        /// </summary>
        public int IdxEstrazione
        {
            get { return (int)numericUpDownEstrazione.Value; }
            set { numericUpDownEstrazione.Value = value; }
        }

        /// <summary>
        /// La data del concorso scelto. Prima di Startup vale quanto impostato dal designer.
        /// </summary>
        public DateTime Value
        {
            // IdxEstrazione counts from 1, so 1 gives the oldest draw in the archive.
            get { return _archivio == null ? _data : _archivio.GetEstrazioneDiIndice(IdxEstrazione).Data; }
            set { _data = value; }
        }

        private void VisualizzaData()
        {
            if (_archivio != null)
                labelData.Text = Value.ToString("ddd dd/MM/yyyy");
        }

        private void numericUpDownEstrazione_ValueChanged(object sender, EventArgs e)
        {
            VisualizzaData();
        }

        private void InitializeComponent()
        {
            this.numericUpDownEstrazione = new System.Windows.Forms.NumericUpDown();
            this.labelData = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstrazione)).BeginInit();
            this.SuspendLayout();
            // 
            // numericUpDownEstrazione
            // 
            this.numericUpDownEstrazione.Location = new System.Drawing.Point(0, 0);
            this.numericUpDownEstrazione.Name = "numericUpDownEstrazione";
            this.numericUpDownEstrazione.Size = new System.Drawing.Size(80, 23);
            this.numericUpDownEstrazione.TabIndex = 0;
            this.numericUpDownEstrazione.ValueChanged += new System.EventHandler(this.numericUpDownEstrazione_ValueChanged);
            // 
            // labelData
            // 
            this.labelData.Location = new System.Drawing.Point(86, 3);
            this.labelData.Name = "labelData";
            this.labelData.Size = new System.Drawing.Size(215, 17);
            this.labelData.TabIndex = 1;
            // 
            // UC_SelezionaEstrazione
            // 
            this.Controls.Add(this.labelData);
            this.Controls.Add(this.numericUpDownEstrazione);
            this.Name = "UC_SelezionaEstrazione";
            this.Size = new System.Drawing.Size(304, 23);
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownEstrazione)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
