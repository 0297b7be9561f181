/*
 * Writes and checks a project signature stored as jalteza.key in the project directory. Both
 * methods sum the sizes of the *.model files directly in that directory and hash the decimal text
 * of the total with SHA-512. They store or compare the Base64 form of that 64-byte hash, so the
 * value depends on the total size alone, not on file names or contents. Signing requires the
 * signing license reported by ThisMachine.
 */
using System;
using JalteZa.Framework;
using System.Text;
using System.Security.Cryptography;
using System.IO;
using JalteZa.Framework.Translation;
using JalteZa.Licensing;

namespace JalteZa.Core.Licensing
{
    public static class ProjectSign
    {
        public const string signfileName = "jalteza.key";

        public static void SignProject(string projectPath)
        {
            if (!ThisMachine.CanSignProjects)
                throw new InvalidOperationException(Translate.This("Sorry, you have no available license to sign the project."));

            var pdir = new DirectoryInfo(projectPath);
            //calculate total size
            long ms = 0;
            foreach (var fi in pdir.GetFiles("*.model"))
                ms += fi.Length;
            // Signing refuses a directory with no model bytes; IsProjectSigned does not, and
            // simply hashes "0".
            if (ms == 0)
                throw new Exception(Translate.This("No models found"));

            var hc = SHA512.Create();
            // Example: models of 1200 and 800 bytes give ms = 2000, so the text "2000" is hashed.
            var hash = hc.ComputeHash(ASCIIEncoding.ASCII.GetBytes(ms.ToString()));
            // FileMode.Create overwrites any earlier signature, and disposing the CryptoStream
            // flushes the final Base64 block.
            using (var fs = new FileStream(Path.Combine(projectPath, signfileName), FileMode.Create))
            {
                using (var cstream = new CryptoStream(fs, new ToBase64Transform(), CryptoStreamMode.Write))
                {
                    cstream.Write(hash, 0, hash.Length);
                }
            }
        }

        static Log log = new Log("JalteZa.ProjectSign");

        public static bool IsProjectSigned(string projectPath)
        {
            try
            {
                log.LogInfo(typeof(ProjectSign), string.Format("Check {0} for project sign.", projectPath));
                var pdir = new DirectoryInfo(projectPath);
                //calculate total size
                long ms = 0;
                foreach (var fi in pdir.GetFiles("*.model"))
                    ms += fi.Length;

                var hc = SHA512.Create();
                var hash = hc.ComputeHash(ASCIIEncoding.ASCII.GetBytes(ms.ToString()));
                var signFilePath = Path.Combine(projectPath, signfileName);
                if (!File.Exists(signFilePath)) return false;

                using (var fs = new FileStream(signFilePath, FileMode.Open))
                using (var cstream = new CryptoStream(fs, new FromBase64Transform(), CryptoStreamMode.Read))
                {
                    // The buffer is sized to the Base64 file length, which is larger than the
                    // decoded hash. count is the number of decoded bytes and must equal the
                    // 64-byte hash length before the bytes are compared.
                    var readhash = new byte[fs.Length];
                    int count = cstream.Read(readhash, 0, (int)fs.Length);
                    if (count != hash.Length) return false;
                    for (int i = 0; i < count; i++)
                        if (readhash[i] != hash[i]) //signature mismatch
                            return false;
                    return true;
                }
            }
            catch (Exception e)
            {
                // Any I/O or decoding error, including a missing directory, is reported as not
                // signed.
                log.LogError(typeof(ProjectSign), e, "Error calculating project sign;");
                return false;
            }
        }
    }
}
