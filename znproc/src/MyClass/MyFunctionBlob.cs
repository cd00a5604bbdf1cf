using System.IO;
using SkqExtensions;

namespace znproc.MyClass
{
    /// <summary>
    /// Members the record screens call on MyFunction and CfPublic (both static and not partial, so
    /// they stand here as static extension members).
    /// </summary>
    public static class MyFunctionBlob
    {
        private static bool _zs;

        extension(MyFunction)
        {
            /// <summary>Writes a binary column (a document kept in the database) to the file; an empty value gives an empty file.</summary>
            public static void ReadBitToFile(object blob, string file)
            {
                string dir = Path.GetDirectoryName(file);
                if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
                File.WriteAllBytes(file, blob.ToBytes() ?? new byte[0]);
            }
        }

        extension(CfPublic)
        {
            /// <summary>Whether the hospital uses the insurance pre-review (智审) service.</summary>
            public static bool _isZs
            {
                get => _zs;
                set => _zs = value;
            }
        }
    }
}
