/*
 * Reads a whole gzip file and returns its decompressed bytes. Disposing the GZipStream also closes
 * the file, and a missing file or bad gzip data throws.
 */
using System.IO;
using System.IO.Compression;

namespace robotManager.Helpful
{
    public static class GZip
    {
        public static byte[] DecompressOnMemory(string filePath)
        {
            using (GZipStream input = new GZipStream(File.OpenRead(filePath), CompressionMode.Decompress))
            using (MemoryStream output = new MemoryStream())
            {
                input.CopyTo(output);
                return output.ToArray();
            }
        }
    }
}
