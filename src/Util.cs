namespace egraphing.src
{
    //enumerado con los tipos de trazos (físico, aéreo y periférico)
    public enum enTipoTrazo
    {
        /// <summary>
        /// The explicit numbers allow these to be used as array indexes or stored values. Do not
        /// renumber them.
        /// </summary>
        FISICO = 0, AEREO = 1, PERIFERICO = 2
    }

    //polimorfización de los tipos de dato
    public enum enTipoDato
    {
        VELOCIDAD = 0, PRESION = 1, HILO = 2, TIEMPO = 3
    }

    //tipo de base : tiempo , fases, porcentaje
    public enum enTipoBaseGrafico
    {
        TIEMPO = 0, FASES = 1, PORCENTAJE = 2
    }
}
