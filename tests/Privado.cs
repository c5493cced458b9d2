using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using egraphing.src;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace egraphing.Tests
{
    /// <summary>
    /// Reaches the program's private members, and builds what the tests drive.
    /// </summary>
    static class Privado
    {
        const BindingFlags Todos = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Static;

        public static object Llamar(object objeto, string metodo, params object[] argumentos)
        {
            Type tipo = objeto as Type ?? objeto.GetType();
            try
            {
                return tipo.GetMethod(metodo, Todos).Invoke(objeto is Type ? null : objeto, argumentos);
            }
            catch (TargetInvocationException e)
            {
                throw e.InnerException;
            }
        }

        public static T Campo<T>(object objeto, string campo)
        {
            return (T)objeto.GetType().GetField(campo, Todos).GetValue(objeto);
        }

        public static void Asignar(object objeto, string campo, object valor)
        {
            objeto.GetType().GetField(campo, Todos).SetValue(objeto, valor);
        }

        /// <summary>
        /// The main window as Load leaves it once past the key check, which the tests never reach.
        /// </summary>
        public static global::egraphing.egraphing Ventana()
        {
            var ventana = new global::egraphing.egraphing();
            Llamar(ventana, "inicializarVentana");
            return ventana;
        }

        public static string ArchivoTemporal(string contenido, string extension)
        {
            string archivo = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + extension);
            File.WriteAllText(archivo, contenido);
            return archivo;
        }

        /// <summary>
        /// A case file: a physical stroke (0,0)-(300,400)-(600,800), an aerial move, a lift out of
        /// range marked as coming from the periphery, and a last physical stroke.
        /// </summary>
        public const string CasoEjemplo =
            "Ana Gomez;H-123;20240105;19800310;43;;Dictado uno;1024;AF\n{{\nInforme\n}}\n" +
            "0;0;100;0;0\n300;400;200;0;10\n600;800;300;0;20\n" +
            "600;1800;0;0;30\n600;2800;0;0;40\n" +
            "900;2800;0;1;50\n900;3800;0;0;60\n" +
            "900;4800;400;0;70\n1200;4800;400;0;80\n1500;4800;400;0;90\n";

        public static Caso CasoProcesado(string contenido)
        {
            Caso caso = new Caso();
            Assert.True(caso.CargarBaseDesdeArchivo(ArchivoTemporal(contenido, ".egp")));
            caso.ProcesarTrazosGrafo();
            return caso;
        }
    }
}
