namespace ExamenesAlumnos.Properties
{
    /// <summary>
    /// Strongly typed access to Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("ExamenesAlumnos.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap ayuda
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ayuda"); }
        }

        internal static System.Drawing.Bitmap quirar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("quirar"); }
        }

        internal static System.Drawing.Bitmap agregar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("agregar"); }
        }

        internal static System.Drawing.Bitmap actualizar
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("actualizar"); }
        }

        internal static System.Drawing.Bitmap ultimo
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("ultimo"); }
        }

        internal static System.Drawing.Bitmap siguiente
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("siguiente"); }
        }

        internal static System.Drawing.Bitmap anterior
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("anterior"); }
        }

        internal static System.Drawing.Bitmap primero
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("primero"); }
        }

        internal static System.Drawing.Bitmap RELOJ
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("RELOJ"); }
        }
    }
}
