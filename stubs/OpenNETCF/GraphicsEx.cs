// Stand-in for OpenNETCF.Drawing (Smart Device Framework), which no package registry here
// serves. It holds only what bgform calls and hands the work on to System.Drawing.
namespace OpenNETCF.Drawing
{
    using System;
    using System.Drawing;

    public enum CopyPixelOperation
    {
        SourceCopy = 0x00CC0020
    }

    public class GraphicsEx : IDisposable
    {
        private Graphics graphics;

        private GraphicsEx(Graphics g)
        {
            graphics = g;
        }

        public static GraphicsEx FromGraphics(Graphics g)
        {
            return new GraphicsEx(g);
        }

        public void CopyFromScreen(int sourceX, int sourceY, int destinationX, int destinationY, Size blockRegionSize, CopyPixelOperation copyPixelOperation)
        {
            graphics.CopyFromScreen(sourceX, sourceY, destinationX, destinationY, blockRegionSize, (System.Drawing.CopyPixelOperation)copyPixelOperation);
        }

        // The wrapped Graphics belongs to the caller, so there is nothing to release here.
        public void Dispose()
        {
        }
    }
}
