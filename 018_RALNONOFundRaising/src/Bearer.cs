/// <summary>
/// String key names grouped for the bearer token and its environment, version and expiration
/// values.
/// </summary>
static class Bearer
{
    public const string BearerTokenEnvironment = "kBearerTokenEnvironment";
    public const string BearerTokenVersion = "kBearerTokenVersion";
    public const string BearerToken = "kBearerToken";
    public const string BearerTokenExpiration = "kBearerTokenExpiration";
}
