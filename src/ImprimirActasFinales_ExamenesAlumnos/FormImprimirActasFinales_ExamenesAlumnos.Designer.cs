namespace ImprimirActasFinales_ExamenesAlumnos
{
    partial class FormImprimirActasFinales_ExamenesAlumnos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormImprimirActasFinales_ExamenesAlumnos
            // 
            this.Name = "FormImprimirActasFinales_ExamenesAlumnos";
            this.Text = "Actas finales";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
