/*
 * Holds one case of pen points with the patient header data that goes with them, and derives
 * figures from the points. CargarBaseDesdeArchivo reads the case's own semicolon text format,
 * ImportarWG3 reads a WG3 file, and guardarArchivo writes the first format back. The crop
 * constructor copies a range of another case, while Recortar shrinks this one in place.
 * ProcesarTrazosGrafo sets each point's segment length and speed, splits the points into phases
 * and fills the Grafo's Informacion totals; Clone and both crop paths call it, the loaders do not.
 * The AI and AF markers set the in-air flags.
 */
using System;
using System.IO;
using System.Linq;

namespace egraphing.src
{
    public class Caso : ICloneable
    {
        /// <summary>
        /// Decimal places kept for each segment length in ProcesarTrazosGrafo; a length of 3.14159
        /// is stored as 3.14.
        /// </summary>
        private const int DECIMALES_PRECISION_LARGO_HILO = 2;

		private string archivo { get; set; }
		public string Archivo { get { return this.archivo; } set { this.archivo = value; } }

		private int id { get; set; }
		public int Id { get { return this.id; } set { this.id = value; } }
		
		private string nombre { get; set; }
		public string Nombre { get { return this.nombre; } set { this.nombre = value; } }

		private string nroInstitucion { get; set; }
		public string NroInstitucion { get { return this.nroInstitucion; } set { this.nroInstitucion = value; } }

		private DateTime fecha { get; set; }
		public DateTime Fecha { get { return this.fecha; } set { this.fecha = value; } }

		private string descripcionCaso { get; set; }
		public string DescripcionCaso { get { return this.descripcionCaso; } set { this.descripcionCaso = value; } }

		private string textoInforme { get; set; }
		public string TextoInforme { get { return this.textoInforme; } set { this.textoInforme = value; } }

		private string edad { get; set; }
		public string Edad { get { return this.edad; } set { this.edad = value; } }

		private DateTime fechaNacimiento { get; set; }
		public DateTime FechaNacimiento { get { return this.fechaNacimiento; } set { this.fechaNacimiento = value; } }

		/// <summary>
		/// Pipe-separated markers "AI" and "AF", stored as the ninth header field; evalExtraData
		/// accepts only those two tokens here, and the crop paths set it to "AI|AF".
		/// </summary>
		private string extraData { get; set; }
		public string ExtraData { 
			get { return this.extraData; } 
			set { 
				this.extraData = value; 
			} 
		}
        
		// aereo inicial
		private bool aereoInicial { get; set; }
		public bool AereoInicial { get { return this.aereoInicial; } set { this.aereoInicial = value; } }

		// aereo final
		private bool aereoFinal { get; set; }
		public bool AereoFinal { get { return this.aereoFinal; } set { this.aereoFinal = value; } }

		private Grafo grafo { get; set; }
		public Grafo Grafo { get { return this.grafo; } set { this.grafo = value; } }

		private string modeloTablet { get; set; }
		public string ModeloTablet { get { return this.modeloTablet; } set { this.modeloTablet = value; } }

		/// <summary>
		/// Read from the eighth header field, set to 0 when that field is not an integer, and 1024
		/// for a new case; getPress divides by it.
		/// </summary>
		private float maxPresion { get; set; }
		public float MaxPresion { get { return this.maxPresion; } set { this.maxPresion = value; } }

		// variable auxiliar para mantener el nombre del archivo en caso de venir de una importacion
		private string nombreArchivo { get; set; }
		public string NombreArchivo { get { return this.nombreArchivo; } set { this.nombreArchivo = value; } }

		/// <summary>
		/// A new case starts with an empty Grafo and a maximum pressure of 1024; the string fields
		/// stay null until a loader or caller sets them.
		/// </summary>
		public Caso() 
		{
			this.grafo = new Grafo();
			this.maxPresion = 1024;
		}

		#region ICloneable Members

