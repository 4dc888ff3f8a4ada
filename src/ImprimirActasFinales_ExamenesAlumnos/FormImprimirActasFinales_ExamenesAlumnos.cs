using System;
using System.Windows.Forms;

namespace ImprimirActasFinales_ExamenesAlumnos
{
    public partial class FormImprimirActasFinales_ExamenesAlumnos : ComunesCalif.FormImpresion
    {
        public FormImprimirActasFinales_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String id_dependencia, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
