using System;
using System.Windows.Forms;

namespace ImprimirOrdenPagoProfesor_ExamenesAlumnos
{
    public partial class FormImprimirOrdenPagoProfesor_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        public FormImprimirOrdenPagoProfesor_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, Boolean examenes_juntos, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
