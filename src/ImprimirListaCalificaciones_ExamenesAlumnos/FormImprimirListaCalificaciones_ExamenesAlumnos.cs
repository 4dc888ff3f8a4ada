using System;
using System.Windows.Forms;

namespace ImprimirListaCalificaciones_ExamenesAlumnos
{
    public partial class FormImprimirListaCalificaciones_ExamenesAlumnos : Form
    {
        public FormImprimirListaCalificaciones_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
