/*
 * Holds one captured pen sample: its time, x and y position, pressure and a peripheral flag, all
 * set through the constructor and kept in public fields.
 */
using System;
namespace egraphing.src
{
    class bufferCaptura
    {
        public Double tiempo;
        public int x;
        public int y;
        public int presion;
        public Boolean periferico;

        public bufferCaptura(Double tiempo, int x, int y, int presion, Boolean periferico)
        {
            this.tiempo = tiempo;
            this.x = x;
            this.y = y;
            this.presion = presion;
            this.periferico = periferico;
        }

    }
}
