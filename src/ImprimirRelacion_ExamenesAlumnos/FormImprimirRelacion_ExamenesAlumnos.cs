using System;
using System.Windows.Forms;

namespace ImprimirRelacion_ExamenesAlumnos
{
    public partial class FormImprimirRelacion_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        public FormImprimirRelacion_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes)
        {
            InitializeComponent();
        }
    }
}
