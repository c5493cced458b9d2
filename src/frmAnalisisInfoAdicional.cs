/*
 * Shows the totals of one or two cases side by side in a read-only table. Each row is one measure
 * and each case gets its own right-aligned value column. The constructor builds the columns and
 * takes the formatted values from valoresInfo. It pairs each fixed label with the value at the
 * same index and adds the rows. Once the form loads, Idioma runs on it.
 */
using System;
using System.Windows.Forms;

namespace egraphing.src
{
    /// <summary>
    /// Totales de uno o dos casos, una columna por caso.
    /// </summary>
    public partial class frmAnalisisInfoAdicional : FormBase
    {
        /// <summary>
        /// caso1 must not be null, because its description and graph are read unconditionally;
        /// caso2 may be null, which leaves a single value column.
        /// </summary>
        public frmAnalisisInfoAdicional(Caso caso1, Caso caso2)
        {
            InitializeComponent();

            // The first column has an empty header and holds the row labels.
            lvInfo.Columns.Add("", 220);
            lvInfo.Columns.Add(caso1.DescripcionCaso, 120, HorizontalAlignment.Right);
            if (caso2 != null)
                lvInfo.Columns.Add(caso2.DescripcionCaso, 120, HorizontalAlignment.Right);

            // The labels must keep the order and count of the array valoresInfo returns, since row
            // i reads index i of each values array. The distance and time labels take their units
            // from Formato, the same helper that formats the values.
            string[] datos = {
                "Longitud de hilo físico (" + Formato.UnidadDistanciaParaMostrar + ")",
                "Longitud de hilo aéreo (" + Formato.UnidadDistanciaParaMostrar + ")",
                "Longitud de hilo periférico (" + Formato.UnidadDistanciaParaMostrar + ")",
                "Tiempo físico (" + Formato.UnidadTiempoParaMostrar + ")",
                "Tiempo aéreo (" + Formato.UnidadTiempoParaMostrar + ")",
                "Tiempo periférico (" + Formato.UnidadTiempoParaMostrar + ")",
                "Tiempo total (" + Formato.UnidadTiempoParaMostrar + ")",
                "Velocidad promedio física",
                "Velocidad promedio aérea",
                "Velocidad promedio periférica",
                "Velocidad promedio total",
                "Velocidad máxima",
                "Presión promedio física",
                "Presión máxima",
                "Fases físicas",
                "Fases aéreas",
                "Fases periféricas" };
            string[] valores1 = valoresInfo(caso1.Grafo.Informacion);
            // A null second array is what stops the loop from adding a third sub-item to each row.
            string[] valores2 = caso2 == null ? null : valoresInfo(caso2.Grafo.Informacion);
            for (int i = 0; i < datos.Length; i++)
            {
                ListViewItem fila = lvInfo.Items.Add(datos[i]);
                fila.SubItems.Add(valores1[i]);
                if (valores2 != null)
                    fila.SubItems.Add(valores2[i]);
            }
        }

        /// <summary>
        /// Each total goes through the Formato helper for its kind (distance, time, velocity or
        /// pressure), and the phase counts are plain integers.
        /// </summary>
        private static string[] valoresInfo(InformacionGrafo info)
        {
            return new string[] {
                Formato.distanciaParaMostrar(info.longitudTotalHilosFisicos),
                Formato.distanciaParaMostrar(info.longitudTotalHilosAereos),
                Formato.distanciaParaMostrar(info.longitudTotalHilosPerifericos),
                Formato.tiempoParaMostrar(info.duracionTotalHilosFisicos),
                Formato.tiempoParaMostrar(info.duracionTotalHilosAereos),
                Formato.tiempoParaMostrar(info.duracionTotalHilosPerifericos),
                Formato.tiempoParaMostrar(info.duracionTotal),
                Formato.velocidadParaMostrar(info.velocidadPromedioHilosFisicos),
                Formato.velocidadParaMostrar(info.velocidadPromedioHilosAereos),
                Formato.velocidadParaMostrar(info.velocidadPromedioHilosPerifericos),
                Formato.velocidadParaMostrar(info.velocidadPromedioTotal),
                Formato.velocidadParaMostrar(info.velocidadMaxima),
                Formato.presionParaMostrar(info.presionPromedioHilosFisicos),
                Formato.presionParaMostrar(info.presionMaxima),
                info.cantidadTotalFasesFisicas.ToString(),
                info.cantidadTotalFasesAereas.ToString(),
                info.cantidadTotalFasesPerifericas.ToString() };
        }

        /// <summary>
        /// Runs after the constructor has built the columns and rows, so Idioma works on the
        /// finished form.
        /// </summary>
        private void frmAnalisisInfoAdicional_Load(object sender, EventArgs e)
        {
            Idioma(this);
        }
    }
}
