// Stand-in for the legacy PMBB30 toolbox, an external component of the product's older version
// that can't be had here. It does the one job LegacyTools asks of it: unpacking the legacy
// licence PMBB30.liz (the licence text compressed with GZip) into LIZ.TMP.
using System;
using System.IO;
using System.IO.Compression;

namespace PMBB30ToolBox
{
    public class PMIBB30ToolBox
    {
        private const string LIZ_FILENAME = "PMBB30.liz";
        private const string TEMP_LIZ_FILENAME = "LIZ.TMP";

        /// <summary>
        /// Unpacks PMBB30.liz from aSourcePath into LIZ.TMP in aTargetPath. Returns the codes that
        /// LegacyTools.Status_LicenceRead names: 2 pool, 3 source or 4 target folder missing, 7 no
        /// PMBB30.liz, 5 not unpackable, 6 LIZ.TMP not writable, 0 on success.
        /// </summary>
        public int Lizenz_extract(string aPoolPath, string aSourcePath, string aTargetPath, short aUserId)
        {
            if (!Directory.Exists(aPoolPath))
            {
                return 2;
            }
            if (!Directory.Exists(aSourcePath))
            {
                return 3;
            }
            if (!Directory.Exists(aTargetPath))
            {
                return 4;
            }
            string lLizFile = Path.Combine(aSourcePath, LIZ_FILENAME);
            if (!File.Exists(lLizFile))
            {
                return 7;
            }

            byte[] lLicenceText;
            try
            {
                using (var lSource = File.OpenRead(lLizFile))
                using (var lUnpacker = new GZipStream(lSource, CompressionMode.Decompress))
                using (var lBuffer = new MemoryStream())
                {
                    lUnpacker.CopyTo(lBuffer);
                    lLicenceText = lBuffer.ToArray();
                }
            }
            catch (Exception)
            {
                return 5;
            }

            try
            {
                File.WriteAllBytes(Path.Combine(aTargetPath, TEMP_LIZ_FILENAME), lLicenceText);
            }
            catch (Exception)
            {
                return 6;
            }
            return 0;
        }
    }
}
