/*
 * Makes random 20-character codes of 'F' plus 19 symbols from a 32-character alphabet, reads such
 * a code's 19 symbols as base-32 digits to get a decimal number string, and takes SQL Server locks
 * on two archive codes in a fixed order.
 */
using DalvoTix.Context;
using System;
using System.Globalization;
using System.Security.Cryptography;

namespace DalvoTix.Tools
{
    /// <summary>Generates a 20-character random invoice/payment code.</summary>
    public static class FisKoduTool
    {
        private const string Alphabet = "0123456789ABCDEFGHJKMNPQRSTVWXYZ";

        public static string YeniKod()
        {
            var random = new byte[19];
            using (var rng = RandomNumberGenerator.Create()) rng.GetBytes(random);
            var chars = new char[20];
            chars[0] = 'F';
            // Masking each byte to its low 5 bits (0–31) gives every alphabet symbol equal weight.
            for (int i = 0; i < random.Length; i++) chars[i + 1] = Alphabet[random[i] & 31];
            return new string(chars);
        }

        internal static string BelgeNumarasi(string fisKodu)
        {
            // A wrong shape or unknown symbol returns the number of a freshly generated code
            // instead. Example: 'F', eighteen '0' and 'A' gives 10.
            if (fisKodu.Length == 20 && fisKodu[0] == 'F')
            {
                decimal value = 0;
                for (int i = 1; i < fisKodu.Length; i++)
                {
                    var v = Alphabet.IndexOf(fisKodu[i]);
                    if (v < 0) return BelgeNumarasi(YeniKod());
                    value = value * 32 + v;
                }
                return value.ToString(CultureInfo.InvariantCulture);
            }
            return BelgeNumarasi(YeniKod());
        }

        internal static void ArsivKilitleriniSiraliAl(MedContext context, string fisKodu, string odemeKodu)
        {
            // The smaller code is locked first, so calls naming the same pair lock in the same
            // order. UPDLOCK with HOLDLOCK keeps the locks until the caller's transaction ends.
            context.Database.ExecuteSqlCommand(@"
IF OBJECT_ID(N'dbo.Fisler_Arsiv', N'U') IS NOT NULL
BEGIN
    DECLARE @first nvarchar(20), @second nvarchar(20), @reserved nvarchar(20);
    SELECT @first = CASE WHEN @p0 <= @p1 THEN @p0 ELSE @p1 END,
           @second = CASE WHEN @p0 <= @p1 THEN @p1 ELSE @p0 END;
    SELECT @reserved = FisKodu FROM dbo.Fisler_Arsiv WITH (UPDLOCK, HOLDLOCK) WHERE FisKodu = @first;
    SELECT @reserved = FisKodu FROM dbo.Fisler_Arsiv WITH (UPDLOCK, HOLDLOCK) WHERE FisKodu = @second;
END", fisKodu, odemeKodu);
        }
    }
}
