/*
 * Holds the figures of one phase, a run of consecutive points of one trace type, as
 * ProcesarTrazosGrafo computes them; Clone copies all eight values into a new instance.
 */
using System;

namespace egraphing.src
{
    public class Fase : ICloneable
    {
        /// <summary>
        /// Phase number, which only advances at the start of a physical phase, so a physical phase
        /// and the non-physical phases after it share it.
        /// </summary>
        private int numero;
        private int numPuntoInicio;
        /// <summary>
        /// Index of the first point of the next phase; the phase's sums cover points from
        /// numPuntoInicio up to but not including it.
        /// </summary>
        private int numPuntoFin;
        /// <summary>
        /// Integer mean pressure of the phase's points, exposed as Presion.
        /// </summary>
        private int presionPromedio;
        private double longitudHiloTotal;
        private double duracionTotal;
        private double velocidadPromedio;
        private enTipoTrazo tipoTrazo;

        public Fase(int numero, int numPuntoInicio, int numPuntoFin, int presionPromedio, double longitudHiloTotal, double duracionTotal, double velocidadPromedio, enTipoTrazo tipoTrazo)
        {
            this.numero = numero;
            this.numPuntoInicio = numPuntoInicio;
            this.numPuntoFin = numPuntoFin;
            this.presionPromedio = presionPromedio;
            this.longitudHiloTotal = longitudHiloTotal;
            this.duracionTotal = duracionTotal;
            this.velocidadPromedio = velocidadPromedio;
            this.tipoTrazo = tipoTrazo;
        }

        public object Clone()
        {
            return new Fase(this.numero, this.numPuntoInicio, this.numPuntoFin, this.presionPromedio, this.longitudHiloTotal, this.duracionTotal, this.velocidadPromedio, this.tipoTrazo);
        }

        public Int32 Numero { get { return this.numero; } set { this.numero = value; } } 
        public Int32 NumPuntoInicio { get { return this.numPuntoInicio; } set { this.numPuntoInicio = value; } }
        public Int32 NumPuntoFin { get { return this.numPuntoFin; } set { this.numPuntoFin = value; } }
        public Int32 Presion { get { return this.presionPromedio; } set { this.presionPromedio = value; } }
        public Double LongitudHiloTotal { get { return this.longitudHiloTotal; } set { this.longitudHiloTotal = value; } }
        public Double DuracionTotal { get { return this.duracionTotal; } set { this.duracionTotal = value; } }
        public Double VelocidadPromedio { get { return this.velocidadPromedio; } set { this.velocidadPromedio = value; } }
        public enTipoTrazo Tipo { get { return this.tipoTrazo; } set { this.tipoTrazo = value; } }
    }
}
