namespace ImprimirIndice_ExamenesAlumnos
{
    partial class FormImprimirIndice_ExamenesAlumnos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormImprimirIndice_ExamenesAlumnos
            // 
            this.Name = "FormImprimirIndice_ExamenesAlumnos";
            this.Text = "Índice para libro de actas";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
