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
			FileStream stream = new FileStream(strFilePath, FileMode.Create, FileAccess.Write);
			StreamWriter streamWriter = new StreamWriter(stream);
			Encryptor encryptor = new Encryptor();
			string value = encryptor.Encrypt(strData, key);
			streamWriter.WriteLine(value);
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
				if (text != "")
				{
					data = encryptor.Decrypt(text, key);
				}
				char[] separator = new char[]
				{
					'|'
				};
				string[] array = data.Split(separator);
				foreach (string item in array)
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
			byte[] inArray = memoryStream.ToArray();
			return Convert.ToBase64String(inArray);
		}

		public string Decrypt(string Contents, string Key)
		{
			byte[] array = Convert.FromBase64String(Contents);
			MemoryStream stream = new MemoryStream(array, 0, array.Length);
			this.symmetricAlgorithm.Key = this.GetLegalKey(Key);
			this.symmetricAlgorithm.IV = this.GetLegalIV();
			ICryptoTransform transform = this.symmetricAlgorithm.CreateDecryptor();
			CryptoStream stream2 = new CryptoStream(stream, transform, CryptoStreamMode.Read);
			StreamReader streamReader = new StreamReader(stream2);
			return streamReader.ReadToEnd();
		}

		private byte[] GetLegalKey(string Key)
		{
			string text = Key;
			this.symmetricAlgorithm.GenerateKey();
			byte[] key = this.symmetricAlgorithm.Key;
			int num = key.Length;
			if (text.Length > num)
			{
				text = text.Substring(0, num);
			}
			else if (text.Length < num)
			{
				text = text.PadRight(num, ' ');
			}
			return Encoding.ASCII.GetBytes(text);
		}

		private byte[] GetLegalIV()
		{
			string text = this.initialIV;
			this.symmetricAlgorithm.GenerateIV();
			byte[] iv = this.symmetricAlgorithm.IV;
			int num = iv.Length;
			if (text.Length > num)
			{
				text = text.Substring(0, num);
			}
			else if (text.Length < num)
			{
				text = text.PadRight(num, ' ');
			}
			return Encoding.ASCII.GetBytes(text);
		}

		private SymmetricAlgorithm symmetricAlgorithm;

		private string initialIV = "12345678";
	}
}
