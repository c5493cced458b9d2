/*
 * Holds one sampled pen point: position, pressure, a periphery flag, a 64-bit time, and hilo and
 * velocidad values. Each field has a matching read-write property. Clone builds a new Punto from
 * the seven current field values; since all of them are value types, the clone shares no state
 * with the original, and later setter calls on either object leave the other unchanged.
 */
namespace egraphing.src
{

    // <summary>
    /// Esta clase guarda información de un punto: x,y,presion,si viene de periferia,
    /// tiempo, hilo y velocidad. Es la clase que mas se usa en la aplicación.
    /// </summary>
    public class Punto
        : System.ICloneable
    {
        #region VARIABLES DE INSTANCIA

        private int x;
        private int y;
        private int presion;
        private bool vieneDePeriferia;
        private System.Int64 tiempo;
        private double hilo;
        private double velocidad;

        #endregion VARIABLES DE INSTANCIA

        /// <summary>
        /// Stores the arguments as given, with no range checks. Clone passes the fields back in
        /// this same order, so any change to the parameter order must be mirrored there.
        /// </summary>
        public Punto(int x, int y, int presion, bool vieneDePeriferia,
            System.Int64 tiempo, double hilo, double velocidad)
        {
            this.x = x;
            this.y = y;
            this.presion = presion;
            this.vieneDePeriferia = vieneDePeriferia;
            this.tiempo = tiempo;
            this.hilo = hilo;
            this.velocidad = velocidad;
        }

        public System.Object Clone()
        {
            return new Punto(x, y, presion, vieneDePeriferia, tiempo, hilo, velocidad);
        }

        #region PROPIEDADES

        public int X
        {
            get { return this.x; }
            set { this.x = value; }
        }

        public int Y
        {
            get { return this.y; }
            set { this.y = value; }
        }

        public bool VieneDePeriferia
        {
            get { return this.vieneDePeriferia; }
            set { this.vieneDePeriferia = value; }
        }

        public int Presion
        {
            get { return this.presion; }
            set { this.presion = value; }
        }

        public System.Int64 Tiempo
        {
            get { return tiempo; }
            set { tiempo = value; }
        }

        public System.Double Hilo
        {
            get { return hilo; }
            set { hilo = value; }
        }

        public double Velocidad
        {
            get { return velocidad; }
            set { velocidad = value; }
        }

        #endregion PROPIEDADES

    }
}
