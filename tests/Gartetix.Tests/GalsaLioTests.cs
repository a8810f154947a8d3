/*
 * Each test gets fresh licence, pool and temp folders under a temporary root, and most tests write
 * a GZip-packed, code page 1252 licence file PMBB30.liz into the licence folder. The test then
 * runs the GalsaLio program through ProgramRunner with the licence folder, a pool folder and the
 * arguments "7" and "1". It checks the program's printed output and whether gartetix.lizx was
 * written. Dispose deletes the whole root, so no files carry over between tests.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Text;
using Xunit;

namespace Gartetix.Tests
{
    /// <summary>
    /// Converts legacy licence files with the built GalsaLio program, through LegacyTools and the
    /// toolbox stand-in.
    /// </summary>
    public class GalsaLioTests : IDisposable
    {
        /// <summary>
        /// The Guid in "N" form makes the root unique, and xUnit builds a new instance for each
        /// test case, so parallel or repeated runs never share folders.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "galsalio-" + Guid.NewGuid().ToString("N"));
        private readonly string _licenceFolder;
        private readonly string _poolFolder;
        private readonly string _tempFolder;

        public GalsaLioTests()
        {
            // FullName is the absolute path, and the asserted output text is built from it, so it
            // must match what the program prints.
            _licenceFolder = Directory.CreateDirectory(Path.Combine(_root, "licence")).FullName;
            _poolFolder = Directory.CreateDirectory(Path.Combine(_root, "pool")).FullName;
            _tempFolder = Directory.CreateDirectory(Path.Combine(_root, "tmp")).FullName;
        }

        public void Dispose()
        {
            Directory.Delete(_root, true);
        }

        private void PackLicence(string aLicenceText)
        {
            // On .NET Core, GetEncoding(1252) throws unless this provider is registered first.
            System.Text.Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            // The packer is disposed before the file, so the GZip trailer reaches the file before
            // it closes.
            using (var lFile = File.Create(Path.Combine(_licenceFolder, "PMBB30.liz")))
            using (var lPacker = new GZipStream(lFile, CompressionMode.Compress))
            {
                var lBytes = Encoding.GetEncoding(1252).GetBytes(aLicenceText);
                lPacker.Write(lBytes, 0, lBytes.Length);
            }
        }

        private string RunGalsaLio(string aPoolFolder)
        {
            // All three temp variables point at _tempFolder, so the program's temporary files land
            // where the success test checks them.
            var lEnvironment = new Dictionary<string, string> { { "TMPDIR", _tempFolder }, { "TEMP", _tempFolder }, { "TMP", _tempFolder } };
            return ProgramRunner.Run("GalsaLio", lEnvironment, _licenceFolder, aPoolFolder, "7", "1");
        }

        [Fact]
        public void ConvertsLegacyLicenceIntoLizx()
        {
            // The company value carries an "ABC/" prefix; the "firma without slash" case leaves it
            // out.
            PackLicence("Nummer=4711-0815\r\nArt=2\r\nFirma=ABC/Muster Bau GmbH, München\r\nPerson=Erika Muster\r\nLizenzen=5\r\nTage=365\r\n");

            var lOutput = RunGalsaLio(_poolFolder);

            Assert.Contains("Licence conversion successful, creating new model", lOutput);
            Assert.Contains("New gartetix.lizx file successully written to " + Path.Combine(_licenceFolder, "gartetix.lizx"), lOutput);
            // gartetix.lizx holds Base64 text; the decoded bytes must be non-empty and come in
            // whole 16-byte blocks.
            var lEncrypted = Convert.FromBase64String(File.ReadAllText(Path.Combine(_licenceFolder, "gartetix.lizx")));
            Assert.NotEmpty(lEncrypted);
            Assert.Equal(0, lEncrypted.Length % 16);
            // GetFileSystemEntries throws if gartetixX is missing, so this requires that the
            // folder exists and is empty.
            Assert.Empty(Directory.GetFileSystemEntries(Path.Combine(_tempFolder, "gartetixX")));
        }

        [Theory]
        [InlineData("no licence file", "ErrorCode: Liz0006 - Error Licence File not found in Directory!")]
        [InlineData("no pool folder", "Error Path to Pool not found: ")]
        [InlineData("not gzip", " could not be unpacked")]
        [InlineData("firma without slash", "ErrorCode: Liz0004 - Licence is not wellformed")]
        [InlineData("art not a number", "ErrorCode: Liz0004 - Error while reading LicenceFile - LicenceType")]
        public void ReportsEachFailure(string aCase, string aExpectedMessage)
        {
            // The "no licence file" case has no branch here, so the licence folder stays empty.
            var lPoolFolder = _poolFolder;
            switch (aCase)
            {
                case "no pool folder":
                    PackLicence("Nummer=1\r\nArt=1\r\n");
                    lPoolFolder = Path.Combine(_root, "missing");
                    break;
                case "not gzip":
                    // The text is written unpacked, so the program can't decompress it.
                    File.WriteAllText(Path.Combine(_licenceFolder, "PMBB30.liz"), "Nummer=1\r\nArt=1\r\n");
                    break;
                case "firma without slash":
                    PackLicence("Nummer=1\r\nArt=1\r\nFirma=Muster Bau GmbH, München\r\n");
                    break;
                case "art not a number":
                    PackLicence("Nummer=1\r\nArt=zwei\r\nFirma=ABC/Muster Bau GmbH, München\r\n");
                    break;
            }

            var lOutput = RunGalsaLio(lPoolFolder);

            Assert.Contains(aExpectedMessage, lOutput);
            // Only the "firma without slash" case expects gartetix.lizx to exist despite its error
            // message; every other case expects no file.
            Assert.Equal(aCase == "firma without slash", File.Exists(Path.Combine(_licenceFolder, "gartetix.lizx")));
        }
    }
}
