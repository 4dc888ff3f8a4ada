namespace AsignarNoFolioActaFinal_ExamenesAlumnos
{
    partial class FormAsignarNoFolioActaFinal_ExamenesAlumnos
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
            this.SuspendLayout();
            // 
            // FormAsignarNoFolioActaFinal_ExamenesAlumnos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Name = "FormAsignarNoFolioActaFinal_ExamenesAlumnos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Asignar No. Folio de Actas Finales";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
