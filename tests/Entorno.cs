using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Drawing.Printing;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    /// <summary>
    /// What the tests share: the connection through the SQL Server stand-in, the rows they start
    /// from, and one UI thread on which every form is created and pumped.
    /// </summary>
    public static class Entorno
    {
        public static readonly String CADENA = Environment.GetEnvironmentVariable("CADENA_CONEXION")
            ?? "Data Source=127.0.0.1,1433;Initial Catalog=escolar;User ID=sa;Password=x";
        static readonly BlockingCollection<Action> cola = new BlockingCollection<Action>();

        static Entorno()
        {
            // The form watches C:\Users\<usuario>\Documents, which on Linux is a folder of that name
            // in the working directory.
            String usuario = Environment.UserName.Substring(Environment.UserName.IndexOf('\\') + 1);
            Directory.CreateDirectory(@"C:\Users\" + usuario + @"\Documents");
            Thread hilo = new Thread(() => { foreach (Action a in cola.GetConsumingEnumerable()) a(); });
            hilo.SetApartmentState(ApartmentState.STA);
            hilo.IsBackground = true;
            hilo.Start();
        }

        public static void EnUI(Action accion)
        {
            Exception error = null;
            ManualResetEventSlim listo = new ManualResetEventSlim();
            cola.Add(() =>
            {
                try { accion(); }
                catch (Exception ex) { error = ex; }
                listo.Set();
            });
            listo.Wait();
            if (error != null) ExceptionDispatchInfo.Capture(error).Throw();
        }

        public static DataTable Consulta(String catalogo, String sql, params SqlParameter[] parametros)
        {
            SqlConnectionStringBuilder cadena = new SqlConnectionStringBuilder(CADENA);
            cadena.InitialCatalog = catalogo;
            DataTable dt = new DataTable();
            using (SqlDataAdapter adapter = new SqlDataAdapter(sql, cadena.ConnectionString))
            {
                adapter.SelectCommand.Parameters.AddRange(parametros);
                adapter.Fill(dt);
            }
            return dt;
        }

        /// <summary>
        /// Period 2025-2026/1 with month 3 open for types 3 and 4 and month 4 open for type 4; in
        /// month 3, type 4 has groups 12345-001 (final record 345) and 12346-002 (no plan: 2013 comes
        /// from its subject's plan), type 3 has 12345-003 (record 12), type 5 has 12347-004.
        /// </summary>
        public static void DatosBase()
        {
            Consulta("Actasescolar", "TRUNCATE dbo.ListasActas_Calificaciones");
            Consulta("escolar", @"TRUNCATE dbo.alumnos_examen, dbo.grupos_examen, dbo.materias_plan_estudio, dbo.meses_examen,
                dbo.ciclos, dbo.materias, dbo.profesores, dbo.carreras, dbo.facultad;
INSERT INTO dbo.facultad VALUES ('24', 'Facultad de Medicina', 2);
INSERT INTO dbo.ciclos VALUES ('2025-2026', '1', 'Agosto 2025 - Enero 2026');
INSERT INTO dbo.meses_examen VALUES (4, '2025-2026', '1', 3), (3, '2025-2026', '1', 3), (5, '2025-2026', '1', 3), (4, '2025-2026', '1', 4);
INSERT INTO dbo.materias VALUES (123, '12345', 'Anatomía'), (124, '12346', 'Fisiología'), (125, '12347', 'Farmacología');
INSERT INTO dbo.profesores VALUES (1001, 'Pérez López Juan'), (1002, 'García Ruiz Ana');
INSERT INTO dbo.carreras VALUES ('1', 'MED'), ('2', 'ENF');
INSERT INTO dbo.materias_plan_estudio VALUES (124, '2', 2010), (124, '1', 2013);
INSERT INTO dbo.grupos_examen VALUES
 (4, '2025-2026', '1', 3, 123, '001', 1001, '1', 1, 2020, '010', '2026-03-15 09:00', 'A-1', 77, 345, '2026-03-20'),
 (4, '2025-2026', '1', 3, 124, '002', 1002, '1', 2, NULL, '011', '2026-03-16 10:00', 'B-2', NULL, NULL, NULL),
 (3, '2025-2026', '1', 3, 123, '003', 1002, '1', 1, 2020, '012', '2026-03-17 11:00', 'C-3', NULL, 12, '2026-03-21'),
 (5, '2025-2026', '1', 3, 125, '004', 1001, '2', 3, 2020, '013', '2026-03-18 12:00', 'D-4', NULL, NULL, NULL);
INSERT INTO dbo.alumnos_examen VALUES (4, '2025-2026', '1', 3, 123, '001', 1, 'Alumno Uno', 8, NULL, false), (4, '2025-2026', '1', 3, 123, '001', 2, 'Alumno Dos', 6, NULL, false),
 (4, '2025-2026', '1', 3, 124, '002', 3, 'Alumno Tres', 9, NULL, false),
 (3, '2025-2026', '1', 3, 123, '003', 4, 'Alumno Cuatro', 9, NULL, true), (3, '2025-2026', '1', 3, 123, '003', 5, 'Alumno Cinco', 7, NULL, false);");
        }
    }

    /// <summary>
    /// The main form as the program starts it, shown on the UI thread. Message boxes are answered
    /// from Respuestas (OK or Yes when it is empty) and their texts kept in Mensajes; any other
    /// dialog that opens is handed to AlAbrir, which must close it.
    /// </summary>
    public class Pantalla : IDisposable
    {
        public readonly ExamenesAlumnos.FormExamenesAlumnos Form;
        public readonly List<String> Mensajes = new List<String>();
        public readonly Queue<DialogResult> Respuestas = new Queue<DialogResult>();
        public Action<Form> AlAbrir;
        /// <summary>The path that the next file or folder dialog answers; null cancels it.</summary>
        public String Ruta;
        readonly System.Windows.Forms.Timer vigilante = new System.Windows.Forms.Timer();
        readonly Dictionary<Form, int> vistas = new Dictionary<Form, int>();
        readonly Dictionary<Form, DialogResult> respuestas = new Dictionary<Form, DialogResult>();

        public Pantalla(String grupo = "GRUPO-COMPUTACION")
        {
            vigilante.Interval = 50;
            vigilante.Tick += Vigila;
            vigilante.Start();
            Form = new ExamenesAlumnos.FormExamenesAlumnos(Entorno.CADENA, grupo, "supervisor");
            Form.Show();
            Espera();
        }

        void Vigila(object sender, EventArgs e)
        {
            foreach (Form f in new List<Form>(vistas.Keys))
                if (!f.Visible) { vistas.Remove(f); respuestas.Remove(f); }
            foreach (Form f in new List<Form>(Application.OpenForms.Cast()))
            {
                // A dialog is first answered on the second tick that sees it, once its modal loop
                // runs, and the answer is given again while it stays open: Mono may lose a
                // DialogResult set too early. A dialog may show the same form again.
                if (f == Form || !f.Visible || !f.Modal) continue;
                vistas[f] = vistas.ContainsKey(f) ? vistas[f] + 1 : 1;
                if (vistas[f] == 2) Atiende(f);
                if (vistas[f] >= 2 && vistas[f] % 5 == 2 && respuestas.ContainsKey(f)) Responde(f);
            }
        }

        void Atiende(Form f)
        {
            if (f.GetType().Name == "MessageBoxForm")
            {
                Mensajes.Add((String)f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f));
                MessageBoxButtons botones = (MessageBoxButtons)f.GetType().GetField("msgbox_buttons", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                respuestas[f] = Respuestas.Count > 0 ? Respuestas.Dequeue() : (botones == MessageBoxButtons.YesNo ? DialogResult.Yes : DialogResult.OK);
            }
            else if (f.GetType().Name == "DialogForm") respuestas[f] = Ruta != null ? DialogResult.OK : DialogResult.Cancel;
            else if (AlAbrir != null) AlAbrir(f);
            else f.Close();
        }

        void Responde(Form f)
        {
            if (f.GetType().Name == "DialogForm" && Ruta != null)
            {
                // Mono's file and folder dialogs: the answer goes where their OK button puts it.
                Object dialogo = f.GetType().GetField("owner", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                if (dialogo is FileDialog)
                {
                    typeof(FileDialog).GetField("fileNames", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialogo, new String[] { Ruta });
                    typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialogo, true);
                }
                else typeof(FolderBrowserDialog).GetField("selectedPath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(dialogo, Ruta);
            }
            f.DialogResult = respuestas[f];
        }

        public T Control<T>(String nombre)
        {
            return (T)typeof(ExamenesAlumnos.FormExamenesAlumnos).GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Form);
        }

        /// <summary>Pumps messages until none of the form's timers is pending.</summary>
        public void Espera()
        {
            DateTime limite = DateTime.Now.AddSeconds(30);
            String[] timers = { "timerInicia", "timerOperacion", "timerProgramacion", "timermarcaGposDocDigital" };
            Boolean pendiente = true;
            while (pendiente && DateTime.Now < limite)
            {
                Application.DoEvents();
                Thread.Sleep(10);
                pendiente = false;
                foreach (String t in timers) pendiente |= Control<System.Windows.Forms.Timer>(t).Enabled;
            }
            Application.DoEvents();
        }

        /// <summary>A click on a control, as the user gives it.</summary>
        public void Clic(String nombre)
        {
            typeof(Control).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(Control<Control>(nombre), new Object[] { EventArgs.Empty });
            Espera();
        }

        /// <summary>
        /// Clicks a button of an open dialog once the watcher's tick is over, so that a message box
        /// it shows gets answered, then closes the dialog if it is still open.
        /// </summary>
        public static void Pulsa(Form dialogo, String boton)
        {
            dialogo.BeginInvoke((Action)(() =>
            {
                ((Button)dialogo.Controls[boton]).PerformClick();
                if (dialogo.Visible) dialogo.Close();
            }));
        }

        /// <summary>
        /// Runs the operation with Todos and returns the document of the Imprimir dialog it opens,
        /// with the pages of its preview counted; null when no dialog opens.
        /// </summary>
        public ComunesCalif.Documento Imprime(String operacion, out int paginas, params int[] filas)
        {
            ComunesCalif.Documento documento = null;
            int contadas = 0;
            AlAbrir = f =>
            {
                documento = ((ComunesCalif.FormImpresion)f).Documento;
                PreviewPrintController vista = new PreviewPrintController();
                documento.PrintController = vista;
                documento.Print();
                contadas = vista.GetPreviewPageInfo().Length;
                f.Close();
            };
            if (filas.Length > 0) Opera(operacion, filas); else Todos(operacion);
            paginas = contadas;
            return documento;
        }

        /// <summary>A section of a document as lines: title, header lines, rows and closing lines.</summary>
        public static String[] Texto(ComunesCalif.Documento.Seccion s)
        {
            List<String> lineas = new List<String> { s.Titulo };
            lineas.AddRange(s.Encabezado);
            lineas.Add(String.Join("|", s.Columnas));
            foreach (String[] fila in s.Filas) lineas.Add(String.Join("|", fila));
            lineas.AddRange(s.Pie);
            return lineas.ToArray();
        }

        public DataGridView Grid { get { return Control<DataGridView>("dataGridViewGrupos"); } }

        public void Elige(String combo, int indice)
        {
            Control<ComboBox>(combo).SelectedIndex = indice;
            Espera();
        }

        /// <summary>Chooses the operation and runs it with Seleccionados on the given rows.</summary>
        public void Opera(String operacion, params int[] filas)
        {
            Elige(operacion);
            Grid.ClearSelection();
            foreach (int f in filas) Grid.Rows[f].Selected = true;
            Control<Button>("buttonSeleccionados").PerformClick();
            Espera();
        }

        /// <summary>Chooses the operation and runs it with Todos.</summary>
        public void Todos(String operacion)
        {
            Elige(operacion);
            Control<Button>("buttonTodos").PerformClick();
            Espera();
        }

        void Elige(String operacion)
        {
            ComboBox combo = Control<ComboBox>("comboBoxOperacion");
            combo.SelectedIndex = combo.Items.IndexOf(operacion);
        }

        public void Dispose()
        {
            vigilante.Stop();
            Form.Close();
            Form.Dispose();
            Application.DoEvents();
        }
    }

    static class Extensiones
    {
        public static IEnumerable<Form> Cast(this FormCollection formas)
        {
            foreach (Form f in formas) yield return f;
        }
    }
}
