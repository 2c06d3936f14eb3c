namespace leerPdf
{
    partial class LectorPdf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LectorPdf));
            this.btSelCarpeta = new System.Windows.Forms.Button();
            this.dgArchivos = new System.Windows.Forms.DataGridView();
            this.btCopiarRutaPdf = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.dgArchivos)).BeginInit();
            this.SuspendLayout();
            // 
            // btSelCarpeta
            // 
            this.btSelCarpeta.Location = new System.Drawing.Point(5, 4);
            this.btSelCarpeta.Name = "btSelCarpeta";
            this.btSelCarpeta.Size = new System.Drawing.Size(130, 23);
            this.btSelCarpeta.TabIndex = 0;
            this.btSelCarpeta.Text = "Seleccionar carpeta.";
            this.btSelCarpeta.UseVisualStyleBackColor = true;
            this.btSelCarpeta.Click += new System.EventHandler(this.btSelCarpeta_Click);
            // 
            // dgArchivos
            // 
            this.dgArchivos.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgArchivos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgArchivos.Location = new System.Drawing.Point(4, 33);
            this.dgArchivos.Name = "dgArchivos";
            this.dgArchivos.Size = new System.Drawing.Size(838, 421);
            this.dgArchivos.TabIndex = 1;
            this.dgArchivos.CellContentDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgArchivos_CellContentDobleClick);
            this.dgArchivos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgArchivos_KeyDown);
            // 
            // btCopiarRutaPdf
            // 
            this.btCopiarRutaPdf.Location = new System.Drawing.Point(141, 4);
            this.btCopiarRutaPdf.Name = "btCopiarRutaPdf";
            this.btCopiarRutaPdf.Size = new System.Drawing.Size(130, 23);
            this.btCopiarRutaPdf.TabIndex = 0;
            this.btCopiarRutaPdf.Text = "Copiar ruta del Pdf.";
            this.btCopiarRutaPdf.UseVisualStyleBackColor = true;
            this.btCopiarRutaPdf.Click += new System.EventHandler(this.btCopiarRutaPdf_Click);
            // 
            // LectorPdf
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(847, 455);
            this.Controls.Add(this.dgArchivos);
            this.Controls.Add(this.btCopiarRutaPdf);
            this.Controls.Add(this.btSelCarpeta);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LectorPdf";
            this.Text = "LectorPdf";
            ((System.ComponentModel.ISupportInitialize)(this.dgArchivos)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btSelCarpeta;
        private System.Windows.Forms.DataGridView dgArchivos;
        private System.Windows.Forms.Button btCopiarRutaPdf;
    }
}
