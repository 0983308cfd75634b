// Stand-in for the host framework's ProviderPlatforms: the database platforms a back end serves.
namespace Quest.Shared
{
    [System.Flags]
    public enum ProviderPlatforms
    {
        None = 0,
        MSSQL = 1,
        All = 0xFF
    }
}
