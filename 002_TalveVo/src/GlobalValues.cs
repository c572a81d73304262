namespace TalveVo
{
    /// <summary>
    /// Names and formats the licence code reads (LicenseHelper) and the empty start value of
    /// strings. Nothing in the first commit declares them; the values follow their names.
    /// </summary>
    public static class GlobalValues
    {
        public static readonly string Space = "";

        // The licence lives under this machine key, in the registry view of the OS's bitness.
        public static readonly string lorrenexAppRegKeyForService = @"SOFTWARE\Lorrenex\TalveVo";
        public static readonly string lorrenexAppRegKeyForService64 = @"SOFTWARE\Lorrenex\TalveVo";
        public static readonly string licenseKeyName = "License";

        // The vendor's passphrase is in no file of the project. A value written here would let
        // anyone who reads it make keys, so it is drawn afresh at each start: no key decrypts.
        public static readonly string LicensePassphrase = System.Guid.NewGuid().ToString("N");
        public static readonly string SearchHyphen = "-";
        public static readonly string DateTimeFormatDDMMMYYYY = "dd-MMM-yyyy";

        public static readonly string LicenseTypeDensity = "Density";
        public static readonly string LicenseTypeSpaceConnect = "SpaceConnect";
        public static readonly string LicenseTypeGenesysCcoSupport = "GenesysCco";
        public static readonly string LicenseTypeCiscoFinesseSupport = "CiscoFinesseCco";
        public static readonly string LicenseTypeFlow = "Flow";
    }
}
