using System.IO;
using Xunit;

namespace Ipos_Ext.Tests
{
    /// <summary>
    /// Export Xml: the conversion that App hands IN and OUT to.
    /// </summary>
    public class ExtUtilityTests
    {
        [Fact]
        public void TransCoding_WritesWindows1252AsUtf8WithBom()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;
            string infile = Path.Combine(dir, "in.txt");
            string outfile = Path.Combine(dir, "out.xml");
            // € (0x80 in Windows-1252, a control character in Latin-1), A, “, é
            File.WriteAllBytes(infile, new byte[] { 0x80, 0x41, 0x93, 0xE9 });

            ExtUtility.TransCoding(infile, outfile);

            Assert.Equal(new byte[] { 0xEF, 0xBB, 0xBF, 0xE2, 0x82, 0xAC, 0x41, 0xE2, 0x80, 0x9C, 0xC3, 0xA9 },
                File.ReadAllBytes(outfile));
        }

        [Fact]
        public void TransCoding_MissingInputThrows()
        {
            string dir = Directory.CreateTempSubdirectory().FullName;

            Assert.Throws<FileNotFoundException>(() =>
                ExtUtility.TransCoding(Path.Combine(dir, "missing.txt"), Path.Combine(dir, "out.xml")));
            Assert.False(File.Exists(Path.Combine(dir, "out.xml")));
        }
    }
}
