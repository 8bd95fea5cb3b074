// Stand-in for NHibernate.Mapping.Attributes (not served by NuGet here): FetchMode and CacheUsage enums used by the mapping attributes.
namespace NHibernate.Mapping.Attributes
{
    /// <summary>Fetch strategy of a many-to-one; written as fetch="select" / fetch="join".</summary>
    public enum FetchMode
    {
        Select,
        Join
    }

    /// <summary>Second-level cache strategy; written as usage="read-only" etc.</summary>
    public enum CacheUsage
    {
        ReadOnly,
        ReadWrite,
        NonstrictReadWrite,
        Transactional
    }
}
