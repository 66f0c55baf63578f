using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;


namespace SyteVio.G4Client.G4Shared
{

    /* More Like a helper class than a real security class
     * Providing hashing and two way encryption
     * /!\ 2-way encryption not secure enough to be safer than clear text!!!
     */
    public static class Cryptography
    {
        /// <summary>
        /// Computes the hash of an image in byte from the 1024th first bytes, should be enough
        /// </summary>
        /// <param name="content">Byte to compute hash form</param>
        /// <returns>Base64 string representation of hash</returns>
        public static string ComputeImageHash(Byte[] content)
        {
            // Only the first 1024 bytes are hashed, so two images sharing those bytes get the same
            // string. An empty array hashes empty input, and a null array throws.
            int firstBytes = 1024;

            if (content.Length < 1024)
                firstBytes = content.Length;

            var md5Alogorithm = MD5.Create();
            var result = md5Alogorithm.ComputeHash(content, 0, firstBytes);

            // 8 bytes in Base64 always give 12 characters ending in one '='.
            return Convert.ToBase64String(result, 0, 8); //Return string representation of the 8 first bytes of hash

        }

        /// <summary>
        /// Compute SHA256 hash for password in account
        /// </summary>
        /// <param name="plainText">Message to hash</param>
        /// <returns>Base64 string representation of the hash</returns>
        public static string ComputeHash(string plainText)
        {
            //convert password string in byte
            var message = Encoding.UTF8.GetBytes(plainText);

            //hash with SHA256 algorythm
            HashAlgorithm sha256 = new SHA256Managed();
            // The same text always gives the same 44-character Base64 string, so stored values are
            // checked by recomputing. A null plainText throws.
            var hashBytes = sha256.ComputeHash(message);

            return Convert.ToBase64String(hashBytes);
        }

        /// <summary>
        /// Encrypt a Base64 message of a plain International string
        /// /!\ WARNING !!!
        /// 2-way encryption is not SAFE!!! avoid using it for security, use password Hash, use https,...
        /// </summary>
        /// <param name="plainMessage">Message to encrypt</param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string EncryptMessage(string plainMessage, string password)
        {
            // Null or empty input returns null, not an empty string, so "" does not round-trip.
            if (string.IsNullOrEmpty(plainMessage))

                return null;

            //Encrypt
            var tdes = new TripleDESCryptoServiceProvider();

            //No memory 3DES stream, we put zeroes at the beginning of the stream for IV 
            tdes.IV = new byte[8];

            //PasswordDerivation
            var pdb = new PasswordDeriveBytes(password, new byte[0]);
            // Must match the derivation in DecryptMessage exactly, or existing ciphertexts can no
            // longer be read.
            tdes.Key = pdb.CryptDeriveKey("RC2", "MD5", 128, new byte[8]);

            MemoryStream ms = new MemoryStream(plainMessage.Length * 2);
            CryptoStream encStream = new CryptoStream(ms, tdes.CreateEncryptor(), CryptoStreamMode.Write);

            //Message to crypt
            byte[] plainTextBytes = Encoding.UTF8.GetBytes(plainMessage);
            encStream.Write(plainTextBytes, 0, plainTextBytes.Length);
            // Writes the final padded block. Without it the last partial block never reaches ms.
            // Output grows to the next multiple of 8 bytes, e.g. 5 UTF-8 bytes become 8 and 8
            // become 16.
            encStream.FlushFinalBlock();

            //get resulting stream in base64
            byte[] result = new byte[ms.Length];
            // Rewinds, because the write left the position at the end of the stream.
            ms.Position = 0;
            ms.Read(result, 0, (int)ms.Length);
            // Closing the CryptoStream also closes ms, so the bytes have to be copied out first.
            encStream.Close();

            //return string
            return Convert.ToBase64String(result);

        }

        /// <summary>
        /// Decrypt a message in Base64. <see cref="EncryptMessage"/>
        /// </summary>
        /// <param name="encryptedBase64"></param>
        /// <param name="password"></param>
        /// <returns></returns>
        public static string DecryptMessage(string encryptedBase64, string password)
        {
            // Null or empty returns null; text that is not valid Base64 throws FormatException
            // below.
            if (string.IsNullOrEmpty(encryptedBase64))

                return null;

            var tdes = new TripleDESCryptoServiceProvider();

            //No memory 3DES stream, we put zeroes at the beginning of the stream for IV 
            tdes.IV = new byte[8];

            //PasswordDerivation
            var pdb = new PasswordDeriveBytes(password, new byte[0]);
            // Same key and IV as EncryptMessage; both must stay in step.
            tdes.Key = pdb.CryptDeriveKey("RC2", "MD5", 128, new byte[8]);

            //Convert data from Base64 string
            byte[] dataToDecrypt = Convert.FromBase64String(encryptedBase64);

            // Decrypt the data.
            MemoryStream ms = new MemoryStream(encryptedBase64.Length);
            // Decrypts in write mode: ciphertext goes in and plain bytes collect in ms.
            CryptoStream decStream = new CryptoStream(ms, tdes.CreateDecryptor(), CryptoStreamMode.Write);
            decStream.Write(dataToDecrypt, 0, dataToDecrypt.Length);
            // Removes the padding. A wrong password or altered data usually throws
            // CryptographicException here.
            decStream.FlushFinalBlock();

            //get resulting stream in byte
            var result = new byte[ms.Length];
            ms.Position = 0;
            ms.Read(result, 0, (int)ms.Length);
            // Bytes are copied out before Close, which also closes ms.
            decStream.Close();

            //Return International String
            return Encoding.UTF8.GetString(result);

        }
    }
}
