/*
 * Converts a legacy licence into an encrypted JSON licence file in a single pass through Main. The
 * command-line arguments give the licence folder, a pool path, a user id and an optional flag, and
 * the legacy unpacking call extracts a text file into a random temp folder. The key=value lines of
 * that file are parsed into local variables. If nothing has set the shared wasError flag, the
 * values go into a LicenceXFile, which is serialized, AES-encrypted, Base64-encoded and written
 * into the licence folder. The temp folder is removed after reading, and any error or malformed
 * company line makes the console wait for Enter unless the flag argument is 1.
 */
using System;

using System.Collections.Generic;

using System.IO;

using System.Linq;

using System.Security.Cryptography;

using Gartetix.GartetixX.LegacyTools;

namespace GalsaLio;

internal class Program
{
    /// <summary>
    /// Main returns void, so results are reported only through console output.
    /// </summary>
    static void Main(string[] args)
    {
        // Set only by the company-line parser. Unlike wasError, it does not stop the output file
        // from being written; it only forces the closing pause.
        bool licenceNotWellformed = false;
        // Starts true and is cleared only when the unpack result reaches the NoError/default case,
        // so any early exit or unrecognized outcome counts as an error.
        bool wasError = true;

        // Stays 0 unless a fourth argument parses; only the value 1 suppresses the final "Press
        // Enter" pause.
        int unmanaged = 0;

        try
        {
            // With fewer than three arguments these indexers throw, and the outer catch reports
            // the exception.
            string gartetixFolder = args[0];
            Console.WriteLine("Licence Path: " + gartetixFolder);
            string poolPath = args[1];
            Console.WriteLine("Pool Path: " + poolPath);
            // A failed parse is ignored and leaves userID at 0, which is still passed to the
            // unpack call.
            Int32.TryParse(args[2], out int userID);
            Console.WriteLine($"UserId: {userID}");
            // The flag is read only when exactly four arguments are given, so any other count
            // leaves it at 0.
            if (args.Length == 4)
            {
                Int32.TryParse(args[3], out unmanaged);
            }
            Console.WriteLine($"Unmanaged: {unmanaged}");

            string tempCopyPath = String.Empty;
            // Replaced by the argument folder when that folder exists; otherwise it appears only
            // in log messages.
            string actualFolderPath = AppDomain.CurrentDomain.BaseDirectory;
            string lizFilename = "PMBB30.liz";
            // Name of the text file that the unpack result is checked for in the temp folder.
            string tempLiz = "LIZ.TMP";

            string targetLicenceFolderLocation = gartetixFolder;
            // Sentinel stored into text fields whose parsing throws. Every path that stores it
            // also sets wasError, so the sentinel never reaches a written file.
            const string ERROR = "Failed due to Exception";

            string licenceNumber = String.Empty;

            int licenceType = 0;

            // Three derived parts of the company line plus the contact person; of these, only the
            // long form and the person are passed to the model.
            string gartetix7LicenceCustomerLong = String.Empty;
            string gartetix7LicenceCustomerShort = String.Empty;
            string gartetix7LicenceCustomerCode = String.Empty;
            string gartetix7LicenceCustomerPerson = String.Empty;

            // These defaults survive when a key is absent from the file, so a missing numeric key
            // yields 0 without an error.
            int availableLicences = 0;
            int licenceDays = 0;
            int lightVersion = 0;

            int availableReadOnly = 0;

            string customInfo = String.Empty;

            string gartetixFolderFile = String.Empty;

            // The licence file path is set only when the argument names an existing directory.
            // Otherwise it stays empty, File.Exists below returns false, and the run ends with
            // Liz0006.
            if (!String.IsNullOrWhiteSpace(targetLicenceFolderLocation))
            {
                if (Directory.Exists(targetLicenceFolderLocation))
                {
                    actualFolderPath = targetLicenceFolderLocation;
                    gartetixFolderFile = Path.Combine(actualFolderPath, lizFilename);
                }
                else
                {
                    Console.WriteLine("Argument Path does not exists: " + targetLicenceFolderLocation + " - Revert to AppDomain.CurrentDomain.BaseDirectory: " + actualFolderPath);
                }
            }

            // This is the only path into the conversion; without the licence file nothing is
            // unpacked or written.
            if (File.Exists(gartetixFolderFile))
            {
                Console.WriteLine("Actual Licence Path: " + actualFolderPath);
                // A random subfolder under the system temp directory keeps separate runs from
                // sharing the unpacked file.
                tempCopyPath = Path.Combine(Path.GetTempPath(), "gartetixX", Path.GetRandomFileName());

                Directory.CreateDirectory(tempCopyPath);

                Console.WriteLine("Starting Legacy Unpacking: " + actualFolderPath);

                // Receives the pool path, licence folder, temp target and user id; its integer
                // status is interpreted below before the temp file is looked for.
                int resultToolBox = LegacyTools.UnpackGartetixXLicene(poolPath, actualFolderPath, tempCopyPath, userID);

                Console.WriteLine("Legacy Unpacking Done");

                // The integer is turned back into a Status_LicenceRead value by parsing its
                // decimal text. Each named failure only logs and leaves wasError true, while
                // NoError and any value not named in a case fall through to clearing it.
                if (LegacyTools.Status_LicenceRead.TryParse(resultToolBox.ToString(), out LegacyTools.Status_LicenceRead resToolBox))
                {
                    switch (resToolBox)
                    {
                        case LegacyTools.Status_LicenceRead.PoolPathNotFound:
                            Console.WriteLine("Error Path to Pool not found: " + poolPath);
                            break;
                        case LegacyTools.Status_LicenceRead.BinPathNotFond:
                            Console.WriteLine("Error Path to Liz/Bin not found: " + actualFolderPath);
                            break;
                        case LegacyTools.Status_LicenceRead.TmpTargetPathNotFound:
                            Console.WriteLine("Error Path to Temp/Target not found: " + tempCopyPath);
                            break;
                        case LegacyTools.Status_LicenceRead.CouldNotUnpack:
                            Console.WriteLine("Licence at " + actualFolderPath + " could not be unpacked");
                            break;
                        case LegacyTools.Status_LicenceRead.LicenceCouldNotBeCopied:
                            Console.WriteLine("Licence at " + actualFolderPath + " could not be copied to " + tempCopyPath);
                            break;
                        case LegacyTools.Status_LicenceRead.OriginalLicenceFileNotFound:
                            Console.WriteLine("LicenceFile was not found at " + actualFolderPath);
                            break;
                        case LegacyTools.Status_LicenceRead.ToolBoxError_CouldNotLoadDlls:
                            Console.WriteLine("LegacyTools.PMIBB30ToolBox exceptions");
                            break;
                        case LegacyTools.Status_LicenceRead.NoError:
                        default:
                            wasError = false;
                            break;
                    }
                }
                else
                {
                    if (resultToolBox > 7)
                    {
                        Console.WriteLine($"LegacyTools.PMIBB30ToolBox error in Line {resultToolBox}");
                    }
                }

                // Only a successful unpack continues to reading the extracted file.
                if (!wasError)
                {
                    Console.WriteLine("Legacy Unpacking Success");

                    // If the unpack reported success but left no text file, the else-if below
                    // reports Liz0006.
                    if (File.Exists(Path.Combine(tempCopyPath, tempLiz)))
                    {
                        // Exceptions not caught per key, such as a line without '=' for a numeric
                        // key, land in the catch below, and the finally then tries to delete the
                        // temp folder.
                        try
                        {
                            Console.WriteLine("Reading File");

                            string data = string.Empty;

                            if (!Directory.Exists(tempCopyPath))
                            {
                                Directory.CreateDirectory(tempCopyPath);
                            }

                            // Code page 1252 is not built into .NET Core; without registering the
                            // code-pages provider, GetEncoding(1252) throws.
                            System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);

                            // Each line is read as Windows-1252 text holding one key=value pair.
                            // Keys are matched case-insensitively, unknown keys are ignored, and a
                            // repeated key overwrites the earlier value.
                            foreach (string line in File.ReadAllLines(Path.Combine(tempCopyPath, tempLiz), System.Text.Encoding.GetEncoding(1252)))
                            {
                                // Splitting on every '=' means a value containing '=' keeps only
                                // the part before its first '='. A line without '=' has no
                                // splitted[1].
                                string[] splitted = line.Split('=');

                                switch (splitted[0].ToLower())
                                {
                                    // A missing value makes splitted[1] throw
                                    // IndexOutOfRangeException, which is caught here.
                                    case "nummer":
                                        try
                                        {
                                            licenceNumber = splitted[1];
                                        }
                                        catch (Exception ex)
                                        {
                                            licenceNumber = ERROR;
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - LicenceNumber");
                                            Console.WriteLine(ex.Message);
                                            wasError = true;
                                        }
                                        break;
                                    // A non-numeric type is turned into an exception so that it
                                    // shares the catch path, which records a fallback type and
                                    // sets wasError.
                                    case "art":
                                        try
                                        {
                                            if (!Int32.TryParse(splitted[1], out licenceType))
                                                throw new Exception("Type could not be parsed!");

                                        }
                                        catch (Exception ex)
                                        {
                                            licenceType = 4;
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - LicenceType");
                                            Console.WriteLine(ex.Message);
                                            wasError = true;
                                        }
                                        break;
                                    // The full value is kept as the long form. A slash splits it
                                    // into a short name and a code; a line without a slash is
                                    // flagged as not well-formed but still yields values.
                                    case ("firma"):
                                        try
                                        {
                                            string temporaryGartetix7LicenceCustom = splitted[1];

                                            gartetix7LicenceCustomerLong = temporaryGartetix7LicenceCustom;

                                            if (temporaryGartetix7LicenceCustom.Contains('/'))
                                            {
                                                try
                                                {
                                                    // For "ABC/12345 Main Office": short is "ABC", and
                                                    // the remainder after the slash is "12345 Main
                                                    // Office". The token "12345" and its following space
                                                    // are removed, so the code becomes "Main Office".
                                                    gartetix7LicenceCustomerShort = temporaryGartetix7LicenceCustom.Substring(0, Math.Max(0, temporaryGartetix7LicenceCustom.IndexOf('/')));

                                                    temporaryGartetix7LicenceCustom = temporaryGartetix7LicenceCustom.Remove(0, gartetix7LicenceCustomerShort.Length + 1);

                                                    string temp = temporaryGartetix7LicenceCustom.Substring(0, Math.Max(0, temporaryGartetix7LicenceCustom.IndexOf(' ')));

                                                    temporaryGartetix7LicenceCustom = temporaryGartetix7LicenceCustom.Remove(0, temp.Length + 1);

                                                    gartetix7LicenceCustomerCode = temporaryGartetix7LicenceCustom;
                                                }
                                                catch
                                                {
                                                    // Any failure in the slash split leaves the partly
                                                    // trimmed remainder as the short name. For "ABC/",
                                                    // Remove on the empty remainder throws and the short
                                                    // name becomes empty. wasError is not set here, so
                                                    // the file is still written.
                                                    Console.WriteLine("ErrorCode: Liz0004 - Licence is not wellformed");
                                                    gartetix7LicenceCustomerShort = temporaryGartetix7LicenceCustom;
                                                    licenceNotWellformed = true;
                                                }
                                            }
                                            else
                                            {
                                                Console.WriteLine("ErrorCode: Liz0004 - Licence is not wellformed");
                                                licenceNotWellformed = true;
                                                gartetix7LicenceCustomerShort = temporaryGartetix7LicenceCustom;
                                                // Count() is the LINQ character count, which equals
                                                // the string length. For "Foo,Bar" the code is
                                                // "Foo", the text before the last comma; with no
                                                // comma, LastIndexOf returns -1, which is clamped to
                                                // 0 and gives an empty code.
                                                if (temporaryGartetix7LicenceCustom.Count() > 1)
                                                {
                                                    gartetix7LicenceCustomerCode = temporaryGartetix7LicenceCustom.Substring(0, Math.Max(0, temporaryGartetix7LicenceCustom.LastIndexOf(',')));
                                                }
                                                else
                                                {
                                                    // For a one-character value the substring starts at
                                                    // index 1 and is empty. For an empty value,
                                                    // Substring(1) throws and the outer catch fills in
                                                    // the ERROR sentinels.
                                                    gartetix7LicenceCustomerCode = temporaryGartetix7LicenceCustom.Substring(Math.Max(0, temporaryGartetix7LicenceCustom.LastIndexOf(',')) + 1);
                                                }
                                            }
                                        }
                                        catch (Exception ex)
                                        {
                                            // Only fields that are still blank are overwritten, so
                                            // parts parsed before the failure keep their values.
                                            if (string.IsNullOrWhiteSpace(gartetix7LicenceCustomerLong))
                                            {
                                                gartetix7LicenceCustomerLong = ERROR;
                                            }
                                            if (string.IsNullOrWhiteSpace(gartetix7LicenceCustomerCode))
                                            {
                                                gartetix7LicenceCustomerCode = ERROR;
                                            }
                                            if (string.IsNullOrWhiteSpace(gartetix7LicenceCustomerShort))
                                            {
                                                gartetix7LicenceCustomerShort = ERROR;
                                            }
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - Gartetix7LicenceCustomerLong | Gartetix7LicenceCustomerShort | Gartetix7LicenceCustomerCode");
                                            Console.WriteLine(ex.Message);
                                            wasError = true;
                                        }
                                        break;
                                    case ("person"):
                                        try
                                        {
                                            gartetix7LicenceCustomerPerson = splitted[1];
                                        }
                                        catch (Exception ex)
                                        {
                                            gartetix7LicenceCustomerPerson = ERROR;
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - Gartetix7LicenceCustomerPerson");
                                            Console.WriteLine(ex.Message);
                                            wasError = true;
                                        }
                                        break;
                                    case ("lizenzen"):
                                        // Numeric keys have no try block. A missing value throws
                                        // out to the reading catch, while an unparsable value
                                        // logs, sets wasError and leaves the field at 0.
                                        if (!Int32.TryParse(splitted[1], out availableLicences))
                                        {
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - AvailableLicences");
                                            wasError = true;
                                        }
                                        break;
                                    case ("tage"):
                                        if (!Int32.TryParse(splitted[1], out licenceDays))
                                        {
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - LicenceDays");
                                            wasError = true;
                                        }
                                        break;
                                    case ("light_version"):
                                        if (!Int32.TryParse(splitted[1], out lightVersion))
                                        {
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - LightVersion");
                                            wasError = true;
                                        }
                                        break;
                                    case ("readonlyl"):
                                        if (!Int32.TryParse(splitted[1], out availableReadOnly))
                                        {
                                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading LicenceFile - AvailableReadOnlyLicences");
                                            wasError = true;
                                        }
                                        break;
                                }
                                if (!String.IsNullOrWhiteSpace(data))
                                {
                                    customInfo = data;
                                }
                            }

                            // Any per-key failure blocks the model and the output file; a
                            // not-well-formed company line on its own does not.
                            if (!wasError)
                            {
                                Console.WriteLine("Licence conversion successful, creating new model");
                                // The argument order must match the constructor. The short company
                                // name and the code are not stored in the model.
                                LicenceXFile licenceModel = new LicenceXFile(licenceNumber, licenceType, gartetix7LicenceCustomerLong, gartetix7LicenceCustomerPerson, availableLicences, licenceDays, lightVersion, availableReadOnly, customInfo);
                                Console.WriteLine("Saving new lizx to drive");
                                // The JSON text of the model is what gets encrypted, and its
                                // property names are taken from LicenceXFile as written.
                                string contents = System.Text.Json.JsonSerializer.Serialize(licenceModel);
                                string writeToFileLocation = Path.Combine(actualFolderPath, "gartetix.lizx");
                                string encryptedSerializedData = string.Empty;
                                try
                                {
                                    //AES 256 Bit
                                    int keySize = 256;
                                    // AES needs a 16-byte IV, so this ASCII string must stay
                                    // exactly 16 characters; otherwise CreateEncryptor throws into
                                    // the catch below.
                                    byte[] iv = System.Text.Encoding.ASCII.GetBytes("IV_PLACEHOLDER16");
                                    byte[] dataByte = System.Text.Encoding.UTF8.GetBytes(contents);
                                    //Passphrase
                                    string keyValue = "KEY_PASSPHRASE_PLACEHOLDER";
                                    // The passphrase is transformed before key derivation: '@'
                                    // becomes '§', the text is reversed, and then letter case is
                                    // swapped. For "aB@c": "aB§c", reversed to "c§Ba", swapped to
                                    // "C§bA".
                                    string keyValueIntern = keyValue.Replace('@', '§');
                                    char[] chars = keyValueIntern.ToCharArray();
                                    Array.Reverse(chars);
                                    keyValueIntern = new string(chars);
                                    keyValue = string.Empty;
                                    // Characters that are not lowercase go through ToLower, which
                                    // leaves digits and symbols unchanged.
                                    for (int i = 0; i < keyValueIntern.Length; i++)
                                    {
                                        if (Char.IsLower(keyValueIntern[i]))
                                        {
                                            keyValue += Char.ToUpper(keyValueIntern[i]);
                                        }
                                        else
                                        {
                                            keyValue += Char.ToLower(keyValueIntern[i]);
                                        }
                                    }

                                    // With no salt, the same passphrase always derives the same
                                    // bytes. Requesting keySize / 8 = 32 bytes gives the 256-bit
                                    // AES key.
                                    using (PasswordDeriveBytes password = new PasswordDeriveBytes(keyValue, null))
                                    {
                                        byte[] keyBytes = password.GetBytes(keySize / 8);


                                        using (System.Security.Cryptography.AesCryptoServiceProvider symmetricKey = new System.Security.Cryptography.AesCryptoServiceProvider())
                                        {
                                            // Uses CBC with the provider's default PKCS7 padding.
                                            // Decrypting the file needs the same key, IV, mode and
                                            // padding.
                                            symmetricKey.Mode = System.Security.Cryptography.CipherMode.CBC;
                                            using (ICryptoTransform encryptor = symmetricKey.CreateEncryptor(keyBytes, iv))
                                            {
                                                //Get Ciphertext:
                                                using (var msEncrypt = new MemoryStream())
                                                {
                                                    using (var csEncrypt = new CryptoStream(msEncrypt, encryptor, CryptoStreamMode.Write))
                                                    {
                                                        csEncrypt.Write(dataByte, 0, dataByte.Length);
                                                        // FlushFinalBlock writes the padded last block;
                                                        // reading the memory stream before this call would
                                                        // miss the final block of ciphertext.
                                                        csEncrypt.FlushFinalBlock();
                                                        // Base64 turns the binary ciphertext into text so
                                                        // that File.WriteAllText can store it.
                                                        encryptedSerializedData = Convert.ToBase64String(msEncrypt.ToArray());
                                                    }
                                                }
                                            }
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    Console.WriteLine("Could not encrypt data");
                                    Console.WriteLine(ex.Message);
                                    wasError = true;
                                }
                                // Writing is skipped if encryption failed or produced no text;
                                // otherwise any existing file at this path is overwritten.
                                if (!wasError && !String.IsNullOrWhiteSpace(encryptedSerializedData))
                                {
                                    try
                                    {
                                        File.WriteAllText(writeToFileLocation, encryptedSerializedData);
                                        Console.WriteLine("New gartetix.lizx file successully written to " + writeToFileLocation);
                                    }
                                    catch (Exception ex)
                                    {
                                        Console.WriteLine("Could not write new lizx file at " + writeToFileLocation);
                                        Console.WriteLine("Please make sure you have write rights in target path, or contact Gartetix support");
                                        Console.WriteLine(ex.Message);
                                        wasError = true;
                                    }
                                }
                            }
                        }
                        catch (Exception ex)
                        {
                            Console.WriteLine("ErrorCode: Liz0004 - Error while reading licence");
                            Console.WriteLine(ex.Message);
                            wasError = true;
                        }
                        finally
                        {
                            try
                            {
                                // Attributes are reset first because a recursive Directory.Delete
                                // can fail on read-only files. A cleanup failure still marks the
                                // run as an error.
                                if (Directory.Exists(tempCopyPath))
                                {
                                    if (File.Exists(Path.Combine(tempCopyPath, tempLiz)))
                                    {
                                        File.SetAttributes(Path.Combine(tempCopyPath, tempLiz), FileAttributes.Normal);
                                    }
                                    Directory.Delete(tempCopyPath, true);
                                }
                            }
                            catch (Exception ex)
                            {
                                Console.WriteLine("Couldn't delete Temp-Liz-File from " + tempCopyPath);
                                Console.WriteLine(ex.Message);
                                wasError = true;
                            }
                        }
                        Console.WriteLine("Reading File Done");
                    }
                    else if (!wasError)
                    {
                        licenceNumber = "Licence Not Found";
                        Console.WriteLine("ErrorCode: Liz0006 - Error Licence File not found!");
                        wasError = true;
                    }
                }
            }
            else
            {
                Console.WriteLine("ErrorCode: Liz0006 - Error Licence File not found in Directory!");
                wasError = true;
            }
        }
        catch (Exception ex)
        {
            // Catches anything not handled further in, including missing arguments and exceptions
            // from the unpack call or from creating the temp directory.
            Console.WriteLine("An error occurred: " + ex.Message);
            wasError = true;
        }

        // A malformed company line pauses here even though its output was written. Passing 1 as
        // the fourth argument suppresses the pause in every case.
        if ((wasError || licenceNotWellformed) && unmanaged != 1)
        {
            Console.WriteLine("Press Enter to close...");
            Console.ReadLine();
        }
    }
}