		/// <summary>
		/// Copies every header field and both in-air flags, and clones the Grafo so the copy's
		/// points can change without touching this case. The object initializer runs after the
		/// parameterless constructor, so the Grafo that constructor created is replaced by the
		/// clone.
		/// </summary>
		public object Clone()
		{
			Caso cPaciente = new Caso() {
				Archivo = this.archivo,
				Id = this.id, 
				Nombre = this.nombre,
				NroInstitucion = this.nroInstitucion,
				Fecha = this.fecha,
				DescripcionCaso = this.descripcionCaso,
				textoInforme = this.textoInforme,
				Edad = this.edad,
				FechaNacimiento = this.fechaNacimiento,
				ExtraData = this.extraData,
				AereoInicial = this.aereoInicial,
				AereoFinal = this.aereoFinal,
				ModeloTablet = this.modeloTablet,
				MaxPresion = this.MaxPresion,
				NombreArchivo = this.nombreArchivo,
				Grafo = (Grafo) this.grafo.Clone()
            };
			// Phases and totals of the copy are rebuilt from its cloned points rather than carried
			// over.
			cPaciente.ProcesarTrazosGrafo();
            return cPaciente;
		}

		#endregion

        /// <summary>
        /// Builds a new case from points posInicioRec through posFin of origen, both ends included,
        /// with times shifted so the first kept point is at 0. Header data comes from origen, and
        /// both indices must lie inside origen's point array.
        /// </summary>
        public Caso(Caso origen, Int64 posInicioRec, Int64 posFin, Caso activo)
        {
            this.nombre = origen.Nombre;
            this.nroInstitucion = origen.NroInstitucion;
            this.fecha = origen.Fecha;
            this.fechaNacimiento = origen.FechaNacimiento;
            this.edad = origen.Edad;
            this.modeloTablet = origen.ModeloTablet;
            // With a description of "Test", posInicioRec 100 and posFin 250, this gives "Test -
            // RECORTE 100-250", and the new case holds 151 points.
            this.descripcionCaso = origen.DescripcionCaso + " - RECORTE " +posInicioRec.ToString() + "-" + posFin.ToString();
            this.modeloTablet = origen.ModeloTablet;
            this.maxPresion = origen.MaxPresion;
            this.textoInforme = origen.TextoInforme;
            // Both in-air flags are set, so ProcesarTrazosGrafo keeps a trailing in-air phase and
            // guardarArchivo writes the "AI|AF" markers.
            this.aereoInicial = true;
            this.aereoFinal = true;
            if (this.extraData != "")
            {
                this.extraData += "|";
            }
            this.extraData = "AI|AF";

            Grafo grPaciente = new Grafo();
            // A fresh array of 1,000,000 slots is filled from index 0; a crop with more points
            // than that throws IndexOutOfRangeException.
            grPaciente.Puntos = new Punto[1000000];
            Int64 posNuevaGrafica = 0;
            
            // Reference time from the first kept point: if it is 5000 and point posFin is at 6200,
            // the copies run from 0 to 1200.
            Int64 tiempoReferencia = origen.Grafo.Puntos[posInicioRec].Tiempo;
            for (Int64 i = posInicioRec; i <= posFin; i++)
            {
                // Each point is cloned before its time is rebased, so the source case keeps its
                // own points as they were.
                grPaciente.Puntos[posNuevaGrafica] = (Punto)origen.Grafo.Puntos[i].Clone();
                grPaciente.Puntos[posNuevaGrafica].Tiempo = origen.Grafo.Puntos[i].Tiempo - tiempoReferencia;

                posNuevaGrafica++;
            }
            // Only the first CantPuntos slots of the new array are filled.
            grPaciente.CantPuntos = (int) posNuevaGrafica;
            // The first point has no segment before it inside the crop, as a file's first point.
            grPaciente.Puntos[0].Hilo = 0;
            grPaciente.Puntos[0].Velocidad = 0;
            this.grafo = grPaciente;
            // Lengths, speeds, phases and totals are computed for the new point set; none are
            // taken from origen's Grafo.
            this.ProcesarTrazosGrafo();
        }

        /// <summary>
        /// Keeps points posInicioRec through posFin, both included, in this case's own array, moves
        /// them to the front and rebases their times to start at 0. Writing to index i -
        /// posInicioRec while reading index i never writes ahead of the read, so each source point
        /// is copied before its slot is reused.
        /// </summary>
        public void Recortar(Int64 posInicioRec, Int64 posFin)
        {
            this.descripcionCaso += " - RECORTE " + posInicioRec.ToString() + "-" + posFin.ToString();
            // As in the crop constructor, both in-air parts are kept, and the flags match the
            // markers.
            this.aereoInicial = true;
            this.aereoFinal = true;
            if (this.extraData != "")
            {
                this.extraData += "|";
            }
            this.extraData = "AI|AF";

            Int64 posNuevaGrafica = 0;
            // Read before the loop because slot posInicioRec itself is overwritten once the write
            // index reaches it, at i = 2 × posInicioRec when the range is that long.
            Int64 tiempoReferencia = this.grafo.Puntos[posInicioRec].Tiempo;
            for (Int64 i = posInicioRec; i <= posFin; i++)
            {
                this.grafo.Puntos[posNuevaGrafica] = (Punto)this.Grafo.Puntos[i].Clone();
                this.grafo.Puntos[posNuevaGrafica].Tiempo = this.grafo.Puntos[posNuevaGrafica].Tiempo - tiempoReferencia;

                posNuevaGrafica++;
            }
            // Points after the new count stay in the array but fall outside CantPuntos, which
            // bounds every point loop in this class.
            this.grafo.CantPuntos = (int)posNuevaGrafica;
            this.ProcesarTrazosGrafo();
        }
        
