/*
 * Encrypts and decrypts strings and JSON-serialized objects with AES. Encrypt turns an object into
 * JSON and hands it to AesEncrypt, which puts a fresh random IV in front of the CBC ciphertext and
 * returns Base64Url text. Decrypt reverses this through AesDecrypt, which splits the IV off the
 * first 16 bytes, and then deserializes the JSON into TObject. EncryptObiz stands apart: it builds
 * a 128-bit key and IV from caller strings, emits no IV and returns standard Base64, so its output
 * is not in the format Decrypt expects.
 */
using System;
using System.IO;
using System.Security.Cryptography;
using Microsoft.IdentityModel.Tokens;
using Newtonsoft.Json;

namespace Lorsalin.Extensions.Cryptography {
    public static class CryptographyExtensions {

        /// <summary>
        /// A null object serializes to the text null, so it still passes AesEncrypt's empty-input
        /// check; the key must be 32 characters.
        /// </summary>
        public static string Encrypt(this object decrypted, string encryptionKey) {
            var stringToEncrypt = JsonConvert.SerializeObject(decrypted);
            return AesEncrypt(stringToEncrypt, encryptionKey);
        }

        /// <summary>
        /// Expects text produced by Encrypt with the same key; the JSON is deserialized into
        /// TObject with default Json.NET settings.
        /// </summary>
        public static TObject Decrypt<TObject>(this string encrypted, string encryptionKey) {
            var decrypted = AesDecrypt(encrypted, encryptionKey);
            return JsonConvert.DeserializeObject<TObject>(decrypted);
        }

        public static string EncryptObiz(string stringToEncode, string key, string initiVector) {
            try {

                using (var rijndaelCipher = Aes.Create()) {

                    rijndaelCipher.KeySize = 128;
                    rijndaelCipher.BlockSize = 128;

                    // These two lines are the default but are included to be clear about what defaults we use.
                    rijndaelCipher.Mode = CipherMode.CBC;
                    rijndaelCipher.Padding = PaddingMode.PKCS7;

                    var plainText = System.Text.Encoding.UTF8.GetBytes(stringToEncode);

                    // Short keys are padded with NUL characters to 16 and the UTF-8 bytes are cut
                    // to 16: key "abc" becomes abc plus 13 zero bytes, and a 20-character ASCII
                    // key keeps only its first 16 bytes.
                    var keyBytesPadded = System.Text.Encoding.UTF8.GetBytes(key.PadRight(16, '\0'));

                    if (keyBytesPadded.Length > 16) {
                        var shrunk = new byte[16];
                        Buffer.BlockCopy(keyBytesPadded, 0, shrunk, 0, 16);
                        keyBytesPadded = shrunk;
                    }


                    // The IV is sized the same way, so the same key and IV strings give the same
                    // ciphertext for the same input; decryption needs both strings.
                    var ivBytes = System.Text.Encoding.UTF8.GetBytes(initiVector.PadRight(16, '\0'));

                    if (ivBytes.Length > 16) {
                        var shrunk = new byte[16];
                        Buffer.BlockCopy(ivBytes, 0, shrunk, 0, 16);
                        ivBytes = shrunk;
                    }
                    rijndaelCipher.Key = keyBytesPadded;
                    rijndaelCipher.IV = ivBytes;

                    var transform = rijndaelCipher.CreateEncryptor();

                    var cipherText = transform.TransformFinalBlock(plainText, 0, plainText.Length);

                    return Convert.ToBase64String(cipherText);
                }
            } catch (Exception ex) {
                // Any failure, including a null key or IV string, surfaces as a
                // CryptographicException with the original as its inner exception.
                throw new CryptographicException(ex.Message, ex);
            }
        }


        #region helpers


        private static string AesEncrypt(string stringToEncode, string key) {
            if (stringToEncode == null || stringToEncode.Length <= 0) {
                throw new ArgumentNullException("stringToEncode");
            }
            if (string.IsNullOrEmpty(key)) {
                throw new ArgumentNullException("key");
            }

            // The check counts characters, not bytes; a 32-character ASCII key encodes to 32 bytes
            // and selects AES-256.
            if (key.Length != 32) {
                throw new ArgumentException("key");
            }

            byte[] encrypted;
            var bKey = System.Text.Encoding.UTF8.GetBytes(key);

            using (var rijAlg = Aes.Create()) {

                rijAlg.Key = bKey;
                // Aes.Create generates a random IV on each call; it is kept so it can be stored
                // with the ciphertext.
                var iv = rijAlg.IV;
                var encryptor = rijAlg.CreateEncryptor(rijAlg.Key, rijAlg.IV);

                using (var msEncrypt = new MemoryStream()) {
                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write)) {
                        using (var swEncrypt = new StreamWriter(csEncrypt)) {
                            // The IV goes straight to the memory stream without encryption; the
                            // StreamWriter buffers the text until it is disposed, so the 16 IV
                            // bytes land before any ciphertext.
                            msEncrypt.Write(iv, 0, iv.Length);
                            swEncrypt.Write(stringToEncode);
                        }
                        // Read after the writer is disposed, which flushes the text through the
                        // CryptoStream and writes the final padded block.
                        encrypted = msEncrypt.ToArray();
                    }
                }
            }

            return Base64UrlEncoder.Encode(encrypted);
        }

        private static string AesDecrypt(string stringToDecode, string key) {
            if (stringToDecode == null || stringToDecode.Length <= 0) {
                throw new ArgumentNullException("stringToDecode");
            }
            if (string.IsNullOrEmpty(key)) {
                throw new ArgumentNullException("key");
            }
            if (key.Length != 32) {
                throw new ArgumentException("key");
            }
            var cipherText = Base64UrlEncoder.DecodeBytes(stringToDecode);
            // Input that decodes to no bytes is rejected before any decryption is attempted.
            if (cipherText == null || cipherText.Length == 0) {
                throw new ArgumentNullException("stringToDecode");
            }

            string plaintext = null;
            var bKey = System.Text.Encoding.UTF8.GetBytes(key);

            using (var aesAlg = Aes.Create()) {
                aesAlg.Key = bKey;
                using (var msDecrypt = new MemoryStream(cipherText)) {
                    var iv = new byte[16];
                    // Takes the first 16 bytes as the IV that AesEncrypt wrote; the stream is then
                    // positioned on the ciphertext that follows.
                    msDecrypt.Read(iv, 0, 16);
                    aesAlg.IV = iv;
                    var decryptor = aesAlg.CreateDecryptor(aesAlg.Key, aesAlg.IV);
                    using (var csDecrypt = new CryptoStream(msDecrypt, decryptor, CryptoStreamMode.Read)) {
                        using (var srDecrypt = new StreamReader(csDecrypt)) {
                            plaintext = srDecrypt.ReadToEnd();
                        }
                    }
                }
            }

            return plaintext;
        }

        #endregion
    }
}
