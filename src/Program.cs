using System;
using System.Windows.Forms;

namespace ExamenesAlumnos
{
    static class Program
    {
        /// <summary>
        /// Arguments: connection string, user's group, user.
        /// </summary>
        [STAThread]
        static void Main(String[] args)
        {
            Application.EnableVisualStyles();
            Application.Run(new FormExamenesAlumnos(args[0], args[1], args[2]));
        }
    }
}
