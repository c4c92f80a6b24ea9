/*
 * Encrypts and decrypts text with AES (Rijndael) under a key and IV derived from a fixed password,
 * returning Base64 text; used for the saved account passwords. md5 gives a lowercase hex digest.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace AmebaBest
{
    class Cypher
    {
        /// <summary>
        /// Every key and IV is derived from this value. Changing it makes decrypt fail on anything
        /// stored earlier, and such failures come back as "".
        /// </summary>
        private static string pw = "CYPHER_PASSWORD_PLACEHOLDER";

        //暗号化する
        public static string encrypt(string str)
        {
            // Both directions pass the same password, so encrypt and decrypt are inverses of each
            // other.
            return EncryptString(str, pw);
        }
        //復号化する
        public static string decrypt(string str)
        {
            return DecryptString(str, pw);
        }
        /// <summary>
        /// Encrypts the UTF-8 bytes with RijndaelManaged's default settings (256-bit key, 128-bit
        /// block, CBC with PKCS7 padding) and Base64-encodes the result. Key and IV come from the
        /// same password and salt on every call, so output from one run decrypts in any later run.
        /// Any exception is printed and returned as "", so callers can't tell a failure from empty
        /// input.
        /// </summary>
        private static string EncryptString(string sourceString, string password)
        {
            try
            {
                //空文字は空文字を返す
                if (sourceString == "") return "";

                //RijndaelManagedオブジェクトを作成
                RijndaelManaged rijndael = new RijndaelManaged();

                //パスワードから共有鍵と初期化ベクタを作成
                byte[] key, iv;
                // KeySize and BlockSize are given in bits; GenerateKeyFromPassword divides them by
                // 8 to get byte counts.
                GenerateKeyFromPassword(password, rijndael.KeySize, out key,
                    rijndael.BlockSize, out iv);
                rijndael.Key = key;
                rijndael.IV = iv;

                //文字列をバイト型配列に変換
                byte[] strBytes = Encoding.UTF8.GetBytes(sourceString);

                //対称暗号化オブジェクトの作成
                ICryptoTransform encryptor = rijndael.CreateEncryptor();
                //バイト型配列を暗号化する
                byte[] encBytes = encryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                //閉じる
                encryptor.Dispose();

                //バイト型配列を文字列に変換して返す
                return Convert.ToBase64String(encBytes);
            }
            catch (Exception e)
            {
                //エラーの時は、空文字を返す
                Common.exception(e);
                return "";
            }
        }
        /// <summary>
        /// Reverses EncryptString: Base64 text to bytes, decryption, then UTF-8 decoding. Text that
        /// isn't valid Base64, or that was encrypted under another password so the padding check
        /// fails, throws inside the try and comes back as "".
        /// </summary>
        private static string DecryptString(string sourceString, string password)
        {
            try
            {
                //空文字は空文字を返す
                if (sourceString == "") return "";

                //RijndaelManaged オブジェクトを作成
                RijndaelManaged rijndael = new RijndaelManaged();

                //パスワードから共有鍵と初期化ベクタを作成
                byte[] key, iv;
                GenerateKeyFromPassword(password, rijndael.KeySize, out key,
                    rijndael.BlockSize, out iv);
                rijndael.Key = key;
                rijndael.IV = iv;

                //文字列をバイト型配列に戻す
                byte[] strBytes = Convert.FromBase64String(sourceString);

                //対称暗号化オブジェクトの作成
                ICryptoTransform decryptor = rijndael.CreateDecryptor();
                //バイト型配列を複号化する
                byte[] decBytes = decryptor.TransformFinalBlock(strBytes, 0, strBytes.Length);
                //閉じる
                decryptor.Dispose();

                //バイト型配列を文字列に戻して返す
                return Encoding.UTF8.GetString(decBytes);
            }
            catch (Exception e)
            {
                //エラーの時は、空文字を返す
                Common.exception(e);
                return "";
            }
        }
        /// <summary>
        /// Key and IV are read one after the other from the same PBKDF2 stream. With the defaults,
        /// the key is the first 32 bytes and the IV the next 16. Swapping the two GetBytes calls,
        /// or changing the salt, the iteration count or the sizes, changes both values and breaks
        /// decryption of stored text.
        /// </summary>
        private static void GenerateKeyFromPassword(string password, int keySize,
            out byte[] key, int blockSize, out byte[] iv)
        {
            //パスワードから共有鍵を作るのに使うソルト
            byte[] salt = Encoding.UTF8.GetBytes("saltは必ず8バイト以上");
            //Rfc2898DeriveBytesオブジェクトを作成する
            //安価なコンピュータでは100回、高価なコンピュータでは10000回を推奨
            //PKCS #5 2.0-2000, section 6.1.2
            Rfc2898DeriveBytes deriveBytes =
                new Rfc2898DeriveBytes(password, salt);
            deriveBytes.IterationCount = 1000;
            //パスワードから共有鍵と初期化ベクタを作成する
            key = deriveBytes.GetBytes(keySize / 8);
            iv = deriveBytes.GetBytes(blockSize / 8);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes. BitConverter gives text like "A1-B2-…", which is lowercased and
        /// stripped of dashes, so the result is 32 lowercase hex characters: "A1-B2" would become
        /// "a1b2".
        /// </summary>
        public static string md5(string str)
        {
            byte[] data = Encoding.UTF8.GetBytes(str);
            MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
            byte[] bs = md5.ComputeHash(data);
            md5.Clear();
            return BitConverter.ToString(bs).ToLower().Replace("-", "");
        }
    }
}
