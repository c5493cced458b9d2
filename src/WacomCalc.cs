using System;
using System.Drawing;
using wgssSTU;

namespace egraphing
{
    /// <summary>
    /// Maps raw tablet coordinates to a target area by the ratio of the tablet's maximum range.
    /// </summary>
    internal class WacomCalc
    {
        /// <summary>
        /// Converts the point of the received penData from tablet coordinates to an area of the given width and height.
        /// </summary>
        /// <param name="penData">penData received from the tablet</param>
        /// <param name="ClientSize">ClientSize of the form</param>
        /// <returns>Point in target area coordinates</returns>
        public PointF tabletToClient(IPenData penData, Size ClientSize, ICapability m_capability, int w, int h)
        {
            return tabletToClientDirect(penData.x, penData.y, m_capability, w, h);
        }

        /// <summary>
        /// Converts the tablet point x, y to an area of the given width and height, rounded to whole values.
        /// </summary>
        /// <returns>Point in target area coordinates</returns>
        public PointF tabletToClientDirect(UInt16 x, UInt16 y, ICapability m_capability, int w, int h)
        {
            // For example, with tabletMaxX 9600 and w 800, a tablet x of 4800 maps to 400.
            float tx = ((float)x * w) / m_capability.tabletMaxX;
            float ty = ((float)y * h) / m_capability.tabletMaxY;

            // Rounded to whole values, then stored back as a PointF.
            return Point.Round(new PointF(tx, ty));
        }

        /// <summary>
        /// Converts the point of the received penData from tablet coordinates to the tablet's screen coordinates.
        /// </summary>
        /// <param name="penData">penData variable received from the tablet.</param>
        /// <returns>point in screen coordinates</returns>
        public Point tabletToScreen(IPenData penData, ICapability m_capability)
        {
            // Uses the tablet's own screen size in place of a given area.
            float tx = ((float)penData.x * m_capability.screenWidth) / m_capability.tabletMaxX;
            float ty = ((float)penData.y * m_capability.screenHeight) / m_capability.tabletMaxY;

            return Point.Round(new PointF(tx, ty));
        }

        /// <summary>
        /// This function converts the point(which can be form point or image point) to Point in screen coordinates.
        /// </summary>
        /// <param name="pt">Point to be Converted</param>
        /// <param name="ClientSize">ClientSize of the form</param>
        /// <returns>Point in Screen Coordinates.</returns>
        public Point clientToScreen(Point pt, Size ClientSize, ICapability m_capability)
        {
            // The inverse direction: it scales form coordinates by the ratio of screen size to
            // client size.
            return Point.Round(new PointF(((float)pt.X * m_capability.screenWidth) / ClientSize.Width, ((float)pt.Y * m_capability.screenHeight) / ClientSize.Height));
        }

    }
}
