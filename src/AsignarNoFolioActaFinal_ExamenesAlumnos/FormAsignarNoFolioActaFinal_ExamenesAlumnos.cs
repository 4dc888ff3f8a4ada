using System;
using System.Windows.Forms;

namespace AsignarNoFolioActaFinal_ExamenesAlumnos
{
    public partial class FormAsignarNoFolioActaFinal_ExamenesAlumnos : Form
    {
        public FormAsignarNoFolioActaFinal_ExamenesAlumnos(String cadena_conexion, int clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes, String lista_grupos)
        {
            InitializeComponent();
        }
    }
}
