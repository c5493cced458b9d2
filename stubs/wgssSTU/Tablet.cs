// Stand-in for the pen tablet and its SDK's device classes (wgssSTU), which need the device and
// Windows COM. With no pen data given it reports no device. Given a file of pen samples, named by
// the environment variable STU_MUESTRAS, it reports one device and, once the program connects and
// turns inking on, hands each sample to the onPenDataTimeCountSequence handlers on the UI thread,
// at the pace of the samples' time counts.
// The file has one sample a line: rdy;sw;pressure;x;y;timeCount;sequence (rdy is 1 or 0).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace wgssSTU
{
    public interface IUsbDevice
    {
    }

    public class UsbDevices
    {
        private readonly List<IUsbDevice> dispositivos = new List<IUsbDevice>();

        public UsbDevices()
        {
            string archivo = Environment.GetEnvironmentVariable("STU_MUESTRAS");
            if (!String.IsNullOrEmpty(archivo) && File.Exists(archivo))
                dispositivos.Add(new DispositivoMuestras(archivo));
        }

        public int Count { get { return dispositivos.Count; } }

        public IUsbDevice this[int indice] { get { return dispositivos[indice]; } }
    }

    internal class DispositivoMuestras : IUsbDevice
    {
        public readonly string Archivo;

        public DispositivoMuestras(string archivo)
        {
            Archivo = archivo;
        }
    }

    public class Tablet
    {
        public event ITabletEvents2_onPenDataTimeCountSequenceEventHandler onPenDataTimeCountSequence;

        private List<IPenDataTimeCountSequence> muestras;
        private int siguiente;
        private System.Windows.Forms.Timer reloj;
        private Stopwatch cronometro;

        public IErrorCode usbConnect(IUsbDevice dispositivo, bool exclusiveLock)
        {
            muestras = new List<IPenDataTimeCountSequence>();
            foreach (string linea in File.ReadAllLines(((DispositivoMuestras)dispositivo).Archivo))
            {
                if (linea.Trim() == "")
                    continue;
                string[] p = linea.Split(';');
                muestras.Add(new Muestra(p[0].Trim() == "1", Byte.Parse(p[1]), UInt16.Parse(p[2]),
                    UInt16.Parse(p[3]), UInt16.Parse(p[4]), UInt16.Parse(p[5]), UInt16.Parse(p[6])));
            }
            siguiente = 0;
            return new CodigoError(0);
        }

        public ICapability getCapability()
        {
            return new Capacidad();
        }

        public IInformation getInformation()
        {
            return new Informacion();
        }

        public void setClearScreen()
        {
        }

        public void writeImage(byte encodingMode, byte[] imageData)
        {
        }

        /// <summary>
        /// Inking on starts handing over the samples; off stops it.
        /// </summary>
        public void setInkingMode(byte inkingMode)
        {
            if (inkingMode == 0)
            {
                detener();
                return;
            }
            cronometro = Stopwatch.StartNew();
            reloj = new System.Windows.Forms.Timer();
            reloj.Interval = 5;
            reloj.Tick += entregarMuestras;
            reloj.Start();
        }

        public void disconnect()
        {
            detener();
        }

        private void detener()
        {
            if (reloj != null)
            {
                reloj.Stop();
                reloj.Dispose();
                reloj = null;
            }
        }

        private void entregarMuestras(object sender, EventArgs e)
        {
            while (reloj != null && siguiente < muestras.Count &&
                   muestras[siguiente].timeCount - muestras[0].timeCount <= cronometro.ElapsedMilliseconds)
            {
                IPenDataTimeCountSequence muestra = muestras[siguiente++];
                if (onPenDataTimeCountSequence != null)
                    onPenDataTimeCountSequence(muestra);
            }
            if (siguiente >= muestras.Count)
                detener();
        }
    }

    internal class Muestra : IPenDataTimeCountSequence
    {
        private readonly bool listo;
        private readonly byte boton;
        private readonly ushort presion, posX, posY, tiempo, secuencia;

        public Muestra(bool rdy, byte sw, ushort pressure, ushort x, ushort y, ushort timeCount, ushort sequence)
        {
            listo = rdy;
            boton = sw;
            presion = pressure;
            posX = x;
            posY = y;
            tiempo = timeCount;
            secuencia = sequence;
        }

        public bool rdy { get { return listo; } }
        public byte sw { get { return boton; } }
        public ushort pressure { get { return presion; } }
        public ushort x { get { return posX; } }
        public ushort y { get { return posY; } }
        public ushort timeCount { get { return tiempo; } }
        public ushort sequence { get { return secuencia; } }
    }

    /// <summary>
    /// Figures of a 5-inch signature pad: 9600 x 5760 units over its surface, 1024 pressure levels
    /// and an 800 x 480 screen.
    /// </summary>
    internal class Capacidad : ICapability
    {
        public ushort tabletMaxX { get { return 9600; } }
        public ushort tabletMaxY { get { return 5760; } }
        public ushort tabletMaxPressure { get { return 1023; } }
        public ushort screenWidth { get { return 800; } }
        public ushort screenHeight { get { return 480; } }
    }

    internal class Informacion : IInformation
    {
        public string modelName { get { return "STU-530"; } }
    }

    internal class CodigoError : IErrorCode
    {
        private readonly int codigo;

        public CodigoError(int codigo)
        {
            this.codigo = codigo;
        }

        public int value { get { return codigo; } }
    }
}