		/// <summary>
		/// Fills this case from its text format: a header line, a "{{" line, report lines up to
		/// "}}", then one point per line. Returns false on an empty first line, a missing "{{", an
		/// unknown extra-data marker or any exception, such as a short or non-numeric point line;
		/// header fields read before the failure stay assigned. Points are stored from index 0 into
		/// the existing Grafo, and CantPuntos is set only on success.
		/// </summary>
		public bool CargarBaseDesdeArchivo(String archivo)
		{
			string linea;
			string textoInforme = "";
			string[] partes;

			int x;
			int y;
			int presion;
			bool viene;
			Int64 tiempo;
			Int64 tiempoAnt = 0;
			Int64 tiempoBase = 0;
			int maxReal = 0;
			StreamReader fileReader = null;
			try
			{
				fileReader = new StreamReader(archivo);
			
                //первая строчка от пациента до modelotablet
				linea = fileReader.ReadLine();	
                // An empty file makes ReadLine return null, so the Length access throws and the
                // catch returns false.
                if (linea.Length > 0)
                {
                    // Header fields are positional and read from the left: a line with only three
                    // fields sets name, institution number and date and leaves the other fields as
                    // they were.
                    partes = linea.Split(new[] { ';' });
                    if (partes.Count() > 0)
                        this.Nombre = partes[0].Trim();
                    if (partes.Count() > 1)
                        this.NroInstitucion = partes[1].Trim();
                    if (partes.Count() > 2)
                        this.Fecha = Formato.fechaDesdeArchivo(partes[2].Trim());
                    if (partes.Count() > 3)
                        this.FechaNacimiento = Formato.fechaDesdeArchivo(partes[3].Trim());
                    if (partes.Count() > 4)
                        this.Edad = partes[4].Trim();
                    if (partes.Count() > 5)
                        this.ModeloTablet = partes[5].Trim();
                    if (partes.Count() > 6)
                        this.DescripcionCaso = partes[6].Trim();
                    // A present but non-numeric eighth field gives a maximum pressure of 0, while
                    // a missing one keeps the current value.
                    if (partes.Count() > 7)
                    {
                        int presMax;
                        if( int.TryParse (partes[7].Trim(), out presMax) )
                            this.maxPresion = presMax;
                        else
                            this.maxPresion = 0;
                    }
                    // leo la info de los hilos
                    if (partes.Count() > 8)
                        if (!this.evalExtraData(partes[8].Trim()))
                            return false;
                        else
                            this.extraData = partes[8].Trim();
                    
                    // Si la linea es {{ tiene informe  
                    linea = fileReader.ReadLine();
                    // The "{{" line is required even when the report is empty; without it the load
                    // fails before any point is read.
                    if (linea == "{{")
                    {
                        // leo todo hasta }}
                        linea = fileReader.ReadLine();
                        // Reads until "}}" or end of file; every report line gets a newline
                        // appended, and the last one, which the writer puts before "}}", is
                        // dropped.
                        while (linea != null && linea != "}}")
                        {
                            textoInforme = textoInforme + linea + Environment.NewLine;
                            linea = fileReader.ReadLine();
                        }
                        // Lines "a" and "b" build "a" + NewLine + "b" + NewLine, and cutting the
                        // trailing NewLine leaves the two lines joined by one; the single empty
                        // line that guardarArchivo writes for an empty report ends as the empty
                        // string.
                        this.TextoInforme = textoInforme.Length > 0 ? textoInforme.Substring(0, textoInforme.Length - Environment.NewLine.Length) : textoInforme;
                    }
                    else
                    {
                        return false;
                    }

                    // cont is both the next free slot and the number of points read; every line
                    // after "}}" is parsed as a point.
                    int cont = 0;
                    while ((linea = fileReader.ReadLine()) != null)
                    {
                        partes = linea.Split(new[] { ';' });

                        // Each point line is x;y;pressure;periphery flag;time; a missing field or
                        // a non-integer value throws and the whole load returns false.
                        x = Convert.ToInt32(partes[0]);
                        y = Convert.ToInt32(partes[1]);
                        presion = Convert.ToInt32(partes[2]);
                        // Only the exact text "1" marks a point as coming from the periphery; any
                        // other value reads as false.
                        viene = partes[3] == "1" ? true : false;
                        tiempo = Convert.ToInt64(partes[4]);

                        float hilo = 0;
                        float velocidad = 0;
                        // The first negative time starts an offset that puts it 5 after the
                        // previous raw time: previous 120 and current -30 give tiempoBase 155, so
                        // -30 becomes 125, and every later time also gets 155 added. The offset is
                        // then at least 6, so later negative times never reset it.
                        if (tiempo < 0 && tiempoBase == 0)
                        {
                            tiempoBase = tiempoAnt - tiempo + 5;
                        }
                        // tiempoAnt keeps the raw, unshifted time, which is what the offset
                        // formula above expects.
                        tiempoAnt = tiempo;
                        tiempo = tiempo + tiempoBase;
                        // Segment length and speed start at 0; ProcesarTrazosGrafo fills them, and
                        // this method does not call it.
                        this.grafo.Puntos[cont] = new Punto( x, y, presion, viene, tiempo, hilo, velocidad);
 
                        // Remembers the count of points up to the last one with pressure.
                        if (presion > 0)
                            maxReal = cont + 1;

                        // With pressures 0, 40, 35, 0, 0, maxReal ends at 3 while cont ends at 5;
                        // the AF marker decides which one becomes CantPuntos.
                        cont++;
                    }
                    fileReader.Close();
 
                    // Without the final in-air flag the count stops at the last pressed point, so
                    // the in-air points after it are left out.
                    if (!this.aereoFinal)
                        this.grafo.CantPuntos = maxReal;
                    else
                        this.grafo.CantPuntos = cont;
                    

                    return true;
                }
                else
                    return false;
			}
			catch (Exception)
			{
                // Any exception, including an index past the end of grafo.Puntos, ends in false;
                // the finally block closes the reader on every path, the early returns included.
                return false;
			}
			finally
			{
				if (fileReader != null)
					fileReader.Close();
			}
		}

