/*
 * Reads the bundled resources. amebadb is the empty database (Properties/amebadb.sqlite, embedded).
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
