/*
 * Validates, hashes and verifies passwords with PBKDF2 over HMAC-SHA256, 600,000 rounds, a random
 * 16-byte salt and a 32-byte result, stored as prefix, round count, salt and hash joined by '$'.
 * Derivation uses Windows CNG in bcrypt.dll and falls back to a managed single-block PBKDF2 when
 * the library or entry point is missing; both follow the same standard, so they give the same
 * bytes. Dogrula also accepts stored values without the prefix by comparing them directly with the
 * supplied text.
 */
using System;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace DalvoTix.Tools
{
    public static class ParolaTool
    {
        /// <summary>
        /// Dogrula rejects any round count other than Iterations, so changing it makes every
        /// existing hash fail.
        /// </summary>
        private const string Prefix = "PBKDF2-SHA256$"; private const int Iterations = 600_000;
        [DllImport("bcrypt.dll", CharSet=CharSet.Unicode)] static extern int BCryptOpenAlgorithmProvider(out IntPtr handle,string algorithm,string implementation,uint flags);
        [DllImport("bcrypt.dll")] static extern int BCryptCloseAlgorithmProvider(IntPtr handle,uint flags);
        [DllImport("bcrypt.dll")] static extern int BCryptDeriveKeyPBKDF2(IntPtr handle,byte[] password,uint passwordLength,byte[] salt,uint saltLength,ulong iterations,[Out] byte[] output,uint outputLength,uint flags);

        public static void Kontrol(string value)
        {
            // An 11-character value and a value of 12 spaces are both refused.
            if (string.IsNullOrWhiteSpace(value) || value.Length < 12 || value.Length > 128)
                throw new InvalidOperationException("Yeni parola 12 ile 128 karakter arasında olmalı ve yalnızca boşluklardan oluşmamalıdır.");
        }

        public static string Ozet(string value)
        {
            Kontrol(value);
            var salt = new byte[16]; using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            // The result is the prefix, 600000, a 24-character Base64 salt and a 44-character
            // Base64 hash, separated by '$'.
            return Prefix + Iterations + "$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(Derive(value, salt, Iterations));
        }

        public static bool OzetMi(string value) { return value != null && value.StartsWith(Prefix, StringComparison.Ordinal); }

        public static bool Dogrula(string stored, string supplied)
        {
            if (string.IsNullOrEmpty(stored) || string.IsNullOrEmpty(supplied) || supplied.Length > 128) return false;
            // A stored value without the prefix is compared byte for byte, as UTF-8, with the
            // supplied password.
            if (!OzetMi(stored)) return SabitZamanliEsit(Encoding.UTF8.GetBytes(stored), Encoding.UTF8.GetBytes(supplied));
            try
            {
                var parts = stored.Split('$'); int rounds;
                // Base64 never contains '$', so a valid record splits into exactly four parts:
                // prefix text, round count, salt and hash.
                if (parts.Length != 4 || !int.TryParse(parts[1], out rounds) || rounds != Iterations) return false;
                var salt = Convert.FromBase64String(parts[2]); var expected = Convert.FromBase64String(parts[3]);
                // Salt and hash must decode to 16 and 32 bytes; text that is not Base64 falls into
                // the FormatException path and returns false.
                return salt.Length == 16 && expected.Length == 32 && SabitZamanliEsit(expected, Derive(supplied, salt, rounds));
            }
            catch (FormatException) { return false; }
        }
        /// <summary>
        /// Same format as Ozet but without the Kontrol length rules, so existing passwords of any
        /// length can be converted.
        /// </summary>
        public static string EskiParolayiOzetle(string value)
        {
            var salt = new byte[16]; using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(salt);
            return Prefix + Iterations + "$" + Convert.ToBase64String(salt) + "$" + Convert.ToBase64String(Derive(value, salt, Iterations));
        }

        /// <summary>
        /// Compares each position up to the shorter length and folds the length difference into
        /// diff, so the loop does not stop at the first mismatch; lengths 3 and 4 give a nonzero
        /// diff even when the first three bytes match.
        /// </summary>
        private static bool SabitZamanliEsit(byte[] a, byte[] b)
        {
            int diff = a.Length ^ b.Length;
            for (int i = 0; i < Math.Min(a.Length, b.Length); i++) diff |= a[i] ^ b[i];
            return diff == 0;
        }

        private static byte[] Derive(string password, byte[] salt, int rounds)
        {
            IntPtr handle = IntPtr.Zero; var passwordBytes = Encoding.UTF8.GetBytes(password);
            try
            {
                // Flag 8 requests an HMAC-capable SHA-256 handle, which PBKDF2 derivation needs.
                if (BCryptOpenAlgorithmProvider(out handle, "SHA256", null, 8) != 0) throw new CryptographicException("Parola sağlayıcısı açılamadı.");
                byte[] output = new byte[32];
                if (BCryptDeriveKeyPBKDF2(handle,passwordBytes,(uint)passwordBytes.Length,salt,(uint)salt.Length,(ulong)rounds,output,32,0) != 0) throw new CryptographicException("Parola özeti üretilemedi.");
                return output;
            }
            catch (DllNotFoundException) { return ManagedDerive(password, salt, rounds); } catch (EntryPointNotFoundException) { return ManagedDerive(password, salt, rounds); }
            finally { Array.Clear(passwordBytes, 0, passwordBytes.Length); if (handle != IntPtr.Zero) BCryptCloseAlgorithmProvider(handle, 0); }
        }

        private static byte[] ManagedDerive(string password, byte[] salt, int rounds)
        {
            using (var hmac = new HMACSHA256(Encoding.UTF8.GetBytes(password)))
            {
                // The salt is followed by the 4-byte big-endian block index 1; a 32-byte output
                // needs only this one block.
                var buffer = new byte[salt.Length + 4]; Buffer.BlockCopy(salt,0,buffer,0,salt.Length); buffer[buffer.Length - 1] = 1;
                var u = hmac.ComputeHash(buffer); var t = (byte[])u.Clone();
                // Each round hashes the previous U and XORs it into T, so T = U1 ^ U2 ^ ... ^
                // U(rounds).
                for (int i = 1; i < rounds; i++) { u = hmac.ComputeHash(u); for (int j=0;j<32;j++) t[j] ^= u[j]; }
                return t;
            }
        }
    }
}
