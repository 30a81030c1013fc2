// Stand-in for the Stimulsoft report engine: a rectangle in report units (centimetres).
using System.Drawing;

namespace Stimulsoft.Base.Drawing
{
    public struct RectangleD
    {
        private const float PixelsPorCentimetro = 96 / 2.54f;

        public RectangleD(double x, double y, double width, double height)
        {
            X = x;
            Y = y;
            Width = width;
            Height = height;
        }

        public double X { get; }
        public double Y { get; }
        public double Width { get; }
        public double Height { get; }

        /// <summary>
        /// Where the preview draws it, at 96 pixels an inch.
        /// </summary>
        internal RectangleF EmPixels()
        {
            return new RectangleF((float)X * PixelsPorCentimetro, (float)Y * PixelsPorCentimetro, (float)Width * PixelsPorCentimetro, (float)Height * PixelsPorCentimetro);
        }
    }
}
