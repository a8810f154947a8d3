/*
 * Plain data holder for the values read from an unpacked legacy licence. Program fills one
 * instance through the constructor and serializes it with System.Text.Json, so every public
 * property name and value here ends up in the encrypted JSON output.
 */
using System;

namespace GalsaLio;

public class LicenceXFile
{
    // Properties
    public string LicenceNumber { get; set; } = String.Empty;
    public int Type { get; set; }
    public string Company { get; set; } = String.Empty;
    public string Person { get; set; } = String.Empty;
    public int AvailableActivations { get; set; }
    public int AvailableDays { get; set; }
    public int LiteVersion { get; set; }

    public int AvailableReadOnlyLicences { get; set; }

    public string CustomInfo { get; set; } = String.Empty;


    // Constructor
    public LicenceXFile(
        string aLicenceNumber,
        int aType,
        string aCompany,
        string aPerson,
        int aAvailableActivations,
        int aAvailableDays,
        int aLiteVersion,
        int aAvailableReadOnlyLicences,
        string aCustomInfo)
    {
        // Arguments are stored exactly as given, with no checks, so a null string argument
        // replaces the empty-string default.
        LicenceNumber = aLicenceNumber;
        Type = aType;
        Company = aCompany;
        Person = aPerson;
        AvailableActivations = aAvailableActivations;
        AvailableDays = aAvailableDays;
        LiteVersion = aLiteVersion;
        AvailableReadOnlyLicences = aAvailableReadOnlyLicences;
        CustomInfo = aCustomInfo;
    }
}
