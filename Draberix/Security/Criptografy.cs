/*
 * Returns the SHA-256 hash of the text's UTF-8 bytes as 64 lowercase hex characters, and hashes
 * null as an empty string.
 */
using System.Security.Cryptography;
using System.Text;

namespace Draberix.Security
{
    public static class Criptografy
    {
        public static string Crypto(string texto)
        {
            using (SHA256 sha = SHA256.Create())
            {
                StringBuilder sb = new StringBuilder();
                foreach (byte b in sha.ComputeHash(Encoding.UTF8.GetBytes(texto ?? "")))
                    sb.Append(b.ToString("x2"));
                return sb.ToString();
            }
        }
    }
}
