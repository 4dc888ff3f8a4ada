using System;
using System.Windows.Forms;

namespace ImprimirIndice_ExamenesAlumnos
{
    public partial class FormImprimirIndice_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        public FormImprimirIndice_ExamenesAlumnos(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String rpes, String claves, String claves_materia, String numeros_acta, String fechas_acta, long ticks)
        {
            InitializeComponent();
        }
    }
}
