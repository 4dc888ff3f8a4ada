namespace ImprimirRelacion_ExamenesAlumnos
{
    partial class FormImprimirRelacion_ExamenesAlumnos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormImprimirRelacion_ExamenesAlumnos
            // 
            this.Name = "FormImprimirRelacion_ExamenesAlumnos";
            this.Text = "Relación para revisar";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
