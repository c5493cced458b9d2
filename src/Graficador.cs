/*
 * Draws a case's trace and its charts onto a panel's Graphics, turning tablet coordinates or data
 * values into pixels. DibujarGrafo fits the whole trace into the panel through
 * rectanguloEnvolvente. GraficarPorTiempo takes its maxima from the caller, so several cases can
 * share one scale. GraficarPorFase and calcularValorMaximoFasesApiladas both group phases by
 * Numero through valoresPorNumeroFase. GraficarTorta splits the graph's Informacion totals by
 * trace type. The class keeps no state between calls; only the layout constants are shared, so bar
 * positions, labels and scroll width stay in step.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace egraphing.src
{
    /// <summary>
    /// Dibuja los grafos y los gráficos (por tiempo, por fase y de torta) de las ventanas de
    /// análisis y de comparación.
    /// </summary>
    public static class Graficador
    {
        /// <summary>
        /// Padding in pixels around every drawing; the pie legend also uses it for spacing.
        /// </summary>
        private const int MARGEN = 4;
        /// <summary>
        /// Bar width and the gap after it together make one 26-pixel column; bar x positions and
        /// the scroll width both use that column size.
        /// </summary>
        private const int ANCHO_BARRA = 18;
        private const int SEPARACION_BARRAS = 8;
        /// <summary>
        /// Height reserved for one row of labels, and the side of the pie legend squares.
        /// </summary>
        private const int ALTO_TEXTO = 12;

        /// <summary>
        /// Rectángulo que encierra todos los puntos del grafo, en unidades de tableta.
        /// </summary>
        internal static RectangleF rectanguloEnvolvente(Grafo grafo)
        {
            // The extremes start at the opposite ends of int, so the first point replaces all
            // four; DibujarGrafo calls this only when there are at least two points.
            int minX = int.MaxValue, minY = int.MaxValue, maxX = int.MinValue, maxY = int.MinValue;
            for (int i = 0; i < grafo.CantPuntos; i++)
            {
                minX = Math.Min(minX, grafo.Puntos[i].X);
                minY = Math.Min(minY, grafo.Puntos[i].Y);
                maxX = Math.Max(maxX, grafo.Puntos[i].X);
                maxY = Math.Max(maxY, grafo.Puntos[i].Y);
            }
            // Width and height are max minus min, so they are zero for a purely vertical or
            // horizontal trace; DibujarGrafo guards against that with Math.Max(1, ...).
            return RectangleF.FromLTRB(minX, minY, maxX, maxY);
        }

        /// <summary>
        /// El trazo completo del caso ajustado al pánel, cada segmento con el color de su tipo de
        /// trazo; superpuesto usa los colores del caso dibujado sobre otro.
        /// </summary>
        public static void DibujarGrafo(Panel panel, Graphics g, Caso caso, bool superpuesto)
        {
            Grafo grafo = caso.Grafo;
            // With fewer than two points there is no segment to draw.
            if (grafo.CantPuntos < 2)
                return;
            RectangleF marco = rectanguloEnvolvente(grafo);
            // The smaller of the two ratios is used for both axes, so the trace keeps its aspect
            // ratio and still fits. Example: client 208x208 and a trace 2000 wide and 500 high
            // give 200/2000 = 0.1 and 200/500 = 0.4, so the scale is 0.1.
            float escala = Math.Min((panel.ClientSize.Width - 2 * MARGEN) / Math.Max(1, marco.Width),
                                    (panel.ClientSize.Height - 2 * MARGEN) / Math.Max(1, marco.Height));
            g.SmoothingMode = SmoothingMode.AntiAlias;
            // One pen is reused for every segment; only its colour changes.
            using (Pen lapiz = new Pen(Color.Black, 1))
            {
                for (int i = 1; i < grafo.CantPuntos; i++)
                {
                    Punto desde = grafo.Puntos[i - 1], hasta = grafo.Puntos[i];
                    // A segment counts as physical only when both of its ends have pressure.
                    // Otherwise the end point decides between peripheral and aerial.
                    // Global.DeterminaTipoTrazoPunto, by contrast, classifies a single point.
                    if (desde.Presion > 0 && hasta.Presion > 0)
                        lapiz.Color = Colores.ColorPara(superpuesto ? Colores.Para.TRAZO_FISICO_SUPERPUESTO : Colores.Para.TRAZO_FISICO);
                    else if (hasta.VieneDePeriferia)
                        lapiz.Color = Colores.ColorPara(superpuesto ? Colores.Para.TRAZO_PERIFERICO_SUPERPUESTO : Colores.Para.TRAZO_PERIFERICO);
                    else
                        lapiz.Color = Colores.ColorPara(superpuesto ? Colores.Para.TRAZO_AEREO_SUPERPUESTO : Colores.Para.TRAZO_AEREO);
                    // Each point is shifted to the frame origin, scaled, then offset by the
                    // margin. Example: X 1500, marco.X 500 and scale 0.1 give 4 + 100 = 104.
                    g.DrawLine(lapiz, MARGEN + (desde.X - marco.X) * escala, MARGEN + (desde.Y - marco.Y) * escala,
                                      MARGEN + (hasta.X - marco.X) * escala, MARGEN + (hasta.Y - marco.Y) * escala);
                }
            }
        }

        /// <summary>
        /// Velocidad o presión de cada punto en el tiempo: x sobre maxTiempo, y sobre maxValor, así
        /// varios casos comparten la escala.
        /// </summary>
        public static void GraficarPorTiempo(Panel panel, Graphics g, Caso caso, enTipoDato dato, double maxValor, long maxTiempo, bool comparado)
        {
            // A zero or negative maximum would give infinite or inverted scales, so nothing is
            // drawn.
            if (maxValor <= 0 || maxTiempo <= 0)
                return;
            Colores.Para para;
            if (dato == enTipoDato.PRESION)
                para = comparado ? Colores.Para.GRAFICO_LINEA_PRESION_COMPARADA : Colores.Para.GRAFICO_LINEA_PRESION;
            else
                para = comparado ? Colores.Para.GRAFICO_LINEA_VELOCIDAD_COMPARADA : Colores.Para.GRAFICO_LINEA_VELOCIDAD;
            // Width minus one puts maxTiempo on the last pixel column. Example: width 501 and
            // maxTiempo 1000 give 0.5 pixels per time unit.
            double escalaX = (panel.ClientSize.Width - 1) / (double)maxTiempo;
            // Together with the inversion when drawing, a value of 0 lands on row Height-1 and
            // maxValor on row 1.
            double escalaY = (panel.ClientSize.Height - 2) / maxValor;
            Punto[] puntos = caso.Grafo.Puntos;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Pen lapiz = new Pen(Colores.ColorPara(para), 1))
            {
                // Each step joins a point to the previous one; with fewer than two points the loop
                // does not run.
                for (int i = 1; i < caso.Grafo.CantPuntos; i++)
                {
                    double v1 = dato == enTipoDato.PRESION ? puntos[i - 1].Presion : puntos[i - 1].Velocidad;
                    double v2 = dato == enTipoDato.PRESION ? puntos[i].Presion : puntos[i].Velocidad;
                    // A segment with a NaN or infinite value is skipped, which leaves a gap in the
                    // curve instead of a line GDI+ cannot place.
                    if (double.IsNaN(v1) || double.IsNaN(v2) || double.IsInfinity(v1) || double.IsInfinity(v2))
                        continue;
                    // Y is subtracted from the bottom row because screen y grows downward.
                    g.DrawLine(lapiz, (float)(puntos[i - 1].Tiempo * escalaX), (float)(panel.ClientSize.Height - 1 - v1 * escalaY),
                                      (float)(puntos[i].Tiempo * escalaX), (float)(panel.ClientSize.Height - 1 - v2 * escalaY));
                }
            }
        }

        /// <summary>
        /// Value of one phase for the chosen data; any enTipoDato other than VELOCIDAD, PRESION and
        /// HILO gives the total duration.
        /// </summary>
        private static double valorFase(Fase fase, enTipoDato dato)
        {
            switch (dato)
            {
                case enTipoDato.VELOCIDAD:
                    return fase.VelocidadPromedio;
                case enTipoDato.PRESION:
                    return fase.Presion;
                case enTipoDato.HILO:
                    return fase.LongitudHiloTotal;
                default:
                    return fase.DuracionTotal;
            }
        }

        /// <summary>
        /// Label text for a value, using the same mapping to data as valorFase, with the matching
        /// Formato routine.
        /// </summary>
        private static string textoValor(double valor, enTipoDato dato)
        {
            switch (dato)
            {
                case enTipoDato.VELOCIDAD:
                    return Formato.velocidadParaMostrar(valor);
                case enTipoDato.PRESION:
                    return Formato.presionParaMostrar(valor);
                case enTipoDato.HILO:
                    return Formato.distanciaParaMostrar(valor);
                default:
                    return Formato.tiempoParaMostrar(valor);
            }
        }

        /// <summary>
        /// Suma del dato en cada grupo de fases con el mismo Numero (una fase física y las no
        /// físicas que la siguen), contando sólo los tipos que se muestran.
        /// </summary>
        private static double[] valoresPorNumeroFase(Grafo grafo, enTipoDato dato, bool verFasesFisicas, bool verFasesAereas)
        {
            // The group count is the highest Numero, and each sum goes to index Numero-1, so
            // Numero must run from 1 upward.
            int grupos = 0;
            for (int f = 0; f < grafo.CantFases; f++)
                grupos = Math.Max(grupos, grafo.Fases[f].Numero);
            double[] valores = new double[grupos];
            for (int f = 0; f < grafo.CantFases; f++)
            {
                bool fisica = grafo.Fases[f].Tipo == enTipoTrazo.FISICO;
                // Example: phase 1 physical 10, phase 1 aerial 5 and phase 2 physical 7 give [15,
                // 7]; with aerial phases hidden they give [10, 7].
                if ((fisica && verFasesFisicas) || (!fisica && verFasesAereas))
                    valores[grafo.Fases[f].Numero - 1] += valorFase(grafo.Fases[f], dato);
            }
            return valores;
        }

        /// <summary>
        /// El mayor valor apilado del dato entre los grupos de fases del grafo: la escala de los
        /// gráficos por fase.
        /// </summary>
        public static double calcularValorMaximoFasesApiladas(enTipoDato dato, Grafo grafo)
        {
            // Both filters are passed as true, so the scale does not change when the user toggles
            // which types are shown. With no phases the result is 0, which GraficarPorFase treats
            // as nothing to draw.
            double maximo = 0;
            foreach (double valor in valoresPorNumeroFase(grafo, dato, true, true))
                maximo = Math.Max(maximo, valor);
            return maximo;
        }

        /// <summary>
        /// Barras por fase, apiladas por número de fase, con los tipos que indican los filtros. El
        /// pánel se hace tan ancho como maxFases barras y se dibuja desde scrollX. Con
        /// casoComparado, la diferencia de cada número de fase del segundo caso respecto del
        /// primero, en porcentaje.
        /// </summary>
        public static void GraficarPorFase(Panel panel, Graphics g, Caso caso, enTipoDato dato, int scrollX,
            bool verFasesFisicas, bool verFasesAereas, bool apilado, Caso casoComparado, double maxValor,
            int maxFases, bool mostrarValores, int faseInicial)
        {
            Grafo grafo = caso.Grafo;
            // When values are shown, two label rows are reserved: one above the bars for the value
            // and one below the base line for the phase number.
            int alto = panel.ClientSize.Height - 2 * MARGEN - (mostrarValores ? 2 * ALTO_TEXTO : 0);
            int baseY = panel.ClientSize.Height - MARGEN - (mostrarValores ? ALTO_TEXTO : 0);
            // The column count is at least maxFases, so compared cases get panels of equal width.
            // Example: 10 columns give a scroll width of 8 + 10 * 26 = 268.
            int columnas = Math.Max(maxFases, grafo.CantFases);
            if (panel.AutoScroll)
                panel.AutoScrollMinSize = new Size(2 * MARGEN + columnas * (ANCHO_BARRA + SEPARACION_BARRAS), 0);

            using (Font fuente = new Font("Arial", 7))
            {
                // Comparison mode draws percentage differences instead of values and returns
                // without drawing the normal bars.
                if (casoComparado != null)
                {
                    double[] base1 = valoresPorNumeroFase(grafo, dato, verFasesFisicas, verFasesAereas);
                    double[] base2 = valoresPorNumeroFase(casoComparado.Grafo, dato, verFasesFisicas, verFasesAereas);
                    // Only phase numbers present in both cases are compared.
                    int n = Math.Min(base1.Length, base2.Length);
                    double[] porcentajes = new double[n];
                    double maxPorcentaje = 0;
                    for (int k = 0; k < n; k++)
                    {
                        // The change is relative to the first case. Example: 20 to 25 gives +25%.
                        // A zero base gives 0 to avoid dividing by zero.
                        porcentajes[k] = base1[k] == 0 ? 0 : (base2[k] - base1[k]) / base1[k] * 100;
                        maxPorcentaje = Math.Max(maxPorcentaje, Math.Abs(porcentajes[k]));
                    }
                    // The axis sits at half the drawable height; increases rise above it and
                    // decreases hang below it.
                    float ejeY = baseY - alto / 2f;
                    g.DrawLine(Pens.Gray, scrollX, ejeY, scrollX + panel.AutoScrollMinSize.Width, ejeY);
                    // If every difference is zero, only the axis is drawn.
                    if (maxPorcentaje == 0)
                        return;
                    // Columns before faseInicial are skipped but keep their x positions.
                    for (int k = faseInicial; k < n; k++)
                    {
                        float x = scrollX + MARGEN + k * (ANCHO_BARRA + SEPARACION_BARRAS);
                        // The largest absolute percentage reaches half of alto. Example: with a
                        // maximum of 50% and alto 200, a 25% bar is 50 pixels long.
                        float largo = (float)(Math.Abs(porcentajes[k]) / maxPorcentaje * alto / 2);
                        using (Brush pincel = new SolidBrush(Colores.BarraFase(enTipoTrazo.FISICO, dato)))
                        {
                            g.FillRectangle(pincel, x, porcentajes[k] >= 0 ? ejeY - largo : ejeY, ANCHO_BARRA, largo);
                        }
                        if (mostrarValores)
                        {
                            // The percentage label goes above a rising bar and below a falling
                            // one.
                            g.DrawString(porcentajes[k].ToString("0") + "%", fuente, Brushes.Black, x, porcentajes[k] >= 0 ? ejeY - largo - ALTO_TEXTO : ejeY + largo);
                            g.DrawString((k + 1).ToString(), fuente, Brushes.Black, x, baseY);
                        }
                    }
                    return;
                }

                // Outside comparison mode a positive scale is required, otherwise nothing is
                // drawn.
                if (maxValor <= 0)
                    return;
                // Phases that share a Numero are stacked on one bar when apilado.
                float[] acumulado = new float[grafo.CantFases + 1];
                // columna starts at -1 so the first phase opens column 0. A numeroAnterior of 0
                // always differs from the first Numero, because Numero starts at 1.
                int columna = -1, numeroAnterior = 0;
                for (int f = 0; f < grafo.CantFases; f++)
                {
                    Fase fase = grafo.Fases[f];
                    // Unstacked, every phase gets its own column. Stacked, a new column opens only
                    // when Numero changes, so phases of one group must be consecutive.
                    if (!apilado || fase.Numero != numeroAnterior)
                    {
                        columna++;
                        numeroAnterior = fase.Numero;
                    }
                    bool fisica = fase.Tipo == enTipoTrazo.FISICO;
                    // Filtering happens after the column is counted, so hidden phases still take
                    // up their column position.
                    if (columna < faseInicial || (fisica && !verFasesFisicas) || (!fisica && !verFasesAereas))
                        continue;
                    float x = scrollX + MARGEN + columna * (ANCHO_BARRA + SEPARACION_BARRAS);
                    // Example: a value of 3 with maxValor 12 and alto 200 gives a bar 50 pixels
                    // tall.
                    float largo = (float)(valorFase(fase, dato) / maxValor * alto);
                    // Each bar sits on top of those already stacked in its column.
                    float y = baseY - acumulado[columna] - largo;
                    using (Brush pincel = new SolidBrush(Colores.BarraFase(fase.Tipo, dato)))
                    {
                        g.FillRectangle(pincel, x, y, ANCHO_BARRA, largo);
                    }
                    acumulado[columna] += largo;
                    if (mostrarValores)
                    {
                        // Each stacked segment gets its own value label just above it; the phase
                        // number goes under the base line.
                        g.DrawString(textoValor(valorFase(fase, dato), dato), fuente, Brushes.Black, x - 2, y - ALTO_TEXTO);
                        g.DrawString(fase.Numero.ToString(), fuente, Brushes.Black, x, baseY);
                    }
                }
            }
        }

        /// <summary>
        /// Hilo (HILO) o tiempo (TIEMPO) de cada tipo de trazo: físico, aéreo, periférico.
        /// </summary>
        private static double[] valoresTorta(Grafo grafo, enTipoDato dato)
        {
            // The order physical, aerial, peripheral matches the nombres and tipos arrays of
            // GraficarTorta.
            InformacionGrafo info = grafo.Informacion;
            if (dato == enTipoDato.HILO)
                return new double[] { info.longitudTotalHilosFisicos, info.longitudTotalHilosAereos, info.longitudTotalHilosPerifericos };
            // Any data other than HILO gives durations.
            return new double[] { info.duracionTotalHilosFisicos, info.duracionTotalHilosAereos, info.duracionTotalHilosPerifericos };
        }

        /// <summary>
        /// Torta con la parte de hilo o de tiempo de cada tipo de trazo, en porcentajes enteros.
        /// </summary>
        public static void GraficarTorta(Panel panel, Graphics g, Grafo grafo, enTipoDato dato)
        {
            double[] valores = valoresTorta(grafo, dato);
            // If the total is zero or less, nothing is drawn.
            double total = valores[0] + valores[1] + valores[2];
            if (total <= 0)
                return;
            string[] nombres = { "Físico", "Aéreo", "Periférico" };
            enTipoTrazo[] tipos = { enTipoTrazo.FISICO, enTipoTrazo.AEREO, enTipoTrazo.PERIFERICO };
            // The pie uses at most half the width, leaving the right side for the legend, or the
            // full height, whichever is smaller. Math.Max keeps the diameter at least 1.
            int diametro = Math.Max(1, Math.Min(panel.ClientSize.Width / 2, panel.ClientSize.Height) - 2 * MARGEN);
            // -90 degrees starts the first slice at the top, because GDI+ measures angles
            // clockwise from the x axis.
            float angulo = -90;
            g.SmoothingMode = SmoothingMode.AntiAlias;
            using (Font fuente = new Font("Arial", 9))
            {
                for (int t = 0; t < 3; t++)
                {
                    // Example: values 30, 10 and 60 give sweeps of 108, 36 and 216 degrees.
                    float barrido = (float)(valores[t] / total * 360);
                    using (Brush pincel = new SolidBrush(Colores.BarraFase(tipos[t], dato)))
                    {
                        g.FillPie(pincel, MARGEN, MARGEN, diametro, diametro, angulo, barrido);
                        // Legend squares are stacked two text heights apart, to the right of the
                        // pie.
                        g.FillRectangle(pincel, diametro + 4 * MARGEN, MARGEN + t * 2 * ALTO_TEXTO, ALTO_TEXTO, ALTO_TEXTO);
                    }
                    // Each percentage is rounded on its own, so the three may not add up to 100;
                    // three equal parts show 33% each.
                    g.DrawString(nombres[t] + " " + Math.Round(valores[t] / total * 100).ToString("0") + "%", fuente, Brushes.Black,
                        diametro + 5 * MARGEN + ALTO_TEXTO, MARGEN + t * 2 * ALTO_TEXTO);
                    // The next slice starts where this one ends.
                    angulo += barrido;
                }
            }
        }
    }
}
