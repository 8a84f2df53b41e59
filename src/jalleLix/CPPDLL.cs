using System.Runtime.InteropServices;

namespace jalleLix
{
    /// <summary>
    /// Add and the two key and text entries declare Cdecl. Sub, Multiply and Divide use the default
    /// convention, which on x86 is StdCall, so each must match how the native export is built.
    /// </summary>
    public class CPPDLL
    {
        [DllImport("wxsaverDLL.dll", CallingConvention = CallingConvention.Cdecl, EntryPoint = "Add")]
        public static extern int Add(int x, int y);

        [DllImport("wxsaverDLL.dll", EntryPoint = "Sub")]
        public static extern int Sub(int x, int y);

        [DllImport("wxsaverDLL.dll", EntryPoint = "Multiply")]

        public static extern int Multiply(int x, int y);

        [DllImport("wxsaverDLL.dll", EntryPoint = "Divide")]

        public static extern int Divide(int x, int y);

        /// <summary>
        /// The byte array is marshalled as a pointer to its first element, so the caller decides
        /// its length before the call.
        /// </summary>
        [DllImport("wxsaverDLL.dll", EntryPoint = "GetKey", CallingConvention = CallingConvention.Cdecl)]
        public static extern void GetKey(byte[] arr);

        [DllImport("wxsaverDLL.dll", EntryPoint = "TextDecrypt", CallingConvention = CallingConvention.Cdecl)]
        public static extern void TextDecrypt(byte[] arr);

    }
}
