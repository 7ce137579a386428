namespace PNGImaging {
    using System.Runtime.InteropServices;

    /// <summary>
    /// The native BLENDFUNCTION that AlphaBlend takes by value; the fields keep its order.
    /// </summary>
    [StructLayout(LayoutKind.Sequential)]
    public struct BlendFunction {
        public byte BlendOp;
        public byte BlendFlags;
        public byte SourceConstantAlpha;
        public byte AlphaFormat;
    }
}
