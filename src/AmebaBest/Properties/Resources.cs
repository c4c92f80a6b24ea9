/*
 * 同梱リソースの読み出し。amebadb は空のデータベース(Properties/amebadb.sqlite を埋め込んだもの)。
 */
using System.IO;

namespace AmebaBest.Properties
{
    internal class Resources
    {
        internal static byte[] amebadb
        {
            get
            {
                using (var stream = typeof(Resources).Assembly.GetManifestResourceStream("AmebaBest.Properties.amebadb"))
                using (var memory = new MemoryStream())
                {
                    stream.CopyTo(memory);
                    return memory.ToArray();
                }
            }
        }
    }
}
