/*
 * Computes a file's MD5 as 32 lowercase hex characters by streaming the file, or returns "" for a
 * missing file; ClientClass compares it with the server's hash.
 */
using System;
using System.IO;
using System.Security.Cryptography;

namespace PublicLib
{
    public class FileHashCalc
    {
        /// <summary>파일의 MD5 (소문자 16진수), 파일이 없으면 ""</summary>
        public string GetMD5(string fileName)
        {
            if (File.Exists(fileName) == false) return "";

            using (MD5 md5 = MD5.Create())
            using (FileStream stream = File.OpenRead(fileName))
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", "").ToLowerInvariant();
        }
    }
}
