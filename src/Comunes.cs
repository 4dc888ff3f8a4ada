namespace ComunesCalif
{
    public class Comunes
    {
        /// <summary>
        /// Exam types whose grades are captured, valued as their clave_tipo_examen.
        /// </summary>
        public enum TIPOSEXAMEN_MEDICINA
        {
            Regularizacion = 4,
            Derecho_Pasantia = 5
        }
    }
}
