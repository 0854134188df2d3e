/*
 * Lets any bool be written as a single byte, 1 or 0, through an extension call such as
 * flag.ToByte().
 */
namespace Brisalin.LANLEVO.PRD.Basics.Library
{
    /// <summary>
    /// bool的扩展方法
    /// </summary>
    public static class BoolExtensions
    {
        /// <summary>
        /// true为1，false为0
        /// </summary>
        public static byte ToByte(this bool value)
        {
            return value ? (byte)1 : (byte)0;
        }
    }
}
