/// <summary>What a cached resource is kept for; the cache releases by tag.</summary>
public enum ResourceTag
{
    etConfigRes = 1,
    PARTICLE = 2,
}
