namespace ComunesCalif
{
    partial class FormImpresion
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.printPreviewControlDocumento = new System.Windows.Forms.PrintPreviewControl();
            this.buttonImprimir = new System.Windows.Forms.Button();
            this.buttonCerrar = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // printPreviewControlDocumento
            // 
            this.printPreviewControlDocumento.Location = new System.Drawing.Point(12, 12);
            this.printPreviewControlDocumento.Name = "printPreviewControlDocumento";
            this.printPreviewControlDocumento.Size = new System.Drawing.Size(776, 620);
            this.printPreviewControlDocumento.TabIndex = 0;
            this.printPreviewControlDocumento.Zoom = 0.7D;
            // 
            // buttonImprimir
            // 
            this.buttonImprimir.Location = new System.Drawing.Point(582, 642);
            this.buttonImprimir.Name = "buttonImprimir";
            this.buttonImprimir.Size = new System.Drawing.Size(100, 28);
            this.buttonImprimir.TabIndex = 1;
            this.buttonImprimir.Text = "IMPRIMIR";
            this.buttonImprimir.UseVisualStyleBackColor = true;
            this.buttonImprimir.Click += new System.EventHandler(this.buttonImprimir_Click);
            // 
            // buttonCerrar
            // 
            this.buttonCerrar.Location = new System.Drawing.Point(688, 642);
            this.buttonCerrar.Name = "buttonCerrar";
            this.buttonCerrar.Size = new System.Drawing.Size(100, 28);
            this.buttonCerrar.TabIndex = 2;
            this.buttonCerrar.Text = "CERRAR";
            this.buttonCerrar.UseVisualStyleBackColor = true;
            this.buttonCerrar.Click += new System.EventHandler(this.buttonCerrar_Click);
            // 
            // FormImpresion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 680);
            this.Controls.Add(this.buttonCerrar);
            this.Controls.Add(this.buttonImprimir);
            this.Controls.Add(this.printPreviewControlDocumento);
            this.Name = "FormImpresion";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.PrintPreviewControl printPreviewControlDocumento;
        private System.Windows.Forms.Button buttonImprimir;
        private System.Windows.Forms.Button buttonCerrar;
    }
}
