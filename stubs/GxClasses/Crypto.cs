// Stand-in for the runtime library: the keys and the encryption with which passwords are stored.
// Its own scheme (AES-128 with the key given in hex, Base64 text); written from this project's calls.
using System;
using System.Security.Cryptography;
using System.Text;

namespace GeneXus.Encryption
{
	public static partial class Crypto
	{
		/// <summary>A new random key: 16 bytes written as 32 hex digits.</summary>
		public static string GetEncryptionKey()
		{
			byte[] key = new byte[16];
			using (RandomNumberGenerator rng = RandomNumberGenerator.Create())
				rng.GetBytes(key);
			return BitConverter.ToString(key).Replace("-", "");
		}

		/// <summary>The same text and key always give the same result, so a password is checked by encrypting it again.</summary>
		public static string Encrypt64(string value, string key)
		{
			using (Aes aes = Aes.Create())
			{
				aes.Key = KeyBytes(key);
				aes.Mode = CipherMode.ECB;
				aes.Padding = PaddingMode.PKCS7;
				byte[] plain = Encoding.UTF8.GetBytes(value ?? "");
				using (ICryptoTransform enc = aes.CreateEncryptor())
					return Convert.ToBase64String(enc.TransformFinalBlock(plain, 0, plain.Length));
			}
		}

		static byte[] KeyBytes(string hex)
		{
			hex = (hex ?? "").Trim();
			if (hex.Length != 32)
				throw new ArgumentException("The key must be 32 hex digits.");
			byte[] key = new byte[16];
			for (int i = 0; i < 16; i++)
				key[i] = Convert.ToByte(hex.Substring(i * 2, 2), 16);
			return key;
		}
	}
}
