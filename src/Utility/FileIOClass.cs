/*
 * Saves and loads the game's data as one DES-encrypted, Base64-encoded line of text.
 * WriteRawDataToFile encrypts the whole string with Encryptor and overwrites the file.
 * ReadRawDataFromFile decrypts the file's text and splits it on '|' into a list of parts.
 * Encryptor cuts or space-pads any key string, and a fixed IV string, to the exact DES lengths, so
 * the same key and text give the same cipher text each time and Decrypt reverses Encrypt.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace UnJumble2.Utility
{
	internal class FileIOClass
	{
		public static void WriteRawDataToFile(string strData, string strFilePath, string key)
		{
			// FileMode.Create truncates an existing file, so each write replaces the whole
			// contents.
			FileStream stream = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(stream);
			Encryptor encryptor = new Encryptor();
			string encryptedData = encryptor.Encrypt(strData, key);
			// WriteLine adds a line break after the Base64 text; Convert.FromBase64String skips
			// whitespace, so Decrypt still reads it.
			streamWriter.WriteLine(encryptedData);
			streamWriter.Close();
			stream.Close();
		}

		public static List<string> ReadRawDataFromFile(string strFilePath, string key)
		{
			FileStream stream = new FileStream(strFilePath, FileMode.OpenOrCreate, FileAccess.Read);
			StreamReader streamReader = new StreamReader(stream);
			List<string> result = new List<string>();
			try
			{
				string data = "";
				Encryptor encryptor = new Encryptor();
				string text = streamReader.ReadToEnd();
				// An empty or newly created file is not decrypted, and the split below then yields
				// a list holding one empty string.
				if (text != "")
				{
					data = encryptor.Decrypt(text, key);
				}
				foreach (string item in data.Split('|'))
				{
					result.Add(item);
				}
				streamReader.Close();
				stream.Close();
			}
			catch (Exception)
			{
				streamReader.Close();
				stream.Close();
				// Both streams are closed before rethrowing, so a failed decryption does not leave
				// the file held open.
				throw;
			}
			return result;
		}
	}

	public class Encryptor
	{
		public Encryptor()
		{
			this.symmetricAlgorithm = new DESCryptoServiceProvider();
		}

		public string Encrypt(string Contents, string Key)
		{
			byte[] bytes = Encoding.UTF8.GetBytes(Contents);
			MemoryStream memoryStream = new MemoryStream();
			this.symmetricAlgorithm.Key = this.GetLegalKey(Key);
			this.symmetricAlgorithm.IV = this.GetLegalIV();
			ICryptoTransform transform = this.symmetricAlgorithm.CreateEncryptor();
			CryptoStream cryptoStream = new CryptoStream(memoryStream, transform, CryptoStreamMode.Write);
			cryptoStream.Write(bytes, 0, bytes.Length);
			cryptoStream.FlushFinalBlock();
			memoryStream.Close();
			byte[] encryptedBytes = memoryStream.ToArray();
			return Convert.ToBase64String(encryptedBytes);
		}

		public string Decrypt(string Contents, string Key)
		{
			byte[] encryptedBytes = Convert.FromBase64String(Contents);
			MemoryStream stream = new MemoryStream(encryptedBytes, 0, encryptedBytes.Length);
			this.symmetricAlgorithm.Key = this.GetLegalKey(Key);
			this.symmetricAlgorithm.IV = this.GetLegalIV();
			ICryptoTransform transform = this.symmetricAlgorithm.CreateDecryptor();
			CryptoStream cryptoStream = new CryptoStream(stream, transform, CryptoStreamMode.Read);
			StreamReader streamReader = new StreamReader(cryptoStream);
			return streamReader.ReadToEnd();
		}

		private byte[] GetLegalKey(string Key)
		{
			string legalKey = Key;
			// GenerateKey is called only to learn the key length, 8 bytes for DES; the key it
			// makes is overwritten by the caller. An 11-character key is cut to its first 8, a
			// 5-character one padded with three spaces; ASCII gives one byte per character.
			this.symmetricAlgorithm.GenerateKey();
			int keyLength = this.symmetricAlgorithm.Key.Length;
			if (legalKey.Length > keyLength)
			{
				legalKey = legalKey.Substring(0, keyLength);
			}
			else if (legalKey.Length < keyLength)
			{
				legalKey = legalKey.PadRight(keyLength, ' ');
			}
			return Encoding.ASCII.GetBytes(legalKey);
		}

		private byte[] GetLegalIV()
		{
			string legalIV = this.initialIV;
			this.symmetricAlgorithm.GenerateIV();
			int ivLength = this.symmetricAlgorithm.IV.Length;
			if (legalIV.Length > ivLength)
			{
				legalIV = legalIV.Substring(0, ivLength);
			}
			else if (legalIV.Length < ivLength)
			{
				legalIV = legalIV.PadRight(ivLength, ' ');
			}
			return Encoding.ASCII.GetBytes(legalIV);
		}

		private SymmetricAlgorithm symmetricAlgorithm;

		private string initialIV = "12345678";
	}
}
