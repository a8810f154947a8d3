/*
 * Fills in default source and target folders and passes the licence extraction to one shared
 * toolbox object, returning its integer result unchanged.
 */
using System;
using System.IO;

namespace Gartetix.GartetixX.LegacyTools
{
    public static class LegacyTools
    {
        /// <summary>
        /// One toolbox instance is created with the class and shared by every call.
        /// </summary>
        private static PMBB30ToolBox.PMIBB30ToolBox _pmToolBox = new PMBB30ToolBox.PMIBB30ToolBox();
        public enum Status_LicenceRead
        {
            NoError = 0,
            PoolPathNotFound = 2,
            BinPathNotFond = 3,
            TmpTargetPathNotFound = 4,
            CouldNotUnpack = 5,
            LicenceCouldNotBeCopied = 6,
            OriginalLicenceFileNotFound = 7,
            ToolBoxError_CouldNotLoadDlls = 9999
        }

        /// <summary>
        /// UserId is narrowed to short, so values outside -32768..32767 do not pass through
        /// unchanged.
        /// </summary>
        public static int UnpackGartetixXLicene(
           string aPoolPath,
           string aSourcePath = null,
           string aTargetPath = null,
           int UserId = 0)
        {
            // Null, empty or whitespace-only values fall back to the application's base directory.
            if (string.IsNullOrWhiteSpace(aSourcePath))
            {
                aSourcePath = AppDomain.CurrentDomain.BaseDirectory;
            }
            if (string.IsNullOrWhiteSpace(aTargetPath))
            {
                // For example, a "promanx" subfolder inside the user's temp folder.
                aTargetPath = Path.Combine(Path.GetTempPath(), "promanx");
            }
            return _pmToolBox.Lizenz_extract(aPoolPath, aSourcePath, aTargetPath, (short)UserId);
        }
    }
}
