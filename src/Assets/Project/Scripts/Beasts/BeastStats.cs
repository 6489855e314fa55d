/*
 * Pairs a beast's identity with its level; both are fixed once the constructor sets them.
 */
namespace BeastBreaker.Beasts;

public class BeastStats
{
    public readonly string identity;
    public readonly int level;

    public BeastStats(string identity, int level)
    {
        this.identity = identity;
        this.level = level;
    }
}
