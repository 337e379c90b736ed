// Stand-in for the runtime library: the keys, the encryption with which passwords are stored and the
// keyed hash with which a page signs what it sends. Its own scheme (AES-128 with the key given in
// hex, Base64 text; HMAC-SHA256); written from this project's calls.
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

		static readonly string serverKey = GetEncryptionKey();

		/// <summary>The key of this server, made when the program starts.</summary>
		public static string GetServerKey() => serverKey;

		/// <summary>The text that Encrypt64 encrypted with the same key; empty when it is not such a text.</summary>
		public static string Decrypt64(string value, string key)
		{
			try
			{
				using (Aes aes = Aes.Create())
				{
					aes.Key = KeyBytes(key);
					aes.Mode = CipherMode.ECB;
					aes.Padding = PaddingMode.PKCS7;
					byte[] cipher = Convert.FromBase64String(value ?? "");
					using (ICryptoTransform dec = aes.CreateDecryptor())
						return Encoding.UTF8.GetString(dec.TransformFinalBlock(cipher, 0, cipher.Length));
				}
			}
			catch (Exception e) when (e is FormatException || e is CryptographicException || e is ArgumentException)
			{
				return "";
			}
		}

		/// <summary>A keyed hash (HMAC-SHA256) of the text, in hex.</summary>
		public static string Hash(string value, string key)
		{
			using (HMACSHA256 hmac = new HMACSHA256(Encoding.UTF8.GetBytes(key ?? "")))
				return BitConverter.ToString(hmac.ComputeHash(Encoding.UTF8.GetBytes(value ?? ""))).Replace("-", "");
		}
	}
}
