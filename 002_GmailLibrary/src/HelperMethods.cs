/*
 * Shared helpers for random names used as file and folder names, and for base64url encoding of the
 * raw message.
 */
using System;
using System.Linq;

namespace GmailLibrary
{
    public static class HelperMethods
    {
        private static Random random = new Random();

        /// <summary>
        /// Picks length characters from a 62-character alphabet using one shared Random. For
        /// example, RandomString(8) gives something like "aZ3k9QxB".
        /// </summary>
        public static string RandomString(int length)
        {
            return new string(Enumerable.Repeat("abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789",
                length)
                .Select(s => s[random.Next(s.Length)]).ToArray());
        }

        /// <summary> Encodes message body in base64url system format</summary>
        /// <param name="text">string in Unicode format</param>
        /// <returns></returns>
        public static string Encode(string text)
        {
            var bytes = System.Text.Encoding.UTF8.GetBytes(text);
            // Turns standard base64 into URL-safe base64 without padding, so "a+b/c=" becomes
            // "a-b_c".
            return Convert.ToBase64String(bytes).Replace('+', '-').Replace('/', '_').Replace("=", "");
        }
    }
}
