/*
 * Encrypts strings into Base64 tokens with a password-derived Rijndael key, decrypts them back,
 * and shows error messages. Encrypt and Decrypt both derive the key from the password and the
 * shared static salt through Rfc2898DeriveBytes, so a token decrypts only with the same password
 * and salt. The random IV travels inside the token as a 4-byte length prefix, then the IV bytes,
 * then the ciphertext. ErrorReporter passes messages to AccessChecker.ShowMessage and can end the
 * process afterwards.
 */
using System;
using System.IO;
using System.Text;
using System.Data;
using System.Data.OleDb;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;
using System.Security.Policy;
using System.Windows.Forms;
using System.Security;
using System.Security.Cryptography;
using App.Strings;
namespace App.Scoring
{
    internal class StringEncryptor
    {
        /// <summary>
        /// Read once, when the class is first used; Encrypt and Decrypt must use the same value, or
        /// decryption derives a different key.
        /// </summary>
        private static string salt = StringTable.EncryptionSalt();
        public static string Encrypt(string value, string password)
        {
            // Empty input is rejected as well as null, both with ArgumentNullException.
            if (string.IsNullOrEmpty(value))
            {
                throw new ArgumentNullException();
            }
            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException();
            }

            string encrptedText = null;
            RijndaelManaged keyProvider = null;

            try
            {
                Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes(salt));
                keyProvider = new RijndaelManaged();
                // KeySize defaults to 256 bits, so 32 bytes are derived; the IV stays the random
                // one that RijndaelManaged generates.
                keyProvider.Key = keyGenerator.GetBytes(keyProvider.KeySize / 8);

                ICryptoTransform encryptor = keyProvider.CreateEncryptor(keyProvider.Key, keyProvider.IV);

                using (MemoryStream memoryStream = new MemoryStream())
                {
                    // Token layout is the IV length as 4 bytes in machine byte order, then the IV.
                    // With the default 16-byte IV on a little-endian machine, the prefix is
                    // 16,0,0,0, so 20 bytes come before the ciphertext.
                    memoryStream.Write(BitConverter.GetBytes(keyProvider.IV.Length), 0, 4);
                    memoryStream.Write(keyProvider.IV, 0, keyProvider.IV.Length);

                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, encryptor, CryptoStreamMode.Write))
                    {
                        // The writer encodes the text as UTF-8. Disposing it and the CryptoStream
                        // flushes the final padded block, which is why ToArray runs only after
                        // both using blocks end.
                        using (StreamWriter streamWriter = new StreamWriter(cryptoStream))
                        {
                            streamWriter.Write(value);
                        }
                    }
                    encrptedText = Convert.ToBase64String(memoryStream.ToArray());
                }
            }
            finally
            {
                if (keyProvider != null)
                {
                    // Clear releases the key material held by the provider, whether encryption
                    // succeeded or threw.
                    keyProvider.Clear();
                }
            }
            return encrptedText;
        }

        public static string Decrypt(string cipherText, string password)
        {
            if (string.IsNullOrEmpty(cipherText))
            {
                throw new ArgumentNullException();
            }

            if (string.IsNullOrEmpty(password))
            {
                throw new ArgumentNullException();
            }

            RijndaelManaged keyProvider = null;
            string plainText = null;
            try
            {
                Rfc2898DeriveBytes keyGenerator = new Rfc2898DeriveBytes(password, Encoding.ASCII.GetBytes(salt));

                using (MemoryStream memoryStream = new MemoryStream(Convert.FromBase64String(cipherText)))
                {
                    keyProvider = new RijndaelManaged();
                    // The same password and salt give the same 32 bytes as in Encrypt.
                    keyProvider.Key = keyGenerator.GetBytes(keyProvider.KeySize / 8);

                    byte[] readArray = new byte[4];
                    // A token shorter than 4 bytes has no length prefix, so decoding stops with
                    // SystemException.
                    if (memoryStream.Read(readArray, 0, readArray.Length) != readArray.Length)
                    {
                        throw new SystemException();
                    }

                    // The IV size comes from the prefix, so a token written by Encrypt restores
                    // exactly the IV it stored.
                    byte[] iv = new byte[BitConverter.ToInt32(readArray, 0)];
                    if (memoryStream.Read(iv, 0, iv.Length) != iv.Length)
                    {
                        throw new SystemException();
                    }

                    keyProvider.IV = iv;
                    ICryptoTransform decryptor = keyProvider.CreateDecryptor(keyProvider.Key, keyProvider.IV);

                    // The CryptoStream reads on from the position after the IV, so only the
                    // ciphertext is decrypted.
                    using (CryptoStream cryptoStream = new CryptoStream(memoryStream, decryptor, CryptoStreamMode.Read))
                    {
                        using (StreamReader streamReader = new StreamReader(cryptoStream))
                        {
                            plainText = streamReader.ReadToEnd();
                        }
                    }
                }
            }
            finally
            {
                if (keyProvider != null)
                {
                    keyProvider.Clear();
                }
            }

            return plainText;
        }
    }

    internal class ErrorReporter
    {
        public static void ShowError(string message)
        {
            AccessChecker.ShowMessage(message, StringTable.ErrorCaption(), MessageBoxIcon.Hand);
        }

        /// <summary>
        /// Exits with code -1 once ShowError returns.
        /// </summary>
        public static void ShowErrorAndExit(string message)
        {
            ShowError(message);
            Environment.Exit(-1);
        }
    }
}
