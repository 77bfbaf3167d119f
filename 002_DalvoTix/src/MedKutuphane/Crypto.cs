using System;
using System.Security.Cryptography;
using System.Text;

/// <summary>
/// Reads text written in the older encrypted settings format: Base64 of the CBC cipher text, with
/// key and IV derived from the password.
/// </summary>
public class Crypto
{
    public enum CryptoTypes
    {
        encTypeRijndael,
        encTypeTripleDES
    }

    private static readonly byte[] Tuz = Encoding.ASCII.GetBytes("MedKutuphane");

    public string Decrypt(string text, string key, CryptoTypes type)
    {
        using (SymmetricAlgorithm algorithm = type == CryptoTypes.encTypeTripleDES ? (SymmetricAlgorithm)TripleDES.Create() : Rijndael.Create())
        using (var derive = new Rfc2898DeriveBytes(key ?? string.Empty, Tuz, 1000))
        {
            algorithm.Key = derive.GetBytes(algorithm.KeySize / 8);
            algorithm.IV = derive.GetBytes(algorithm.BlockSize / 8);
            byte[] data = Convert.FromBase64String(text);
            using (ICryptoTransform decryptor = algorithm.CreateDecryptor())
                return Encoding.UTF8.GetString(decryptor.TransformFinalBlock(data, 0, data.Length));
        }
    }
}
