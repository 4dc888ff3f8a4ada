using System;
using System.Windows.Forms;

namespace ProgramacionExamenesRegularizacion
{
    public partial class FormProgramacionExamenesregularizacion : Form
    {
        public FormProgramacionExamenesregularizacion(String cadena_conexion, Decimal clave_tipo_examen, String clave_ciclo_escolar, String periodo, int mes)
        {
            InitializeComponent();
        }
    }
}
