namespace ImprimirListaCalificaciones_ExamenesAlumnos
{
    partial class FormImprimirListaCalificaciones_ExamenesAlumnos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormImprimirListaCalificaciones_ExamenesAlumnos
            // 
            this.Name = "FormImprimirListaCalificaciones_ExamenesAlumnos";
            this.Text = "Lista de calificaciones";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
