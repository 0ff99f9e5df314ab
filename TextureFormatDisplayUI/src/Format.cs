/*
 * Gives names to integer texture-format codes: casting a raw code to Format makes ToString print
 * the member name, while a code with no matching member prints as its plain number.
 */
using System.Windows.Forms;

namespace TextureFormatDisplayUI
{
    /// <summary>
    /// Backed by int so codes convert to and from Format by a plain cast; members are listed by
    /// name rather than by value, and the values mix hex and decimal literals.
    /// </summary>
    internal enum Format : int
    {
        A16B16G16R16 = 0x24,
        A16B16G16R16F = 0x71,
        A1R5G5B5 = 0x19,
        A2B10G10R10 = 0x1f,
        A2R10G10B10 = 0x23,
        A2W10V10U10 = 0x43,
        A32B32G32R32F = 0x74,
        A4L4 = 0x34,
        A4R4G4B4 = 0x1a,
        A8 = 0x1c,
        A8B8G8R8 = 0x20,
        A8L8 = 0x33,
        A8P8 = 0x28,
        A8R3G3B2 = 0x1d,
        A8R8G8B8 = 0x15,
        CxV8U8 = 0x75,
        D15S1 = 0x49,
        D16 = 80,
        D16_LOCKABLE = 70,
        D24FS8 = 0x53,
        D24S8 = 0x4b,
        D24X4S4 = 0x4f,
        D24X8 = 0x4d,
        D32 = 0x47,
        D32F_LOCKABLE = 0x52,
        G16R16 = 0x22,
        G16R16F = 0x70,
        G32R32F = 0x73,
        L16 = 0x51,
        L6V5U5 = 0x3d,
        L8 = 50,
        P8 = 0x29,
        Q16W16V16U16 = 110,
        Q8W8V8U8 = 0x3f,
        R16F = 0x6f,
        R32F = 0x72,
        R3G3B2 = 0x1b,
        R5G6B5 = 0x17,
        R8G8B8 = 20,
        V16U16 = 0x40,
        V8U8 = 60,
        X1R5G5B5 = 0x18,
        X4R4G4B4 = 30,
        X8B8G8R8 = 0x21,
        X8L8V8U8 = 0x3e,
        X8R8G8B8 = 0x16
    }
}
