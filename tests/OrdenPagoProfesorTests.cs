/*
 * Checks how payment-order numbers are given to the groups and how payment orders print, on the
 * rows of Entorno.DatosBase. Asigna fills the Asignar dialog through AlAbrir and presses Guardar;
 * the printing test reads the Documento that Pantalla.Imprime captures and counts its preview
 * pages.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace Tests
{
    /// <summary>Payment orders of the teachers.</summary>
    public class OrdenPagoProfesorTests
    {
        public OrdenPagoProfesorTests() { Entorno.DatosBase(); }

        static void Asigna(Pantalla p, String primer_numero)
        {
            p.AlAbrir = f =>
            {
                f.Controls["textBoxPrimerNumero"].Text = primer_numero;
                Pantalla.Pulsa(f, "buttonGuardar");
            };
            p.Todos("Asignar No. Orden de Pago a Profesor");
        }

        [Fact]
        public void AsignarDaUnNumeroPorProfesorYElGridLoMuestra()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    // A first number that isn't an integer gives the message and leaves the grid
                    // as it was: 77 for group 001, empty for 002.
                    Asigna(p, "1a");
                    Assert.Equal("El primer número de Orden de Pago debe ser un número entero.", p.Mensajes.Single());
                    Assert.Equal(new[] { "77", "" }, p.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["No_Orden_Pago_Profesor"].Value));

                    Asigna(p, "100");
                    // Starting from 100, the two groups, which belong to two different teachers,
                    // get 100 and 101 in grid order.
                    Assert.Equal(new[] { "100", "101" }, p.Grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells["No_Orden_Pago_Profesor"].Value));
                }
            });
        }

        [Fact]
        public void UnaOrdenPorProfesorYJuntosSumaLosDerechosDePasantia()
        {
            Entorno.EnUI(() =>
            {
                using (Pantalla p = new Pantalla())
                {
                    p.Elige("comboBoxTipoExamen", 1);
                    int paginas;
                    // The first message box is answered No, so the type 5 group is left out: one
                    // section, and one page, for each teacher.
                    p.Respuestas.Enqueue(DialogResult.No);
                    ComunesCalif.Documento d = p.Imprime("Imprimir Orden de Pago a Profesor", out paginas);
                    Assert.Equal(2, paginas);
                    Assert.Equal(new[] { "ORDEN DE PAGO A PROFESOR", "Profesor: Pérez López Juan    RPE: 1001", "No. Orden de Pago: 77",
                        "Regularización, Agosto 2025 - Enero 2026 (2025-2026/1), MARZO", "Materia|Grupo|Carrera|Fecha|Alumnos",
                        "Anatomía|001|MED|" + new DateTime(2026, 3, 15).ToShortDateString() + "|2" }, Pantalla.Texto(d.Secciones[0]));
                    Assert.Equal("Profesor: García Ruiz Ana    RPE: 1002", d.Secciones[1].Encabezado[0]);

                    // Answered with the default Yes, teacher 1001's section also lists group
                    // 12347-004 of type 5, its heading names both kinds, and there are still two
                    // sections.
                    d = p.Imprime("Imprimir Orden de Pago a Profesor", out paginas);
                    Assert.Equal("Regularización y Derecho de Pasantía, Agosto 2025 - Enero 2026 (2025-2026/1), MARZO", d.Secciones[0].Encabezado[2]);
                    Assert.Equal(new[] { "Anatomía|001", "Farmacología|004" }, d.Secciones[0].Filas.Select(f => f[0] + "|" + f[1]));
                    Assert.Equal(2, d.Secciones.Count);
                }
            });
        }
    }
}
