// Config rows of fogs.proto.config that the Lua binder wraps and nothing else here uses:
// declared plainly, with no members.

namespace fogs.proto.config
{
    /// <summary>
    /// Unlike GoodsAttrConfig, none of these classes carries protobuf attributes or fields, so an
    /// instance holds no row data and code can only name the type or create an empty one.
    /// </summary>
    public class AchievementLevelConfig { }
    public class AwardConfig { }
    public class AwardPackConfig { }
    public class ChapterConfig { }
    public class DataConstruction { }
    public class GenerateNewGoodsArgConfig { }
    public class GoodsCompositeConfig { }
    public class GoodsUseConfig { }
    public class LotteryConfig { }
    public class OperatingActivityConfig { }
    public class OperatingActivityInfo { }
    public class OperatingActivityScriptConfig { }
    public class QualifyingNewConfig { }
    public class QualifyingNewSeasonConfig { }
    public class QualifyingNewerConfig { }
    public class QualifyingNewerLeagueAwardsConfig { }
    public class QualifyingNewerSeasonConfig { }
    public class RankConfig { }
    public class SectionConfig { }
    public class StoreRefreshConsumeConfig { }
    public class TaskConfig { }
}

namespace fogs.proto.config.core
{
    /// <summary>
    /// Lives in the nested core namespace, so a using of fogs.proto.config alone doesn't bring it
    /// into scope.
    /// </summary>
    public class NPCConfig { }
}
