/*
 * Runs a tablet capture end to end on nine samples read from a file named by STU_MUESTRAS. The
 * main window connects to the single device this exposes, and the message loop is pumped until a
 * timer has handed over every sample. The window then disconnects and turns the buffer into the
 * active case. Finally the test checks the points, pressures, peripheral marks and phase types.
 */
using System;
using System.Linq;
using egraphing.src;
using Xunit;

namespace egraphing.Tests
{
    public class CapturaTests
    {
        [Fact]
        public void LasMuestrasRecibidasDanLosPuntosYLasFases()
        {
            // rdy;sw;pressure;x;y;timeCount;sequence, as the tablet hands them to the handler. The
            // sample out of range marks the point before it and the first one back as peripheral.
            Environment.SetEnvironmentVariable("STU_MUESTRAS", Privado.ArchivoTemporal(
                "1;0;100;0;0;1000;0\n1;0;200;300;400;1010;1\n1;0;0;600;800;1020;2\n" +
                "0;0;0;0;0;1030;3\n1;0;0;900;800;1040;4\n1;0;0;900;1100;1050;5\n" +
                "1;0;300;900;1400;1060;6\n1;0;300;900;1700;1070;7\n1;0;0;1000;1700;1080;8\n", ".txt"));
            try
            {
                var ventana = Privado.Ventana();
                // UsbDevices reads STU_MUESTRAS when it is built, so it has to come after the
                // variable is set; index 0 is the one device it then holds.
                Privado.Asignar(ventana, "WacomUsbDevice", new wgssSTU.UsbDevices()[0]);
                Privado.Llamar(ventana, "inicializarTablet");
                var recibidas = Privado.Campo<System.Collections.IList>(ventana, "wacomCaptura");
                var limite = DateTime.Now.AddSeconds(10);
                // The samples arrive from a Windows Forms timer on this thread, so DoEvents is
                // what lets them through; the ten-second limit ends the wait if fewer than nine
                // come.
                while (recibidas.Count < 9 && DateTime.Now < limite)
                    System.Windows.Forms.Application.DoEvents();
                Privado.Llamar(ventana, "desconectar");
                Privado.Asignar(ventana, "casoActivo", new Caso());
                Privado.Llamar(ventana, "procesarBufferCapturaComoCasoActivo");

                Grafo grafo = Privado.Campo<Caso>(ventana, "casoActivo").Grafo;
                Assert.Equal(6, grafo.CantPuntos);
                var puntos = grafo.Puntos.Take(6).ToList();
                // Times are relative to the first sample's count of 1000, so six of the nine
                // samples are kept: those counted at 1000, 1010, 1020, 1050, 1060 and 1070.
                Assert.Equal(new long[] { 0, 10, 20, 50, 60, 70 }, puntos.Select(p => p.Tiempo));
                Assert.Equal(new[] { 100, 200, 0, 0, 300, 300 }, puntos.Select(p => p.Presion));
                Assert.Equal(new[] { false, false, true, true, false, false }, puntos.Select(p => p.VieneDePeriferia));
                Assert.Equal(new[] { enTipoTrazo.FISICO, enTipoTrazo.PERIFERICO, enTipoTrazo.FISICO },
                    grafo.Fases.Take(grafo.CantFases).Select(f => f.Tipo).ToArray());
            }
            finally
            {
                // Clearing the variable means any UsbDevices built later reports no device.
                Environment.SetEnvironmentVariable("STU_MUESTRAS", null);
            }
        }
    }
}
