using System;
using System.Windows.Forms;

namespace RevisaCalificaciones_ExamenesAlumnos
{
    public partial class FormRevisaCalificaciones_ExamenesAlumnos : Form
    {
        public FormRevisaCalificaciones_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
