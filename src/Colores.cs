/*
 * Maps each drawable element to a System.Drawing color so that traces, line charts and phase bars
 * are painted consistently. ColorPara resolves a Para value through one switch. BarraFase turns a
 * trace type (enTipoTrazo) and data kind (enTipoDato) into a Para member and then calls ColorPara,
 * so editing a color in ColorPara also changes the matching phase-bar color. Inputs that match no
 * case come back as Black from both methods.
 */
using System.Drawing;

namespace egraphing.src
{
    public static class Colores
    {

        /// <summary>
        /// Devuelve un color para cada tipo de gráfico y trazo
        /// </summary>
        /// <param name="elemento">Elemento del que se quiere saber su color</param>
        /// <returns></returns>
        public static Color ColorPara(Para elemento)
        {

            Color colorParaElemento;

            // Several members share a color, so changing one case leaves the others as they were:
            // TRAZO_PERIFERICO, GRAFICO_LINEA_VELOCIDAD and VELOCIDAD_FISICO all give Green;
            // TRAZO_PERIFERICO_SUPERPUESTO and VELOCIDAD_PERIFERICO give GreenYellow;
            // GRAFICO_LINEA_PRESION and PRESION_FISICO give MediumVioletRed.
            switch (elemento)
            {
                case Para.TRAZO_FISICO:
                    colorParaElemento = Color.Blue;
                    break;
                case Para.TRAZO_FISICO_SUPERPUESTO:
                    colorParaElemento = Color.LightBlue;
                    break;
                case Para.TRAZO_AEREO:
                    colorParaElemento = Color.Red;
                    break;
                case Para.TRAZO_AEREO_FINO:
                    colorParaElemento = Color.Pink;
                    break;
                case Para.TRAZO_AEREO_SUPERPUESTO:
                    colorParaElemento = Color.LightPink;
                    break;
                case Para.TRAZO_PERIFERICO:
                    colorParaElemento = Color.Green;
                    break;
                case Para.TRAZO_PERIFERICO_FINO:
                    colorParaElemento = Color.LightGreen;
                    break;
                case Para.TRAZO_PERIFERICO_SUPERPUESTO:
                    colorParaElemento = Color.GreenYellow;
                    break;
                case Para.GRAFICO_LINEA_VELOCIDAD:
                    colorParaElemento = Color.Green;
                    break;
                case Para.GRAFICO_LINEA_PRESION:
                    colorParaElemento = Color.MediumVioletRed;
                    break;
                case Para.GRAFICO_LINEA_VELOCIDAD_COMPARADA:
                    colorParaElemento = Color.LawnGreen;
                    break;
                case Para.GRAFICO_LINEA_PRESION_COMPARADA:
                    colorParaElemento = Color.Plum;
                    break;
                case Para.VELOCIDAD_FISICO:
                    colorParaElemento = Color.Green;
                    break;
                case Para.VELOCIDAD_AEREO:
                    colorParaElemento = Color.LimeGreen;
                    break;
                case Para.VELOCIDAD_PERIFERICO:
                    colorParaElemento = Color.GreenYellow;
                    break;
                case Para.PRESION_FISICO:
                    colorParaElemento = Color.MediumVioletRed;
                    break;
                case Para.TIEMPO_FISICO:
                    colorParaElemento = Color.Coral;
                    break;
                case Para.TIEMPO_AEREO:
                    colorParaElemento = Color.Orange;
                    break;
                case Para.TIEMPO_PERIFERICO:
                    colorParaElemento = Color.Bisque;
                    break;
                // Any value without a case lands here, including an integer cast to Para that
                // falls in a gap between groups, such as (Para)8 or (Para)40.
                default:
                    colorParaElemento = Color.Black;
                    break;
            }

            return colorParaElemento;
        }

