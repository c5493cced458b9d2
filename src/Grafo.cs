using System;

namespace egraphing.src
{
    // <summary>
    /// Esta clase guarda un arreglo de puntos donde cada punto va a tener
    /// información como x,y,presión,un bool que indica si vino de periferia,
    /// el tiempo, el hilo y la velocidad. 
    /// La cantidad de puntos en el arreglo es 1 millón.
    /// Además tiene un arreglo de fases y la cantidad de fases que en realidad
    /// se usan efectivamente.
    /// </summary>
    public class Grafo : ICloneable
    {

        /// <summary>
        /// Only the first cantPuntos slots hold points; the rest stay null, so loops must stop at
        /// cantPuntos, not at Length.
        /// </summary>
        Punto[] puntos;
        Fase[] fases;
        /// <summary>
        /// Capacity is fixed by the constructor; nothing here grows the arrays, so a count past
        /// 1,000,000 points or 1,000 phases overflows them.
        /// </summary>
        int cantPuntos;
        int cantFases;
        InformacionGrafo informacion;


        public Punto[] Puntos
        {
            get { return this.puntos; }
            set { this.puntos = value; }
        }


        //Propiedades
        public Fase[] Fases
        {
            get { return this.fases; }
            set { this.fases = value; }
        }

        public int CantPuntos
        {
            get { return this.cantPuntos; }
            set { this.cantPuntos = value; }
        }

        public int CantFases
        {
            get { return this.cantFases; }
            set { this.cantFases = value; }
        }
        public InformacionGrafo Informacion
        {
            get { return this.informacion; }
            set { this.informacion = value; }
        }
        //fin_properties

        public Grafo()
        {
            this.puntos = new Punto[1000000]; // Un millón de puntos
            this.cantPuntos = 0;
            this.fases = new Fase[1000]; // 1.000 fases
            this.cantFases = 0;
            this.informacion = new InformacionGrafo();
        }

        /// <summary>
        /// Deep copy: each used point and phase is cloned, so editing the clone never changes this
        /// graph. Unused slots stay null in the copy as well.
        /// </summary>
        public Object Clone()
        {
            Grafo clon = new Grafo();

            //primero la Info
            clon.CantPuntos = this.cantPuntos;

            // Any null slot below cantPuntos would throw here, so the count must never run ahead
            // of the filled slots.
            for (long i = 0; i < this.cantPuntos; ++i)
            {
                clon.Puntos[i] = (Punto)this.Puntos[i].Clone();
            }

            clon.CantFases = this.cantFases;
            for (long i = 0; i < this.cantFases; ++i)
            {
                clon.Fases[i] = (Fase)this.Fases[i].Clone();
            }
            clon.Informacion = (InformacionGrafo)this.informacion.Clone();

            return clon;

        }


    }
}
