namespace LottoSpiato
{
    partial class FormMain
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonSpia = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonSpiaUguale = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonAmboSpia = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonEsci = new System.Windows.Forms.ToolStripButton();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonSpia,
            this.toolStripButtonSpiaUguale,
            this.toolStripButtonAmboSpia,
            this.toolStripSeparator1,
            this.toolStripButtonEsci});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(640, 25);
            this.toolStrip1.TabIndex = 0;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripButtonSpia
            // 
            this.toolStripButtonSpia.Name = "toolStripButtonSpia";
            this.toolStripButtonSpia.Size = new System.Drawing.Size(34, 22);
            this.toolStripButtonSpia.Text = "Spia";
            this.toolStripButtonSpia.Click += new System.EventHandler(this.toolStripButtonSpia_Click);
            // 
            // toolStripButtonSpiaUguale
            // 
            this.toolStripButtonSpiaUguale.Name = "toolStripButtonSpiaUguale";
            this.toolStripButtonSpiaUguale.Size = new System.Drawing.Size(73, 22);
            this.toolStripButtonSpiaUguale.Text = "Spia uguale";
            this.toolStripButtonSpiaUguale.Click += new System.EventHandler(this.toolStripButtonSpiaUguale_Click);
            // 
            // toolStripButtonAmboSpia
            // 
            this.toolStripButtonAmboSpia.Name = "toolStripButtonAmboSpia";
            this.toolStripButtonAmboSpia.Size = new System.Drawing.Size(68, 22);
            this.toolStripButtonAmboSpia.Text = "Ambo spia";
            this.toolStripButtonAmboSpia.Click += new System.EventHandler(this.toolStripButtonAmboSpia_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 25);
            // 
            // toolStripButtonEsci
            // 
            this.toolStripButtonEsci.Name = "toolStripButtonEsci";
            this.toolStripButtonEsci.Size = new System.Drawing.Size(31, 22);
            this.toolStripButtonEsci.Text = "Esci";
            this.toolStripButtonEsci.Click += new System.EventHandler(this.toolStripButtonEsci_Click);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 226, 226);
            this.ClientSize = new System.Drawing.Size(640, 400);
            this.Controls.Add(this.toolStrip1);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LottoSpiato";
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButtonSpia;
        private System.Windows.Forms.ToolStripButton toolStripButtonSpiaUguale;
        private System.Windows.Forms.ToolStripButton toolStripButtonAmboSpia;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton toolStripButtonEsci;
    }
}
