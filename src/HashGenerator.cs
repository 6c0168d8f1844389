/*
 * Turns a byte array into its MD5 digest as lowercase hex, and returns null instead when the array
 * is null or empty.
 */
using System.Security.Cryptography;

namespace Global.Test.EBill.ConsoleTestIntegrationService
{
    public class HashGenerator
    {
        private MD5 Md5 = MD5.Create();
        public string GetMD5Hash(byte[] filebyteArray)
        {
            //Dosya boş olmamasına bakalım.
            if (filebyteArray != null && filebyteArray.Length > 0)
            {

                //Dosyanın MD5 hashini alalım.
                byte[] hashInByte = Md5.ComputeHash(filebyteArray, 0, filebyteArray.Length);
                return HexBytesToString(hashInByte);
            }
            return null;
        }
        public string HexBytesToString(byte[] bytes)
        {
            string result = "";
            foreach (byte b in bytes)
            {
                // Format "x2" writes each byte as two lowercase hex digits, so a 16-byte MD5
                // digest becomes a 32-character string.
                result += b.ToString("x2");
            }
            return result;
        }
    }
}
