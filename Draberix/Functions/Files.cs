/*
 * Appends every line of a text file, read with the system default encoding, to a list, and creates
 * the list first when it is null.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace Draberix.Functions
{
    public static class Files
    {
        public static void Read(string arquivo, ref List<string> linhas)
        {
            if (linhas == null) linhas = new List<string>();
            linhas.AddRange(File.ReadAllLines(arquivo, Encoding.Default));
        }
    }
}