        /// <summary>
        /// Chooses by data kind first and then by trace type. c starts as Black and stays Black
        /// when no inner case matches. Example: (AEREO, VELOCIDAD) selects Para.VELOCIDAD_AEREO,
        /// which ColorPara maps to LimeGreen.
        /// </summary>
        public static Color BarraFase(enTipoTrazo tipo, enTipoDato dato)
        {

            Color c = Color.Black;

            switch (dato)
            {
                case enTipoDato.VELOCIDAD:
                    switch (tipo)
                    {
                        case enTipoTrazo.FISICO:
                            c = Colores.ColorPara(Colores.Para.VELOCIDAD_FISICO);
                            break;
                        case enTipoTrazo.AEREO:
                            c = Colores.ColorPara(Colores.Para.VELOCIDAD_AEREO);
                            break;
                        case enTipoTrazo.PERIFERICO:
                            c = Colores.ColorPara(Colores.Para.VELOCIDAD_PERIFERICO);
                            break;
                    }
                    break;
                // Only FISICO has a pressure color, so AEREO or PERIFERICO paired with PRESION
                // returns Black.
                case enTipoDato.PRESION:
                    if (tipo == enTipoTrazo.FISICO)
                    {
                        c = Colores.ColorPara(Colores.Para.PRESION_FISICO);
                    }
                    break;
                // HILO reuses the plain trace colors: FISICO gives Blue, AEREO gives Red and
                // PERIFERICO gives Green.
                case enTipoDato.HILO:
                    switch (tipo)
                    {
                        case enTipoTrazo.FISICO:
                            c = Colores.ColorPara(Colores.Para.TRAZO_FISICO);
                            break;
                        case enTipoTrazo.AEREO:
                            c = Colores.ColorPara(Colores.Para.TRAZO_AEREO);
                            break;
                        case enTipoTrazo.PERIFERICO:
                            c = Colores.ColorPara(Colores.Para.TRAZO_PERIFERICO);
                            break;
                    }
                    break;
                case enTipoDato.TIEMPO:
                    switch (tipo)
                    {
                        case enTipoTrazo.FISICO:
                            c = Colores.ColorPara(Colores.Para.TIEMPO_FISICO);
                            break;
                        case enTipoTrazo.AEREO:
                            c = Colores.ColorPara(Colores.Para.TIEMPO_AEREO);
                            break;
                        case enTipoTrazo.PERIFERICO:
                            c = Colores.ColorPara(Colores.Para.TIEMPO_PERIFERICO);
                            break;
                    }
                    break;
            }
            
            return c;
        }

        /// <summary>
        /// Members are grouped by explicit starting values 0, 10, 20, 30 and 50, and unmarked
        /// members count up from the last explicit one. That makes TRAZO_* 0–7, GRAFICO_LINEA_*
        /// 10–13, VELOCIDAD_* 20–22, PRESION_FISICO 30 and TIEMPO_* 50–52. Adding a member inside a
        /// group shifts every later value in that group, and the two free slots after
        /// TRAZO_PERIFERICO_SUPERPUESTO are used up before it collides with
        /// GRAFICO_LINEA_VELOCIDAD.
        /// </summary>
        public enum Para
        {
            TRAZO_FISICO,
            TRAZO_FISICO_SUPERPUESTO,
            TRAZO_AEREO,
            TRAZO_AEREO_FINO,
            TRAZO_AEREO_SUPERPUESTO,
            TRAZO_PERIFERICO,
            TRAZO_PERIFERICO_FINO,
            TRAZO_PERIFERICO_SUPERPUESTO,

            GRAFICO_LINEA_VELOCIDAD = 10,
            GRAFICO_LINEA_PRESION,
            GRAFICO_LINEA_VELOCIDAD_COMPARADA,
            GRAFICO_LINEA_PRESION_COMPARADA,


            VELOCIDAD_FISICO = 20,
            VELOCIDAD_AEREO,
            VELOCIDAD_PERIFERICO,

            PRESION_FISICO = 30,

            TIEMPO_FISICO = 50,
            TIEMPO_AEREO,
            TIEMPO_PERIFERICO

        }
    }
}
