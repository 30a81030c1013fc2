/*
 * These wrap string.IsNullOrEmpty and can be called on a null reference, because an extension call
 * does not dereference its receiver.
 */
namespace System
{
    public static class SystemStringExtensions
    {
        public static bool IsNullOrEmpty(this string texto)
        {
            return string.IsNullOrEmpty(texto);
        }

        public static bool IsNotNullOrEmpty(this string texto)
        {
            return !string.IsNullOrEmpty(texto);
        }
    }
}
