/*
 * Encrypts and decrypts strings with AES, exchanging Base64 text, and returns String.Empty
 * whenever anything throws. Both directions derive a 16-byte key from the password with
 * Rfc2898DeriveBytes over the fixed salt1 and reuse those bytes as the IV. These steps must stay
 * identical on both sides for decryption to succeed, and equal inputs always produce equal
 * ciphertext.
 */
using UnityEngine;
using System;
using System.IO;
using System.Text;
using System.Security.Cryptography;

namespace ValleRa.Security
{
    public class EncryptionAES
    {
        public EncryptionAES()
        {
        }

        private static byte[] salt1 = new byte[] {0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00};

        public static string EncryptString(string Str, string Password)
        {
            try {
                using (Aes alg = new AesManaged()) {
                    Rfc2898DeriveBytes pdk = new Rfc2898DeriveBytes(Password, salt1);
                    alg.Key = pdk.GetBytes(16);
                    alg.IV = alg.Key;

                    using (MemoryStream ms = new MemoryStream()) {
                        using (CryptoStream cs = new CryptoStream(ms, alg.CreateEncryptor(), CryptoStreamMode.Write)) {
                            byte[] buffer = Encoding.UTF8.GetBytes(Str);

                            cs.Write(buffer, 0, buffer.Length);
                            // FlushFinalBlock writes the padded last block before ms is read.
                            cs.FlushFinalBlock();
                        }

                        return Convert.ToBase64String(ms.ToArray());
                    }
                }
            }
            catch {
                return String.Empty;
            }
        }

        public static string DecryptString(string Str, string Password)
        {
            try {
                using (Aes alg = new AesManaged()) {
                    Rfc2898DeriveBytes pdk = new Rfc2898DeriveBytes(Password, salt1);
                    alg.Key = pdk.GetBytes(16);
                    alg.IV = alg.Key;

                    using (MemoryStream ms = new MemoryStream()) {
                        using (CryptoStream cs = new CryptoStream(ms, alg.CreateDecryptor(), CryptoStreamMode.Write)) {
                            byte[] buffer = Convert.FromBase64String(Str);

                            cs.Write(buffer, 0, buffer.Length);
                            cs.Flush();
                        }

                        // ms is read after the decrypting CryptoStream has been disposed, which
                        // finishes the last block and strips its padding. A wrong password
                        // typically fails there and returns String.Empty.
                        byte[] buffer2 = ms.ToArray();
                        return Encoding.UTF8.GetString(buffer2, 0, buffer2.Length);
                    }
                }
            }
            catch {
                return String.Empty;
            }
        }

    }
}
