/*
 * Declares the AlphaBlend export of coredll.dll so managed code can blend a region of one device
 * context into another.
 */
namespace PNGImaging {
    using System.Runtime.InteropServices;

    public class PlatformAPIs {
        [DllImport("coredll.dll")]
        public static extern int AlphaBlend(System.IntPtr hdcDest, int xDest, int yDest, int cxDest, int cyDest, System.IntPtr hdcSrc, int xSrc, int ySrc, int cxSrc, int cySrc, BlendFunction blendFunction);
    }
}
