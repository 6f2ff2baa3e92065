/*
 * Ensures a SymeRex folder exists under the all-users application data directory, then writes the
 * text success into TestDotNet.txt inside it.
 */
using System;
using System.IO;

namespace TestDotNet
{
    class Program
    {
        static void Main(string[] args)
        {
            string sFilePath = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + "\\SymeRex";
            if (!Directory.Exists(sFilePath))
            {
                Directory.CreateDirectory(sFilePath);
            }
            string sFile = sFilePath + "\\TestDotNet.txt";
            // Given only a path, StreamWriter replaces any existing file rather than appending.
            StreamWriter oStrw = new StreamWriter(sFile);
            oStrw.Write("success");
            oStrw.Close();
        }
    }
}