        /// <summary>
        /// Accepts an empty string, or tokens split on '|' that are each "AI" or "AF", setting the
        /// matching flag to true; flags are never cleared here. "AI|AF" sets both, "AF|AF" sets
        /// only the final one, and "AI|X" sets aereoInicial before returning false.
        /// </summary>
        private bool evalExtraData(String data)
        {
            if (data == "")
            {
                return true;
            }
            String[] diferentes = data.Split(new[] { '|' });
            foreach (String dif in diferentes)
            {
                switch (dif)
                {
                    case "AI":
                        this.aereoInicial = true;
                        break;
                    case "AF":
                        this.aereoFinal = true;
                        break;
                    default:
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Derives per-point and per-phase figures from the first CantPuntos points. Pass one sets
        /// each point's segment length from the previous point and its speed; pass two walks the
        /// points, cutting a new phase wherever Global.DeterminaTipoTrazoPunto gives a different
        /// type, and stores them in grafo.Fases; pass three folds the phases into
        /// grafo.Informacion. It may also lower CantPuntos to drop a final in-air phase.
        /// </summary>
        public void ProcesarTrazosGrafo()
        {
            // With no points nothing is computed, and Fases and Informacion keep their previous
            // values.
            if (this.grafo.CantPuntos > 0)
            {
                // Calculo Velocidad y Longitud Total de Trazo
                double velocidadMaxima = 0;
                double presionMaxima = 0;
                double velocidadMaximaFaseMaxima = 0;
                double presionPromedioFasemaxima = 0;
                bool esTrazoPeriferico = false;
                // Starts at 1 because each segment needs a previous point; point 0 keeps whatever
                // length and speed it already has.
                for (int j = 1; j < this.grafo.CantPuntos; j++)
                {
                    if (grafo.Puntos[j].VieneDePeriferia)
                    {
                        esTrazoPeriferico = true;
                    }
                    else if (j < grafo.CantPuntos - 1 && grafo.Puntos[j + 1].VieneDePeriferia)
                    {
                        esTrazoPeriferico = true;
                    }


                    if (esTrazoPeriferico)
                    {
                        // siempre que un punto venga o vaya a un lugar que viene de periferia será periferico

                        esTrazoPeriferico = false;
                    }

                    // Straight-line distance to the previous point: from (10,10) to (13,14) it is
                    // 5, and with a time step of 20 the speed is 0.25.
                    double hilo = Math.Sqrt((Math.Pow((grafo.Puntos[j].X - grafo.Puntos[j - 1].X), 2) + Math.Pow((grafo.Puntos[j].Y - grafo.Puntos[j - 1].Y), 2)));
                    grafo.Puntos[j].Hilo = (float)(Math.Round(hilo, Caso.DECIMALES_PRECISION_LARGO_HILO));
                    // A zero time step gives an infinite speed, or NaN when the length is also 0.
                    grafo.Puntos[j].Velocidad = grafo.Puntos[j].Hilo / (grafo.Puntos[j].Tiempo - grafo.Puntos[j - 1].Tiempo);
                    velocidadMaxima = Math.Max(velocidadMaxima, grafo.Puntos[j].Velocidad);
                    // Math.Max returns NaN when either argument is NaN, so a NaN speed would carry
                    // into every later comparison; the running maximum is set back to 0 instead.
                    if (Double.IsNaN(velocidadMaxima))
                    {
                        velocidadMaxima = 0;
                    }
                    // The maximum pressure covers points 1 onward, like the speed.
                    presionMaxima = Math.Max(presionMaxima, grafo.Puntos[j].Presion);
                }

                // Determinar los aereos y procesar las fases posteriores a tomar en cuenta para el calculo
                int numFase = 1;
                // iTrazo is both the next free slot in grafo.Fases and, at the end, the number of
                // phases; iAux lives outside the loops so the outer condition sees where the inner
                // scan stopped.
                int iTrazo = 0;
                int iDesde = 0;
                int iAux = 0;

                // Trace with six points typed F F F A A F: the first scan stops at index 3 and
                // stores phase 0–3 as physical; the next scan covers indices 3 and 4 only, since
                // it stops before the last point, so the closing phase is 3–5 in the air and point
                // 5's own type is never examined.
                while (iDesde < grafo.CantPuntos - 1 && iAux < grafo.CantPuntos - 1)
                {
                    Punto puntoDesde = grafo.Puntos[iDesde];
                    enTipoTrazo actualDesde = Global.DeterminaTipoTrazoPunto(puntoDesde);
                    for (iAux = iDesde; iAux < grafo.CantPuntos - 1; iAux++)
                    {
                        Punto puntoHasta = grafo.Puntos[iAux];
                        enTipoTrazo actualHasta = Global.DeterminaTipoTrazoPunto(puntoHasta);
                        // The first iteration compares the start point with itself, so a phase
                        // always holds at least one point and the divisions below never see a zero
                        // count.
                        if (actualDesde != actualHasta)
                        {
                            // cambió alguna de las condiciones del aereo, periferico o fisico, por lo tanto se guarda la fase
                            int presion = 0;
                            double hilon = 0;
                            // Point j's length is the segment from j-1 to j, so summing j from
                            // iDesde to iAux-1 counts the step into the phase's first point and
                            // leaves out the step into iAux.
                            for (int j = iDesde; j < iAux; j++)
                            {
                                presion += grafo.Puntos[j].Presion;
                                hilon += grafo.Puntos[j].Hilo;
                            }
                            // Integer division: pressures 50, 51 and 52 over three points give 51,
                            // while 50 and 51 give 50.
                            int presionProm = presion / (iAux - iDesde);
                            // Duration runs from the phase's first point to the first point of the
                            // next phase.
                            double duracion = puntoHasta.Tiempo - puntoDesde.Tiempo;
                            double velocidadProm = hilon / duracion;
                            grafo.Fases[iTrazo++] = new Fase(numFase, iDesde, iAux, presionProm, hilon, duracion, velocidadProm, actualDesde);
                            velocidadMaximaFaseMaxima = Math.Max(velocidadMaximaFaseMaxima, velocidadProm);
                            presionPromedioFasemaxima = Math.Max(presionPromedioFasemaxima, presionProm);
                            iDesde = iAux;
                            // The phase number only advances when a physical phase begins, so a
                            // physical phase and the in-air or peripheral phases after it share
                            // one number: F A F gives 1, 1, 2.
                            if (actualHasta == enTipoTrazo.FISICO)
                            {
                                numFase++;
                            }
                            break;
                        }
                    }
                    // Reached when the scan ran to the last point without a type change; iAux then
                    // equals CantPuntos - 1 and the remaining points form the closing phase.
                    if (iAux >= grafo.CantPuntos - 1)
                    {
                        // obviar la fase final en el aire si no se registra el aereo final; a
                        // stroke followed only by the last point in the air is kept
                        if (this.grafo.Puntos[iAux].Presion == 0 && actualDesde != enTipoTrazo.FISICO && !this.aereoFinal)
                        {
                            // NumPuntoFin of the previous phase is the first point of this in-air
                            // phase, so CantPuntos is cut to end just before it: with a physical
                            // phase 0–40 and air from 40 to 60, 40 points remain and no closing
                            // phase is stored.
                            this.grafo.CantPuntos = this.grafo.Fases[iTrazo - 1].NumPuntoFin;
                            break;
                        }
                        
                        // cuando llegó al último punto se guarda la fase
                        int presion = 0;
                        double hilon = 0;
                        // Sums stop at CantPuntos - 2, so the last point's segment is not part of
                        // any phase.
                        for (int j = iDesde; j < grafo.CantPuntos - 1; j++)
                        {
                            presion += grafo.Puntos[j].Presion;
                            hilon += grafo.Puntos[j].Hilo;
                        }
                        int presionProm = presion / (iAux - iDesde);
                        // Duration ends one point before the last, at iAux - 1, while the phases
                        // stored in the scan end at the next phase's first point.
                        double duracion = grafo.Puntos[iAux - 1].Tiempo - puntoDesde.Tiempo;
                        double velocidadProm = hilon / duracion;
                        // The closing phase records CantPuntos - 1 as its end index.
                        grafo.Fases[iTrazo++] = new Fase(numFase, iDesde, iAux, presionProm, hilon, duracion, velocidadProm, actualDesde);
                        velocidadMaximaFaseMaxima = Math.Max(velocidadMaximaFaseMaxima, velocidadProm);
                        presionPromedioFasemaxima = Math.Max(presionPromedioFasemaxima, presionProm);
                        break;
                    }
                }

                this.grafo.CantFases = iTrazo;

                // Ahora calculo las velocidades y presiones promedio con las fases calculadas
                double velocidadPromedio = 0;
                double velocidadPromedioAereo = 0;
                double velocidadPromedioPeriferico = 0;
                long presionTotal = 0;
                // Totals are reset before summing, so repeated calls, as after Clone or a crop, do
                // not add onto earlier results.
                this.grafo.Informacion.velocidadPromedioHilosFisicos = 0;
                this.grafo.Informacion.velocidadPromedioHilosAereos = 0;
                this.grafo.Informacion.velocidadPromedioHilosPerifericos = 0;
                this.grafo.Informacion.presionPromedioHilosFisicos = 0;
                this.grafo.Informacion.longitudTotalHilosFisicos = 0;
                this.grafo.Informacion.longitudTotalHilosAereos = 0;
                this.grafo.Informacion.longitudTotalHilosPerifericos = 0;
                this.grafo.Informacion.duracionTotalHilosFisicos = 0;
                this.grafo.Informacion.duracionTotalHilosAereos = 0;
                this.grafo.Informacion.duracionTotalHilosPerifericos = 0;
                this.grafo.Informacion.cantidadTotalFasesFisicas = 0;
                this.grafo.Informacion.cantidadTotalFasesAereas = 0;
                this.grafo.Informacion.cantidadTotalFasesPerifericas = 0;
                this.grafo.Informacion.velocidadMaxima = velocidadMaxima;
                this.grafo.Informacion.presionMaxima = (int)presionMaxima;
                this.grafo.Informacion.velocidadPromedioFaseMaxima = velocidadMaximaFaseMaxima;
                this.grafo.Informacion.presionPromedioFaseMaxima = presionPromedioFasemaxima;
                // Taken as the last point's time, which is the elapsed time only when the first
                // point is at 0, as it is after a crop.
                this.grafo.Informacion.duracionTotal = this.grafo.Puntos[grafo.CantPuntos - 1].Tiempo;
                this.grafo.Informacion.longitudFaseMaxima = 0;
                this.grafo.Informacion.duracionFaseMaxima = 0;
                // Each phase adds its length, duration and count to the totals of its type; the
                // longest length and the longest duration are tracked across all types.
                for (int j = 0; j < iTrazo; j++)
                {
                    this.grafo.Informacion.longitudFaseMaxima = Math.Max(this.grafo.Informacion.longitudFaseMaxima, this.grafo.Fases[j].LongitudHiloTotal);
                    this.grafo.Informacion.duracionFaseMaxima = Math.Max(this.grafo.Informacion.duracionFaseMaxima, this.grafo.Fases[j].DuracionTotal);

                    switch (this.grafo.Fases[j].Tipo)
                    {
                        case enTipoTrazo.FISICO:
                            this.grafo.Informacion.longitudTotalHilosFisicos += this.grafo.Fases[j].LongitudHiloTotal;
                            this.grafo.Informacion.duracionTotalHilosFisicos += this.grafo.Fases[j].DuracionTotal;
                            this.grafo.Informacion.cantidadTotalFasesFisicas++;
                            velocidadPromedio += this.grafo.Fases[j].VelocidadPromedio;
                            presionTotal += this.grafo.Fases[j].Presion;
                            break;
                        case enTipoTrazo.AEREO:
                            this.grafo.Informacion.longitudTotalHilosAereos += this.grafo.Fases[j].LongitudHiloTotal;
                            this.grafo.Informacion.duracionTotalHilosAereos += this.grafo.Fases[j].DuracionTotal;
                            this.grafo.Informacion.cantidadTotalFasesAereas++;
                            velocidadPromedioAereo += this.grafo.Fases[j].VelocidadPromedio;
                            break;
                        case enTipoTrazo.PERIFERICO:
                            this.grafo.Informacion.longitudTotalHilosPerifericos += this.grafo.Fases[j].LongitudHiloTotal;
                            this.grafo.Informacion.duracionTotalHilosPerifericos += this.grafo.Fases[j].DuracionTotal;
                            this.grafo.Informacion.cantidadTotalFasesPerifericas++;
                            velocidadPromedioPeriferico += this.grafo.Fases[j].VelocidadPromedio;
                            break;
                    }
                }

                if (this.grafo.Informacion.cantidadTotalFasesFisicas > 0)
                {
                    // Average physical speed is total length over total duration, not a mean of
                    // phase speeds: phases of 10 over 2 and 30 over 18 give 40 / 20 = 2, while
                    // their speeds 5 and 1.67 would average about 3.33.
                    this.grafo.Informacion.velocidadPromedioHilosFisicos = (this.grafo.Informacion.longitudTotalHilosFisicos / this.grafo.Informacion.duracionTotalHilosFisicos);
                    // Average pressure is the mean of the physical phases' integer averages, so
                    // each phase weighs the same whatever its length: phase averages 40 and 60
                    // give 50.
                    this.grafo.Informacion.presionPromedioHilosFisicos = (double)presionTotal / this.grafo.Informacion.cantidadTotalFasesFisicas;
                }

                if (this.grafo.Informacion.cantidadTotalFasesAereas > 0)
                {
                    this.grafo.Informacion.velocidadPromedioHilosAereos = (this.grafo.Informacion.longitudTotalHilosAereos / this.grafo.Informacion.duracionTotalHilosAereos);
                }

                if (this.grafo .Informacion.cantidadTotalFasesPerifericas > 0)
                {
                    this.grafo.Informacion.velocidadPromedioHilosPerifericos = (this.grafo.Informacion.longitudTotalHilosPerifericos / this.grafo.Informacion.duracionTotalHilosPerifericos);
                }

                double hilos = this.grafo.Informacion.longitudTotalHilosFisicos + this.grafo.Informacion.longitudTotalHilosAereos + this.grafo.Informacion.longitudTotalHilosPerifericos;
                double duraciones = this.grafo.Informacion.duracionTotalHilosFisicos + this.grafo.Informacion.duracionTotalHilosAereos + this.grafo.Informacion.duracionTotalHilosPerifericos;

                // Overall speed is total length over total duration of all phase types together.
                this.grafo.Informacion.velocidadPromedioTotal = (hilos / duraciones);

            }
        }

        /// <summary>
        /// Reads a WG3 file: one header line whose first six fields are name, institution number,
        /// date, birth date, age and report text, then one point per line in the
        /// x;y;pressure;periphery;time layout. There is no report block, tablet model, pressure
        /// maximum or marker field, times are kept as read, and every point is counted. Returns
        /// false on an empty first line or any exception.
        /// </summary>
        public bool ImportarWG3(String archivo)
        {
            StreamReader fileReader = null;
            try
            {
                string linea;
                string[] partes;
                
                int x;
                int y;
                int presion;
                bool viene;
                Int64 tiempo;

                fileReader = new StreamReader(archivo);
                // first line from paciente to modelotablet
                linea = fileReader.ReadLine();	
                if (linea.Length > 0)
                {
                    partes = linea.Split(new[] { ';' });
                    if (partes. Count () > 0)
                        this.Nombre = partes[0].Trim();
                    if (partes.Count() > 1)
                        this.NroInstitucion = partes[1].Trim();
                    if (partes.Count() > 2)
                        this.Fecha = Formato.fechaDesdeArchivo(partes[2].Trim());
                    if (partes.Count() > 3)
                        this.FechaNacimiento = Formato.fechaDesdeArchivo(partes[3].Trim());
                    if (partes.Count() > 4)
                        this.Edad = partes[4].Trim();
                    if (partes.Count() > 5)
                        this.TextoInforme = partes[5].Trim();
					
					
                    // get the graph
                    int cont = 0;
                    while ((linea = fileReader.ReadLine()) != null)
                    {
                        partes = linea.Split(new[] { ';' });

                        x = Convert.ToInt32(partes[0]);
                        y = Convert.ToInt32(partes[1]);
                        presion = Convert.ToInt32(partes[2]);
                        viene = partes[3] == "1" ? true : false;
                        tiempo = Convert.ToInt64(partes[4]);
                        
                        float hilo = 0;
                        float velocidad = 0;
                        // Length and speed start at 0 and stay so until ProcesarTrazosGrafo runs.
                        this.grafo.Puntos[cont] = new Punto(x, y, presion, viene, tiempo, hilo, velocidad);
                        cont++;
                    }
                    fileReader.Close();

                    this.grafo.CantPuntos = cont;
                    
                    return true;
                }
                else
                    return false;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (fileReader != null)
                    fileReader.Close();
            }
        }

        /// <summary>
        /// Writes this case in the format CargarBaseDesdeArchivo reads and returns "" on success or
        /// the exception message on failure; an existing file is overwritten.
        /// </summary>
        public String guardarArchivo( String nombreArchivo )
		{
            StreamWriter sw = null;
			try 
			{
                sw = new StreamWriter(nombreArchivo );
				// Header fields in reading order: name, institution number, date, birth date, age,
				// an empty tablet-model field, description and a fixed 1024 as maximum pressure,
				// plus the markers when extraData is not "". A null extraData also passes that
				// test and writes an empty ninth field, which loads as no markers. Semicolons in
				// the report become commas, and a null report is written as one empty line between
				// "{{" and "}}".
				sw.WriteLine( this.nombre + ";" + 
					  this.nroInstitucion + ";" + 
					  Formato.fechaParaArchivo( this.Fecha ) + ";" +
					  Formato.fechaParaArchivo( this.fechaNacimiento ) + ";" +
					  this.edad + ";" +
					  ";" +
					  this.descripcionCaso + ";" +
                      1024.ToString() + // pago el máximo de pression, que se trabaja con el updown graphic
                      (this.extraData != "" ? ";" + extraData : "") + Environment.NewLine + "{{" + Environment.NewLine + (this.textoInforme ?? "").Replace(";", ",") + Environment.NewLine + "}}"); 

				// One line per counted point, x;y;pressure;periphery as 1 or 0;time, with times as
				// currently held, so a cropped case saves rebased times.
				for( int i = 0; i < this.Grafo.CantPuntos; i++ )
				{
                    sw.WriteLine(this.Grafo.Puntos[i].X.ToString() + ";" +
                                 this.Grafo.Puntos[i].Y.ToString() + ";" +
                                 this.Grafo.Puntos[i].Presion.ToString() + ";" +
                                 (this.Grafo.Puntos[i].VieneDePeriferia ? "1" : "0") + ";" +
                                 this.Grafo.Puntos[i].Tiempo.ToString());
				}

                sw.Close();

				return "";
			}
			catch(Exception e)
			{
				return e.Message;
			}
			finally
			{
				if (sw != null)
					sw.Close();
			}
		}

        /// <summary>
        /// Scales a raw pressure to a 1024 range: with maxPresion 2048, a pressure of 1000 becomes
        /// 500.
        /// </summary>
        private int getPress(int press)
        {
            return Convert.ToInt32(press * (1024f / this.maxPresion));
        }
    }
    
}
