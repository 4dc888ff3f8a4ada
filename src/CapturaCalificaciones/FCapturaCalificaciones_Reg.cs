using System;
using System.Windows.Forms;

namespace CapturaCalificaciones
{
    public partial class FCapturaCalificaciones_Reg : Form
    {
        public FCapturaCalificaciones_Reg(String cadena_conexion, String clave_ciclo_escolar, String periodo, String clave_materia, String clave_grupo, String rpe_profesor, String usuario, ComunesCalif.Comunes.TIPOSEXAMEN_MEDICINA tipo_examen, String nombre_materia, String nombre_profesor, String fecha_salon, short nivel, short mes, String clave_carrera, short clave_plan_estudios, short parciales_x_materia, String id_dependencia, String grupo_usuario)
        {
            InitializeComponent();
        }
    }
}
