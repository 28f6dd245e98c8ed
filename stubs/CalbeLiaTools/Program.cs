// Stand-in for the vendor's CalbeLiaTools.exe, which can't be had: it takes the two options that
// Encrypt.aspx passes, -input FILE.pdf -password PASSWORD, and writes FILE.enpdf beside the input in
// the openssl enc format (AES-256-CBC, key and IV by PBKDF2-HMAC-SHA256 with 10000 iterations), so that
// openssl enc -d -aes-256-cbc -pbkdf2 -pass pass:PASSWORD -in FILE.enpdf gives the PDF back.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace CalbeLiaTools
{
    static class Program
    {
        static int Main(string[] args)
        {
            string input = null, password = null;
            for (int i = 0; i + 1 < args.Length; i += 2)
            {
                if (args[i] == "-input") input = args[i + 1];
                else if (args[i] == "-password") password = args[i + 1];
            }
            if (input == null || password == null)
            {
                Console.WriteLine("usage: CalbeLiaTools -input FILE.pdf -password PASSWORD");
                return 1;
            }
            if (!File.Exists(input))
            {
                Console.WriteLine("input file not found: " + input);
                return 2;
            }
            byte[] pdf = File.ReadAllBytes(input);
            if (pdf.Length < 5 || Encoding.ASCII.GetString(pdf, 0, 5) != "%PDF-")
            {
                Console.WriteLine("input is not a PDF: " + input);
                return 3;
            }

            byte[] salt = new byte[8];
            using (var random = RandomNumberGenerator.Create()) random.GetBytes(salt);
            using (var derive = new Rfc2898DeriveBytes(Encoding.UTF8.GetBytes(password), salt, 10000, HashAlgorithmName.SHA256))
            using (var aes = Aes.Create())
            {
                aes.Key = derive.GetBytes(32);
                aes.IV = derive.GetBytes(16);
                using (var output = File.Create(Path.ChangeExtension(input, ".enpdf")))
                {
                    output.Write(Encoding.ASCII.GetBytes("Salted__"), 0, 8);
                    output.Write(salt, 0, salt.Length);
                    using (var encryptor = aes.CreateEncryptor())
                    {
                        byte[] cipher = encryptor.TransformFinalBlock(pdf, 0, pdf.Length);
                        output.Write(cipher, 0, cipher.Length);
                    }
                }
            }
            return 0;
        }
    }
}
