/*
 * Holds the summary figures of one recording as public fields: total lengths and durations for
 * physical, aerial and peripheral strokes, the overall duration, the longest phase, average speeds
 * and pressures, the peak speed and pressure, and phase counts per stroke type. Every field starts
 * at zero and is set from outside. Clone copies every field into a new instance, and since all
 * fields are numeric value types, the copy shares no state with the original.
 */
using System;

namespace egraphing
{
    public class InformacionGrafo : ICloneable
    {
        //tiempo
        public double longitudTotalHilosFisicos = 0;
        public double longitudTotalHilosAereos = 0;
        public double longitudTotalHilosPerifericos = 0;
        public double duracionTotalHilosFisicos = 0;
        public double duracionTotalHilosAereos = 0;
        public double duracionTotalHilosPerifericos = 0;
        /// <summary>
        /// This is the only total kept as a long. The per-type durations are doubles.
        /// </summary>
        public long duracionTotal = 0;

        public double longitudFaseMaxima = 0;
        public double duracionFaseMaxima = 0;

        //velocidad
        public double velocidadPromedioHilosFisicos = 0;
        public double velocidadPromedioHilosAereos = 0;
        public double velocidadPromedioHilosPerifericos = 0;
        public double velocidadPromedioTotal = 0;
        public double velocidadPromedioFaseMaxima = 0;
        public double velocidadMaxima = 0;

        //presion
        public double presionPromedioHilosFisicos = 0;
        public double presionPromedioFaseMaxima = 0;
        /// <summary>
        /// The peak pressure is an int, while the pressure averages are doubles.
        /// </summary>
        public int presionMaxima = 0;

        //fase
        public int cantidadTotalFasesFisicas = 0;
        public int cantidadTotalFasesAereas = 0;
        public int cantidadTotalFasesPerifericas = 0;
        /// <summary>
        /// Returns object to satisfy ICloneable, so callers must cast the result back to
        /// InformacionGrafo.
        /// </summary>
        public object Clone()
        {
            // A field added to the class must also be listed here, or clones will keep it at zero.
            return new InformacionGrafo()
            {
                //tiempo
                longitudTotalHilosFisicos = this.longitudTotalHilosFisicos,
                longitudTotalHilosAereos = this.longitudTotalHilosAereos,
                longitudTotalHilosPerifericos = this.longitudTotalHilosPerifericos,
                longitudFaseMaxima = this.longitudFaseMaxima,
                duracionTotalHilosFisicos = this.duracionTotalHilosFisicos,
                duracionTotalHilosAereos = this.duracionTotalHilosAereos,
                duracionTotalHilosPerifericos = this.duracionTotalHilosPerifericos,
                duracionFaseMaxima = this.duracionFaseMaxima,
                duracionTotal = this.duracionTotal,

                //velocidad
                velocidadPromedioHilosFisicos = this.velocidadPromedioHilosFisicos,
                velocidadPromedioHilosAereos = this.velocidadPromedioHilosAereos,
                velocidadPromedioHilosPerifericos = this.velocidadPromedioHilosPerifericos,
                velocidadPromedioTotal = this.velocidadPromedioTotal,
                velocidadPromedioFaseMaxima = this.velocidadPromedioFaseMaxima,
                velocidadMaxima = this.velocidadMaxima,

                //presion
                presionPromedioHilosFisicos = this.presionPromedioHilosFisicos,
                presionPromedioFaseMaxima = this.presionPromedioFaseMaxima,
                presionMaxima = this.presionMaxima,

                //fase
                cantidadTotalFasesFisicas = this.cantidadTotalFasesFisicas,
                cantidadTotalFasesAereas = this.cantidadTotalFasesAereas,
                cantidadTotalFasesPerifericas = this.cantidadTotalFasesPerifericas
        };
        }
    }
}
