namespace RALNONO.FundRaising
{
    public static class ExtensionsLoginType
    {
        public static bool IsSocial(this LoginType loginType)
        {
            // This relies on declaration order: every value after Site counts as
            // social.
            return loginType > LoginType.Site;
        }
    }
}
