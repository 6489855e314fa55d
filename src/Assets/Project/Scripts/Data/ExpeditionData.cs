using BeastBreaker.Beasts;

namespace BeastBreaker.Data;

public class ExpeditionData
{
    public QuestData quest;
    /// <summary>
    /// Read through the quest on each access, so it throws NullReferenceException while quest is
    /// null.
    /// </summary>
    public BeastStats beast => quest.beast;
}

public class QuestData
{
    public BeastStats beast;
}

public class GlobalGameData
{
    public static readonly GlobalGameData I = new();
    public ExpeditionData selectedExpedition;
}

public class TrackingData
{
    public string beastIdentity;
    public BeastStats beastStats;
    public EssenceData essenceData;
    public ConsumableData[] consumables;
    public bool didPlayerStartFight;
    public StatData[] stats;
}

public class EssenceData { }

public class ConsumableData { }

public class StatData { }

public enum SceneID { Task }
