namespace GARVOVAN
{
    /// <summary>Captions shared by the reports.</summary>
    public static class GlobalSetting
    {
        /// <summary>Put before the revision in the coding report ("ABC12.03" gives "Rev. 03").</summary>
        public static string revCaption = "Rev. ";
    }
}
