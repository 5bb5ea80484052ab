using System;
using System.Linq;
using System.Security.Cryptography;
using System.Text;

namespace SiConfiguration
{
    /// <summary>
    /// Hex MD5 helper; used here to build cache keys.
    /// </summary>
    public static class SiCMD5Helper
    {
        /// <summary>
        /// Hashes the bytes in the machine's ANSI code page (Encoding.Default) and returns 32
        /// lowercase hex characters. A null input throws.
        /// </summary>
        public static string GetMd5Hash(string input)
        {

            // Convert the input string to a byte array and compute the hash.
            byte[] data = MD5.Create().ComputeHash(Encoding.Default.GetBytes(input));

            // Create a new Stringbuilder to collect the bytes
            // and create a string.
            StringBuilder sBuilder = new StringBuilder();

            // Loop through each byte of the hashed data 
            // and format each one as a hexadecimal string.
            for (int i = 0; i < data.Length; i++)
            {
                sBuilder.Append(data[i].ToString("x2"));
            }

            // Return the hexadecimal string.
            return sBuilder.ToString();
        }

        // Verifies a hash against a string.
        public static bool VerifyMd5Hash(string input, string hash)
        {
            // Hash the input.
            string hashOfInput = GetMd5Hash(input);

            // Create a StringComparer an compare the hashes.
            StringComparer comparer = StringComparer.OrdinalIgnoreCase;

            // Case-insensitive, so an uppercase hex hash also matches.
            if (0 == comparer.Compare(hashOfInput, hash))
            {
                return true;
            }
            else
            {
                return false;
            }
        }
    }
}
