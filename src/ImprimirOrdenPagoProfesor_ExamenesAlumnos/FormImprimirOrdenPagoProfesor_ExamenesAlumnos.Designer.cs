namespace ImprimirOrdenPagoProfesor_ExamenesAlumnos
{
    partial class FormImprimirOrdenPagoProfesor_ExamenesAlumnos
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // FormImprimirOrdenPagoProfesor_ExamenesAlumnos
            // 
            this.Name = "FormImprimirOrdenPagoProfesor_ExamenesAlumnos";
            this.Text = "Orden de pago a profesor";
            this.ResumeLayout(false);

        }

        #endregion
    }
}
