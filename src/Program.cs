/*
 * Merges numbered temporary cache files from a directory into one include file that declares an
 * array of unions, one element per file.
 */
using System.IO;
using System.Text;

namespace CacheGather
{
    class Program
    {
        static void Main(string[] args)
        {
            string CacheDir = args[0];
            string CacheName = args[1];
            // Indexes run from zero through NPE inclusive, so NPE 3 reads four files and sizes the
            // array at 4.
            int NPE = int.Parse(args[2]);

            StringBuilder FileContent = new StringBuilder();
            FileContent.Append("#declare " + CacheName + " = array[" + (NPE + 1) + "]");

            for (int i = 0; i <= NPE; ++i)
            {
                FileContent.Append("\n\n#declare " + CacheName + "[" + i + "] = union{\n");
                FileContent.Append(File.ReadAllText(CacheDir + @"\tmp_cache_" + i));
                FileContent.Append("\n}");
            }

            File.WriteAllText(CacheDir + @"\" + CacheName + ".inc", FileContent.ToString());
        }
    }
}
