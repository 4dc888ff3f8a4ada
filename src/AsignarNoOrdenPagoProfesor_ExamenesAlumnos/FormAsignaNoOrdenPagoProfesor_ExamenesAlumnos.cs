using System;
using System.Windows.Forms;

namespace AsignarNoOrdenPagoProfesor_ExamenesAlumnos
{
    public partial class FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos : Form
    {
        public FormAsignaNoOrdenPagoProfesor_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
