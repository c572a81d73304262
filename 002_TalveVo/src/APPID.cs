namespace TalveVo
{
    /// <summary>
    /// The light types by which CxcloudApp's menu-grid handler (CxCloudApp.cs CellEnter) chooses the settings rows
    /// it shows and the lists it offers, under the names of another version; the commit declares it nowhere. The
    /// values are the device types of the groups the handler tests, as every other page and the lights group them:
    /// the sound lights with the first sound list (4, 16, 24, 21), with the extended list (7, 13, 22) and with the
    /// alternate list (6, 14), which show rows 3 to 6; the other lights that dim (3, 15, 23, 17, 12, 5, 8, 9), which
    /// show row 3; the basic lights (1, 2), offered the basic colours. Within a group only the group counts.
    /// </summary>
    internal enum APPID
    {
        CISCOUCAPP = 4,
        PRIVATECISCOUCAPP = 16,
        CISCOJABBER = 24,
        PRIVATECISCOJABBER = 21,
        BRIATXPHONE = 7,
        BRIATXPHONENARROW = 13,
        SSCPBRIATXPHONE = 22,
        ALCATELCOMMUSER = 6,
        PRIVATEALCATELCOMMUSER = 14,
        BRIAPHONE = 3,
        BRIAPHONENARROW = 15,
        BRIAPHONEASBUTTS = 23,
        SSCPBRIAPHONE = 17,
        BRIARXPHONE = 12,
        PRIVATEBRIAPHONE = 5,
        BRIARXPHONENARROW = 8,
        SSCPBRIARXPHONE = 9,
        SYRACUSEHEADLINE = 1,
        SYRACUSEPRIVATEHEADLINE = 2
    }
}
