namespace RALNONO.FundRaising
{
    public static class ExtensionsLoginType
    {
        public static bool IsSocial(this LoginType loginType)
        {
            // This relies on declaration order: every value after EmailAndPassword counts as
            // social.
            return loginType > LoginType.EmailAndPassword;
        }
    }
}
