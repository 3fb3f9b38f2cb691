/*
 * Looks up a type name and calls the static Register method of the class with the matching name,
 * handing it the state pointer unchanged, and does this at most once per name for as long as the
 * static list keeps that name. Bind first turns away null and any name already in wrapList. It
 * then records the bare name, adds the "Wrap" suffix, and switches on the suffixed string to make
 * one Register call, or none when no label matches. wrapList is the only shared state, and as a
 * public static field it lives across calls and can be changed from outside. Bind sets no order
 * among names; Register calls run in whatever order callers ask for them.
 */
using System;
using System.Collections.Generic;
/// <summary>
/// The class has no instance state. Because it is static, wrapList and Bind are reached through the
/// type name, and the recorded names are shared by every caller in the application domain.
/// </summary>
public static class LuaBinder
{
    /// <summary>
    /// Holds each bare name, without the Wrap suffix, that has got past the early return, whether
    /// or not a case matched it. It is a public, non-readonly static field, so outside code can add
    /// a name first to make Bind skip it, or remove or clear names so they can be dispatched again.
    /// Lookups use List&lt;string&gt;.Contains, which scans the list in order with ordinal,
    /// case-sensitive comparison. With 300 names recorded, a new name costs up to 300 string
    /// comparisons.
    /// </summary>
    public static List<string> wrapList = new List<string>();
    /// <summary>
    /// Takes the state pointer L and an optional type name. If type is left out, its default of
    /// null makes the call return at once. L is not inspected or changed here; it is only passed to
    /// the matched Register method. Bind returns nothing, so the caller cannot tell from the call
    /// whether a case matched or the name was skipped.
    /// </summary>
    public static void Bind(IntPtr L, string type = null)
    {
        // The null test comes first, and the || stops evaluation there, so a null name never
        // reaches Contains or the list. The duplicate test means a second Bind(L, "Camera") finds
        // "Camera" already recorded and returns without calling CameraWrap.Register again. The
        // lookup ignores L, so a name recorded while binding one state pointer is also skipped
        // when Bind is later called with a different pointer.
        if (type == null || wrapList.Contains(type))
        {
            // The early exit leaves wrapList as it was. Nothing is logged or thrown for a null
            // name or for a name that was already recorded, so both look the same to the caller as
            // a successful first bind.
            return;
        }
        else
        {
            // The name is recorded before the switch runs, and this has two effects. A name that
            // matches no case is still recorded, so later calls with it return early. If the
            // matched Register call throws, the name stays recorded, so retrying through Bind
            // takes the early return instead of calling Register again.
            wrapList.Add(type);
            // The suffix is added only to the local variable; wrapList keeps the bare form. For
            // example, Bind(L, "Camera") stores "Camera" and switches on "CameraWrap". A name that
            // already ends in Wrap gets a second one: "ActiveConfigKeyValuePairWrap" becomes
            // "ActiveConfigKeyValuePairWrapWrap", which is one of the labels below.
            type += "Wrap";
        }
        // This is a string switch with no default branch, so an unmatched key falls out of the
        // switch and Bind ends silently. Matching is exact and case-sensitive, and C# rejects
        // duplicate case labels, so one Bind call makes at most one Register call. The order the
        // cases are written in has no effect on which one matches.
        switch (type)
        {
            // Bind(L, "ActiveConditionInfo") arrives at this first label. The cases share one
            // shape: a braced block that calls Register(L) on the class whose name equals the
            // label, followed by break. The braces open a scope that declares nothing, so they can
            // be removed or kept without changing behaviour.
            case "ActiveConditionInfoWrap":
                {
                    // Register gets the same L the caller passed to Bind. Nothing in Bind checks
                    // or converts it first, so whatever state the caller supplies is the one this
                    // class registers into.
                    ActiveConditionInfoWrap.Register(L);
                }

                // C# does not allow one non-empty case section to fall into the next, so each
                // section needs a closing statement such as this break. The breaks are what tie
                // each name to a single Register call.
                break;

            case "ActiveConditionWrap":
                {
                    // Bind(L, "ActiveCondition") lands here. Its key "ActiveConditionWrap" is
                    // separate from "ActiveConditionInfoWrap" above because the switch compares
                    // whole strings, not prefixes, and binding one of the two names leaves the
                    // other unrecorded.
                    ActiveConditionWrap.Register(L);
                }

                break;

            case "ActiveConfigDictionaryWrap":
                {
                    ActiveConfigDictionaryWrap.Register(L);
                }

                break;

            // This label is reached by passing the name that already ends in Wrap,
            // "ActiveConfigKeyValuePairWrap". Passing "ActiveConfigKeyValuePair" instead gives
            // "ActiveConfigKeyValuePairWrap", which no label matches, so that call only records
            // the name and does nothing else.
            case "ActiveConfigKeyValuePairWrapWrap":
                {
                    ActiveConfigKeyValuePairWrapWrap.Register(L);
                }

                break;

            case "ActiveConfigWrap":
                {
                    ActiveConfigWrap.Register(L);
                }

                break;

            // The same doubled suffix applies here: the caller passes
            // "ActivityConfigMsgKeyValueWrap". wrapList then stores that single-suffix string, so
            // a repeat call must use that exact form to be turned away as a duplicate.
            case "ActivityConfigMsgKeyValueWrapWrap":
                {
                    ActivityConfigMsgKeyValueWrapWrap.Register(L);
                }

                break;

            case "ActivityConfigWrap":
                {
                    ActivityConfigWrap.Register(L);
                }

                break;

            case "ActivityDataWrap":
                {
                    ActivityDataWrap.Register(L);
                }

                break;

            case "ActivityScriptConfigMsgWrap":
                {
                    ActivityScriptConfigMsgWrap.Register(L);
                }

                break;

            // Matching keeps letter case. "AIConfig" reaches this case, while "AiConfig" becomes
            // "AiConfigWrap", matches nothing, and is still added to wrapList, which blocks any
            // later call with that same spelling.
            case "AIConfigWrap":
                {
                    AIConfigWrap.Register(L);
                }

                break;

            case "AnimationBlendModeWrap":
                {
                    AnimationBlendModeWrap.Register(L);
                }

                break;

            case "AnimationClipWrap":
                {
                    AnimationClipWrap.Register(L);
                }

                break;

            case "AnimationRespWrap":
                {
                    AnimationRespWrap.Register(L);
                }

                break;

            case "AnimationStateWrap":
                {
                    AnimationStateWrap.Register(L);
                }

                break;

            // Bind(L, "Animation") selects only this case. The nearby labels that start with
            // Animation (AnimationBlendMode, AnimationClip, AnimationResp, AnimationState) each
            // need their own Bind call, because binding one name records only that name.
            case "AnimationWrap":
                {
                    AnimationWrap.Register(L);
                }

                break;

            case "AnimatorStateInfoWrap":
                {
                    AnimatorStateInfoWrap.Register(L);
                }

                break;

            // "Animator" and "AnimatorStateInfo" just above are independent keys. Binding
            // "AnimatorStateInfo" first does not make a later Bind(L, "Animator") return early,
            // since Contains compares whole strings.
            case "AnimatorWrap":
                {
                    AnimatorWrap.Register(L);
                }

                break;

            case "AnnouncementConfigWrap":
                {
                    AnnouncementConfigWrap.Register(L);
                }

                break;

            case "AnnouncementItemWrap":
                {
                    AnnouncementItemWrap.Register(L);
                }

                break;

            case "AssetBundleWrap":
                {
                    AssetBundleWrap.Register(L);
                }

                break;

            case "AsyncItemWrap":
                {
                    AsyncItemWrap.Register(L);
                }

                break;

            case "AsyncOperationWrap":
                {
                    AsyncOperationWrap.Register(L);
                }

                break;

            case "AttrDataWrap":
                {
                    AttrDataWrap.Register(L);
                }

                break;

            // "AttributeType" reaches this case, while "AttrData" above and "AttrNameConfig" below
            // are different strings. The caller has to use the label's spelling minus the suffix;
            // a shortened form such as "AttrType" gives "AttrTypeWrap", which has no label.
            case "AttributeTypeWrap":
                {
                    AttributeTypeWrap.Register(L);
                }

                break;

            case "AttrNameConfigWrap":
                {
                    AttrNameConfigWrap.Register(L);
                }

                break;

            case "AttrNameDataListWrap":
                {
                    AttrNameDataListWrap.Register(L);
                }

                break;

            case "AttrNameDataWrap":
                {
                    AttrNameDataWrap.Register(L);
                }

                break;

            case "AudioChannelListWrap":
                {
                    AudioChannelListWrap.Register(L);
                }

                break;

            // A List-suffixed name and its plain counterpart are separate keys. "AudioChannelList"
            // dispatches to the case above, "AudioChannel" to this one, and each gets its own
            // wrapList entry.
            case "AudioChannelWrap":
                {
                    AudioChannelWrap.Register(L);
                }

                break;

            case "AudioClipWrap":
                {
                    AudioClipWrap.Register(L);
                }

                break;

            case "AudioListenerWrap":
                {
                    AudioListenerWrap.Register(L);
                }

                break;

            // AudioManagerWrap here and Singleton_AudioManagerWrap further down are separate
            // labels with separate records. Bind(L, "AudioManager") stores "AudioManager" and
            // leaves "Singleton_AudioManager" unrecorded, so a later Bind for that name still
            // dispatches.
            case "AudioManagerWrap":
                {
                    AudioManagerWrap.Register(L);
                }

                break;

            case "AudioSourceWrap":
                {
                    AudioSourceWrap.Register(L);
                }

                break;

            case "AwardConfigListWrap":
                {
                    AwardConfigListWrap.Register(L);
                }

                break;

            case "AwardPackDataConfigWrap":
                {
                    AwardPackDataConfigWrap.Register(L);
                }

                break;

            case "BadgeAttrBaseConfigWrap":
                {
                    BadgeAttrBaseConfigWrap.Register(L);
                }

                break;

            case "BadgeAttrConfigDictionaryWrap":
                {
                    BadgeAttrConfigDictionaryWrap.Register(L);
                }

                break;

            case "BadgeAttrConfigWrap":
                {
                    BadgeAttrConfigWrap.Register(L);
                }

                break;

            case "BadgeBookListWrap":
                {
                    BadgeBookListWrap.Register(L);
                }

                break;

            case "BadgeRecommendBaseConfigWrap":
                {
                    BadgeRecommendBaseConfigWrap.Register(L);
                }

                break;

            case "BadgeRecommendConfigWrap":
                {
                    BadgeRecommendConfigWrap.Register(L);
                }

                break;

            case "BadgeSlotBaseConfigDictionaryWrap":
                {
                    BadgeSlotBaseConfigDictionaryWrap.Register(L);
                }

                break;

            case "BadgeSlotBaseConfigKeyValuePairWrap":
                {
                    BadgeSlotBaseConfigKeyValuePairWrap.Register(L);
                }

                break;

            case "BadgeSlotBaseConfigWrap":
                {
                    BadgeSlotBaseConfigWrap.Register(L);
                }

                break;

            case "BadgeSlotConfigWrap":
                {
                    BadgeSlotConfigWrap.Register(L);
                }

                break;

            case "BadgeSlotListWrap":
                {
                    BadgeSlotListWrap.Register(L);
                }

                break;

            case "BadgeSystemInfoWrap":
                {
                    BadgeSystemInfoWrap.Register(L);
                }

                break;

            case "BaseDataBuyConfigWrap":
                {
                    BaseDataBuyConfigWrap.Register(L);
                }

                break;

            case "BaseDataConfig2ListWrap":
                {
                    BaseDataConfig2ListWrap.Register(L);
                }

                break;

            case "BaseDataConfigWrap":
                {
                    BaseDataConfigWrap.Register(L);
                }

                break;

            // Bind does not bind related names on the caller's behalf. Binding "Behaviour" here
            // does not first bind "Component" or "Object", though both are labels in this switch.
            // Any order between such names comes only from the order of the callers' Bind calls.
            case "BehaviourWrap":
                {
                    BehaviourWrap.Register(L);
                }

                break;

            case "BezierAnimatorWrap":
                {
                    BezierAnimatorWrap.Register(L);
                }

                break;

            case "BezierWrap":
                {
                    BezierWrap.Register(L);
                }

                break;

            case "BlendWeightsWrap":
                {
                    BlendWeightsWrap.Register(L);
                }

                break;

            case "BlockableWrap":
                {
                    BlockableWrap.Register(L);
                }

                break;

            case "BoxColliderWrap":
                {
                    BoxColliderWrap.Register(L);
                }

                break;

            case "BuffOutFightConfigWrap":
                {
                    BuffOutFightConfigWrap.Register(L);
                }

                break;

            case "BuyDataWrap":
                {
                    BuyDataWrap.Register(L);
                }

                break;

            case "CameraClearFlagsWrap":
                {
                    CameraClearFlagsWrap.Register(L);
                }

                break;

            // Keys are compared character for character, with no trimming. "Camera " with a
            // trailing space becomes "Camera Wrap" and matches nothing. "CameraWrap" becomes
            // "CameraWrapWrap", also with no label. Only "Camera" reaches this case.
            case "CameraWrap":
                {
                    CameraWrap.Register(L);
                }

                break;

            case "CareerConfigWrap":
                {
                    CareerConfigWrap.Register(L);
                }

                break;

            // "CDNActiveFileManager" selects this case, and "Singleton_CDNActiveFileManager"
            // selects a label further down. Each has its own wrapList entry, so calling both
            // performs two Register calls on two classes.
            case "CDNActiveFileManagerWrap":
                {
                    CDNActiveFileManagerWrap.Register(L);
                }

                break;

            case "ChampionshipsMsgConfigWrap":
                {
                    ChampionshipsMsgConfigWrap.Register(L);
                }

                break;

            case "ChampionshipsMsgWrap":
                {
                    ChampionshipsMsgWrap.Register(L);
                }

                break;

            // Three chapter-related keys differ only in spelling. "ChapterConfigDictionary"
            // reaches this case, "ChapterDictionary" the case two below, and
            // "fogs_proto_config_ChapterConfig" a case further down. Each is recorded on its own.
            case "ChapterConfigDictionaryWrap":
                {
                    ChapterConfigDictionaryWrap.Register(L);
                }

                break;

            case "ChapterConfigKeyValuePairWrap":
                {
                    ChapterConfigKeyValuePairWrap.Register(L);
                }

                break;

            case "ChapterDictionaryWrap":
                {
                    ChapterDictionaryWrap.Register(L);
                }

                break;

            case "ChapterKeyValuePairWrap":
                {
                    ChapterKeyValuePairWrap.Register(L);
                }

                break;

            case "ChapterWrap":
                {
                    ChapterWrap.Register(L);
                }

                break;

            case "CharacterControllerWrap":
                {
                    CharacterControllerWrap.Register(L);
                }

                break;

            case "ChatBroadcastListWrap":
                {
                    ChatBroadcastListWrap.Register(L);
                }

                break;

            case "ChatBroadcastWrap":
                {
                    ChatBroadcastWrap.Register(L);
                }

                break;

            case "ChatContentWrap":
                {
                    ChatContentWrap.Register(L);
                }

                break;

            case "ClientWrap":
                {
                    ClientWrap.Register(L);
                }

                break;

            case "ColliderWrap":
                {
                    ColliderWrap.Register(L);
                }

                break;

            case "ColorWrap":
                {
                    ColorWrap.Register(L);
                }

                break;

            case "CommonConfigWrap":
                {
                    CommonConfigWrap.Register(L);
                }

                break;

            case "CommonFunctionWrap":
                {
                    CommonFunctionWrap.Register(L);
                }

                break;

            // "Component" reaches this case. As with other names, whether it runs before or after
            // names such as "Behaviour" depends only on the order in which callers invoke Bind.
            case "ComponentWrap":
                {
                    ComponentWrap.Register(L);
                }

                break;

            case "ConditionInfoListWrap":
                {
                    ConditionInfoListWrap.Register(L);
                }

                break;

            case "ConditionInfoWrap":
                {
                    ConditionInfoWrap.Register(L);
                }

                break;

            case "ConditionTypeWrap":
                {
                    ConditionTypeWrap.Register(L);
                }

                break;

            // "ConditionValidator" and "Singleton_ConditionValidator" are both labels, so a caller
            // that needs both Register calls must call Bind twice, once with each name.
            case "ConditionValidatorWrap":
                {
                    ConditionValidatorWrap.Register(L);
                }

                break;

            case "CoreConstWrap":
                {
                    CoreConstWrap.Register(L);
                }

                break;

            case "CorpsActivityInfoWrap":
                {
                    CorpsActivityInfoWrap.Register(L);
                }

                break;

            case "CorpsDataConfigWrap":
                {
                    CorpsDataConfigWrap.Register(L);
                }

                break;

            case "CorpsIconInfoConfigWrap":
                {
                    CorpsIconInfoConfigWrap.Register(L);
                }

                break;

            case "CorpsIconInfoListWrap":
                {
                    CorpsIconInfoListWrap.Register(L);
                }

                break;

            case "CorpsIconInfoWrap":
                {
                    CorpsIconInfoWrap.Register(L);
                }

                break;

            case "CorpsRankAwardsInfoWrap":
                {
                    CorpsRankAwardsInfoWrap.Register(L);
                }

                break;

            case "CorpsSignInfoWrap":
                {
                    CorpsSignInfoWrap.Register(L);
                }

                break;

            case "DataByIdListWrap":
                {
                    DataByIdListWrap.Register(L);
                }

                break;

            case "DataByIdWrap":
                {
                    DataByIdWrap.Register(L);
                }

                break;

            case "DaySignDataWrap":
                {
                    DaySignDataWrap.Register(L);
                }

                break;

            // Underscores and digits pass through unchanged. Bind(L, "DBG_0") becomes "DBG_0Wrap"
            // and matches here, while "DBG_1" picks the next case. Each gets its own wrapList
            // entry.
            case "DBG_0Wrap":
                {
                    DBG_0Wrap.Register(L);
                }

                break;

            case "DBG_1Wrap":
                {
                    DBG_1Wrap.Register(L);
                }

                break;

            case "DelegateWrap":
                {
                    DelegateWrap.Register(L);
                }

                break;

            // Names with underscores are matched as written. The caller passes
            // "Dictionary_uint_VoteActivityContent" and the switch sees
            // "Dictionary_uint_VoteActivityContentWrap". Bind does not translate any other
            // spelling into this one.
            case "Dictionary_uint_VoteActivityContentWrap":
                {
                    Dictionary_uint_VoteActivityContentWrap.Register(L);
                }

                break;

            case "Dictionary_uint_VoteActivityLotteryWrap":
                {
                    Dictionary_uint_VoteActivityLotteryWrap.Register(L);
                }

                break;

            case "Dictionary_uint_VoteActivityWrap":
                {
                    Dictionary_uint_VoteActivityWrap.Register(L);
                }

                break;

            // The two neighbouring labels are spelled "EnterainmentConfigList" and
            // "EntertainmentCConfig", and the caller's string must copy each spelling letter for
            // letter. Any other spelling records a name and falls through the switch.
            case "EnterainmentConfigListWrap":
                {
                    EnterainmentConfigListWrap.Register(L);
                }

                break;

            case "EntertainmentCConfigWrap":
                {
                    EntertainmentCConfigWrap.Register(L);
                }

                break;

            case "EnumWrap":
                {
                    EnumWrap.Register(L);
                }

                break;

            case "EquipInfoListWrap":
                {
                    EquipInfoListWrap.Register(L);
                }

                break;

            case "EquipInfoWrap":
                {
                    EquipInfoWrap.Register(L);
                }

                break;

            case "EquipmentSlotListWrap":
                {
                    EquipmentSlotListWrap.Register(L);
                }

                break;

            case "EquipmentSlotWrap":
                {
                    EquipmentSlotWrap.Register(L);
                }

                break;

            case "EventDelegateListWrap":
                {
                    EventDelegateListWrap.Register(L);
                }

                break;

            case "EventDelegateWrap":
                {
                    EventDelegateWrap.Register(L);
                }

                break;

            case "ExerciseInfoKeyValuePairWrap":
                {
                    ExerciseInfoKeyValuePairWrap.Register(L);
                }

                break;

            // "ExerciseInfoList" selects this case. "ExerciseInfoListDictionary" is a separate
            // label near the end of the switch, so it does not depend on this one being bound
            // first.
            case "ExerciseInfoListWrap":
                {
                    ExerciseInfoListWrap.Register(L);
                }

                break;

            case "ExerciseInfoWrap":
                {
                    ExerciseInfoWrap.Register(L);
                }

                break;

            case "FashionAttrWrap":
                {
                    FashionAttrWrap.Register(L);
                }

                break;

            case "FashionConfigWrap":
                {
                    FashionConfigWrap.Register(L);
                }

                break;

            case "FashionDataWrap":
                {
                    FashionDataWrap.Register(L);
                }

                break;

            case "FashionExclusiveConfigWrap":
                {
                    FashionExclusiveConfigWrap.Register(L);
                }

                break;

            // "FashionExclusive" reaches here, and "List_FashionExclusive" reaches a label further
            // down. The two are recorded separately, so each can be bound on its own.
            case "FashionExclusiveWrap":
                {
                    FashionExclusiveWrap.Register(L);
                }

                break;

            case "FashionMakerConfigWrap":
                {
                    FashionMakerConfigWrap.Register(L);
                }

                break;

            case "FashionShopConfigItemDictionaryWrap":
                {
                    FashionShopConfigItemDictionaryWrap.Register(L);
                }

                break;

            case "FashionShopConfigItemListWrap":
                {
                    FashionShopConfigItemListWrap.Register(L);
                }

                break;

            case "FashionShopConfigItemWrap":
                {
                    FashionShopConfigItemWrap.Register(L);
                }

                break;

            case "FashionShopConfigWrap":
                {
                    FashionShopConfigWrap.Register(L);
                }

                break;

            case "FashionSlotProtoListWrap":
                {
                    FashionSlotProtoListWrap.Register(L);
                }

                break;

            case "FashionSlotProtoWrap":
                {
                    FashionSlotProtoWrap.Register(L);
                }

                break;

            case "FightRoleListWrap":
                {
                    FightRoleListWrap.Register(L);
                }

                break;

            case "FirstRechargeDataConfigWrap":
                {
                    FirstRechargeDataConfigWrap.Register(L);
                }

                break;

            // Long prefixed names follow the same rule. "fogs_proto_config_AchievementLevelConfig"
            // is recorded as given, and its suffixed form selects this case. The sorted
            // fogs_proto_config labels start here; one more, fogs_proto_config_RankConfig, sits in
            // the unsorted group at the end of the switch.
            case "fogs_proto_config_AchievementLevelConfigWrap":
                {
                    fogs_proto_config_AchievementLevelConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_AwardConfigWrap":
                {
                    fogs_proto_config_AwardConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_AwardPackConfigWrap":
                {
                    fogs_proto_config_AwardPackConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_ChapterConfigWrap":
                {
                    // Reached by "fogs_proto_config_ChapterConfig". It is not the same key as
                    // "ChapterConfigDictionary" or "ChapterDictionary", so none of those three
                    // binds suppresses the others.
                    fogs_proto_config_ChapterConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_core_NPCConfigWrap":
                {
                    fogs_proto_config_core_NPCConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_DataConstructionWrap":
                {
                    fogs_proto_config_DataConstructionWrap.Register(L);
                }

                break;

            case "fogs_proto_config_GenerateNewGoodsArgConfigWrap":
                {
                    fogs_proto_config_GenerateNewGoodsArgConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_GoodsAttrConfigWrap":
                {
                    fogs_proto_config_GoodsAttrConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_GoodsCompositeConfigWrap":
                {
                    fogs_proto_config_GoodsCompositeConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_GoodsUseConfigWrap":
                {
                    fogs_proto_config_GoodsUseConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_LotteryConfigWrap":
                {
                    fogs_proto_config_LotteryConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_OperatingActivityConfigWrap":
                {
                    fogs_proto_config_OperatingActivityConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_OperatingActivityInfoWrap":
                {
                    fogs_proto_config_OperatingActivityInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_config_OperatingActivityScriptConfigWrap":
                {
                    fogs_proto_config_OperatingActivityScriptConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_QualifyingNewConfigWrap":
                {
                    // "fogs_proto_config_QualifyingNewConfig" and the plain "QualifyingNewConfig"
                    // further down are separate keys. Binding one records only its own name, and
                    // the other still has to come through its own Bind call.
                    fogs_proto_config_QualifyingNewConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_QualifyingNewerConfigWrap":
                {
                    // "Newer" and "New" differ by two letters.
                    // "fogs_proto_config_QualifyingNewerConfig" lands here and
                    // "fogs_proto_config_QualifyingNewConfig" lands in the case just above;
                    // neither match is partial.
                    fogs_proto_config_QualifyingNewerConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_QualifyingNewerLeagueAwardsConfigWrap":
                {
                    fogs_proto_config_QualifyingNewerLeagueAwardsConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_QualifyingNewerSeasonConfigWrap":
                {
                    fogs_proto_config_QualifyingNewerSeasonConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_QualifyingNewSeasonConfigWrap":
                {
                    fogs_proto_config_QualifyingNewSeasonConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_SectionConfigWrap":
                {
                    fogs_proto_config_SectionConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_StoreRefreshConsumeConfigWrap":
                {
                    fogs_proto_config_StoreRefreshConsumeConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_config_TaskConfigWrap":
                {
                    fogs_proto_config_TaskConfigWrap.Register(L);
                }

                break;

            // The fogs_proto_msg labels start here. They are matched like every other key: the
            // caller passes the full prefixed name without the suffix, for example
            // "fogs_proto_msg_ActivityInfo".
            case "fogs_proto_msg_ActivityInfoWrap":
                {
                    fogs_proto_msg_ActivityInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_BadgeBookWrap":
                {
                    fogs_proto_msg_BadgeBookWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_BadgeCGWrap":
                {
                    fogs_proto_msg_BadgeCGWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_BadgeSlotStatusWrap":
                {
                    fogs_proto_msg_BadgeSlotStatusWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_BadgeSlotWrap":
                {
                    fogs_proto_msg_BadgeSlotWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_BullFightWrap":
                {
                    fogs_proto_msg_BullFightWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_ChatChannelTypeWrap":
                {
                    fogs_proto_msg_ChatChannelTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_CorpsChampionGameWrap":
                {
                    fogs_proto_msg_CorpsChampionGameWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_CorpsStoreLimitWrap":
                {
                    fogs_proto_msg_CorpsStoreLimitWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EnhanceExerciseRespWrap":
                {
                    fogs_proto_msg_EnhanceExerciseRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EnhanceLevelRespWrap":
                {
                    fogs_proto_msg_EnhanceLevelRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EntertainmentConfigWrap":
                {
                    fogs_proto_msg_EntertainmentConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EquipmentOperationTypeWrap":
                {
                    fogs_proto_msg_EquipmentOperationTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EquipmentSlotIDWrap":
                {
                    fogs_proto_msg_EquipmentSlotIDWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_EquipmentTypeWrap":
                {
                    fogs_proto_msg_EquipmentTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_ErrorIDWrap":
                {
                    fogs_proto_msg_ErrorIDWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_FashionOperationTypeWrap":
                {
                    fogs_proto_msg_FashionOperationTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_FightRoleWrap":
                {
                    fogs_proto_msg_FightRoleWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_FightStatusWrap":
                {
                    fogs_proto_msg_FightStatusWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_GenderTypeWrap":
                {
                    fogs_proto_msg_GenderTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_GoodsCategoryWrap":
                {
                    fogs_proto_msg_GoodsCategoryWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_GoodsProtoWrap":
                {
                    fogs_proto_msg_GoodsProtoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_GoodsQualityWrap":
                {
                    fogs_proto_msg_GoodsQualityWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_ImproveQualityRespWrap":
                {
                    fogs_proto_msg_ImproveQualityRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_InviteRoleRespWrap":
                {
                    fogs_proto_msg_InviteRoleRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_LeagueTypeWrap":
                {
                    fogs_proto_msg_LeagueTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_LotteryInfoWrap":
                {
                    fogs_proto_msg_LotteryInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_MailInfoWrap":
                {
                    fogs_proto_msg_MailInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_MatchTypeWrap":
                {
                    fogs_proto_msg_MatchTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_NewComerInfoWrap":
                {
                    fogs_proto_msg_NewComerInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_NotifyTeamRoomTypeWrap":
                {
                    fogs_proto_msg_NotifyTeamRoomTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_NpcInfoWrap":
                {
                    fogs_proto_msg_NpcInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OperatingActivityConfigWrap":
                {
                    // Three similar keys lead to three different classes:
                    // "fogs_proto_msg_OperatingActivityConfig" here,
                    // "fogs_proto_config_OperatingActivityConfig" earlier, and
                    // "OperatingActivityConfigMsg" later. Exact matching keeps them apart.
                    fogs_proto_msg_OperatingActivityConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OperatingActivityInfoWrap":
                {
                    fogs_proto_msg_OperatingActivityInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OperatingActivityScriptConfigWrap":
                {
                    fogs_proto_msg_OperatingActivityScriptConfigWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OperatingActivityScriptInfoWrap":
                {
                    fogs_proto_msg_OperatingActivityScriptInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OperatingActivityWrap":
                {
                    fogs_proto_msg_OperatingActivityWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_OutletsStoreLimitWrap":
                {
                    fogs_proto_msg_OutletsStoreLimitWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PlatformPrivilegeWrap":
                {
                    fogs_proto_msg_PlatformPrivilegeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PlayerDataWrap":
                {
                    fogs_proto_msg_PlayerDataWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PlayerVipOperationRespWrap":
                {
                    fogs_proto_msg_PlayerVipOperationRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PositionTypeWrap":
                {
                    fogs_proto_msg_PositionTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PvpLadderInfoWrap":
                {
                    fogs_proto_msg_PvpLadderInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_PvpPlusInfoWrap":
                {
                    fogs_proto_msg_PvpPlusInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_QualifyingInfoWrap":
                {
                    fogs_proto_msg_QualifyingInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_QualifyingNewerInfoWrap":
                {
                    fogs_proto_msg_QualifyingNewerInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_QualifyingNewInfoWrap":
                {
                    fogs_proto_msg_QualifyingNewInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_QualifyingStatsInfoWrap":
                {
                    fogs_proto_msg_QualifyingStatsInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RechargeRetGoodsWrap":
                {
                    fogs_proto_msg_RechargeRetGoodsWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RechargeTaskInfoWrap":
                {
                    fogs_proto_msg_RechargeTaskInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_ResetRoleRespWrap":
                {
                    fogs_proto_msg_ResetRoleRespWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RoleInfoCoreWrap":
                {
                    fogs_proto_msg_RoleInfoCoreWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RoleInfoWrap":
                {
                    fogs_proto_msg_RoleInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RoomMemberInfoWrap":
                {
                    fogs_proto_msg_RoomMemberInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_RoomUserStateWrap":
                {
                    fogs_proto_msg_RoomUserStateWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_ShootInfoWrap":
                {
                    fogs_proto_msg_ShootInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_SignInfoWrap":
                {
                    fogs_proto_msg_SignInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_StoreGoodsInfoWrap":
                {
                    fogs_proto_msg_StoreGoodsInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_StoreInfoWrap":
                {
                    fogs_proto_msg_StoreInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_StoreTypeWrap":
                {
                    fogs_proto_msg_StoreTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TaskDataWrap":
                {
                    fogs_proto_msg_TaskDataWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TaskInfoWrap":
                {
                    fogs_proto_msg_TaskInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TaskTypeWrap":
                {
                    fogs_proto_msg_TaskTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TattooTypeWrap":
                {
                    fogs_proto_msg_TattooTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TeamActionTypeWrap":
                {
                    fogs_proto_msg_TeamActionTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_TeamTypeWrap":
                {
                    fogs_proto_msg_TeamTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_UserInfoWrap":
                {
                    fogs_proto_msg_UserInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_VipInfoWrap":
                {
                    fogs_proto_msg_VipInfoWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_vipOperTypeWrap":
                {
                    // This label's last segment starts with a lowercase v, unlike
                    // fogs_proto_msg_VipInfo just above. Both Contains and the switch are
                    // case-sensitive, so "fogs_proto_msg_VipOperType" records a name and matches
                    // nothing, while "fogs_proto_msg_vipOperType" reaches this case.
                    fogs_proto_msg_vipOperTypeWrap.Register(L);
                }

                break;

            case "fogs_proto_msg_WatchTypeWrap":
                {
                    fogs_proto_msg_WatchTypeWrap.Register(L);
                }

                break;

            case "FreeLimitTimeConfigWrap":
                {
                    FreeLimitTimeConfigWrap.Register(L);
                }

                break;

            case "FreeLimitTimeDataWrap":
                {
                    FreeLimitTimeDataWrap.Register(L);
                }

                break;

            case "FriendInviteAwardsDataConfigWrap":
                {
                    FriendInviteAwardsDataConfigWrap.Register(L);
                }

                break;

            case "FriendInviteConfigDictionaryWrap":
                {
                    FriendInviteConfigDictionaryWrap.Register(L);
                }

                break;

            case "FriendInviteConfigKeyValuePairWrap":
                {
                    FriendInviteConfigKeyValuePairWrap.Register(L);
                }

                break;

            case "FriendInviteConfigListWrap":
                {
                    FriendInviteConfigListWrap.Register(L);
                }

                break;

            case "FriendInviteConfigWrap":
                {
                    FriendInviteConfigWrap.Register(L);
                }

                break;

            case "FuncConditionWrap":
                {
                    FuncConditionWrap.Register(L);
                }

                break;

            case "FunctionConditionConfigWrap":
                {
                    FunctionConditionConfigWrap.Register(L);
                }

                break;

            case "GameManagerWrap":
                {
                    GameManagerWrap.Register(L);
                }

                break;

            case "GameModeConfigWrap":
                {
                    GameModeConfigWrap.Register(L);
                }

                break;

            case "GameModeWrap":
                {
                    GameModeWrap.Register(L);
                }

                break;

            case "GameObjectPlaceholderWrap":
                {
                    // "GameObjectPlaceholder" selects this case, and "GameObject" selects a label
                    // in the unsorted group at the end. Whole-string matching means neither name
                    // reaches the other's case.
                    GameObjectPlaceholderWrap.Register(L);
                }

                break;

            case "GameSceneWrap":
                {
                    GameSceneWrap.Register(L);
                }

                break;

            case "GameSystemWrap":
                {
                    GameSystemWrap.Register(L);
                }

                break;

            case "GameUtilsWrap":
                {
                    GameUtilsWrap.Register(L);
                }

                break;

            case "GenerateNewGoodsArgConfigListWrap":
                {
                    GenerateNewGoodsArgConfigListWrap.Register(L);
                }

                break;

            case "GlobalConstWrap":
                {
                    GlobalConstWrap.Register(L);
                }

                break;

            case "GoalShowSlotProtoListWrap":
                {
                    GoalShowSlotProtoListWrap.Register(L);
                }

                break;

            case "GoalShowSlotProtoWrap":
                {
                    GoalShowSlotProtoWrap.Register(L);
                }

                break;

            case "GoodsAttrConfigDictionaryWrap":
                {
                    // "GoodsAttrConfigDictionary" reaches here and
                    // "fogs_proto_config_GoodsAttrConfig" reaches an earlier case. The caller
                    // picks which Register call runs purely by which string it passes.
                    GoodsAttrConfigDictionaryWrap.Register(L);
                }

                break;

            case "GoodsAttrConfigKeyValuePairWrap":
                {
                    GoodsAttrConfigKeyValuePairWrap.Register(L);
                }

                break;

            case "GoodsComposeBaseNewConfigWrap":
                {
                    GoodsComposeBaseNewConfigWrap.Register(L);
                }

                break;

            case "GoodsComposeNewConfigWrap":
                {
                    GoodsComposeNewConfigWrap.Register(L);
                }

                break;

            case "GoodsConfigWrap":
                {
                    GoodsConfigWrap.Register(L);
                }

                break;

            case "GoodsDictionaryWrap":
                {
                    GoodsDictionaryWrap.Register(L);
                }

                break;

            case "GoodsKeyValuePairWrap":
                {
                    GoodsKeyValuePairWrap.Register(L);
                }

                break;

            case "GoodsListWrap":
                {
                    GoodsListWrap.Register(L);
                }

                break;

            case "GoodsWrap":
                {
                    GoodsWrap.Register(L);
                }

                break;

            case "GuideModuleWrap":
                {
                    GuideModuleWrap.Register(L);
                }

                break;

            case "GuideStepWrap":
                {
                    GuideStepWrap.Register(L);
                }

                break;

            case "GuideSystemWrap":
                {
                    GuideSystemWrap.Register(L);
                }

                break;

            case "GuideTipWrap":
                {
                    GuideTipWrap.Register(L);
                }

                break;

            case "HeadIconConfigWrap":
                {
                    HeadIconConfigWrap.Register(L);
                }

                break;

            case "IEnumeratorWrap":
                {
                    IEnumeratorWrap.Register(L);
                }

                break;

            case "IM_NumberWrap":
                {
                    IM_NumberWrap.Register(L);
                }

                break;

            case "InputWrap":
                {
                    InputWrap.Register(L);
                }

                break;

            case "IntListWrap":
                {
                    IntListWrap.Register(L);
                }

                break;

            case "ItemBaseWrap":
                {
                    ItemBaseWrap.Register(L);
                }

                break;

            case "KeyCodeWrap":
                {
                    KeyCodeWrap.Register(L);
                }

                break;

            case "KeyValueDataListWrap":
                {
                    KeyValueDataListWrap.Register(L);
                }

                break;

            case "KeyValueDataWrap":
                {
                    KeyValueDataWrap.Register(L);
                }

                break;

            case "KeyValuePair_uint_VoteActivityContentWrap":
                {
                    // Reached by "KeyValuePair_uint_VoteActivityContent". It is separate from
                    // "Dictionary_uint_VoteActivityContent" and from "VoteActivityContent"; each
                    // of the three names calls a different Register method.
                    KeyValuePair_uint_VoteActivityContentWrap.Register(L);
                }

                break;

            case "KeyValuePair_uint_VoteActivityLotteryWrap":
                {
                    KeyValuePair_uint_VoteActivityLotteryWrap.Register(L);
                }

                break;

            case "KeyValuePair_uint_VoteActivityWrap":
                {
                    KeyValuePair_uint_VoteActivityWrap.Register(L);
                }

                break;

            case "LadderConfigWrap":
                {
                    LadderConfigWrap.Register(L);
                }

                break;

            case "LadderLevelWrap":
                {
                    LadderLevelWrap.Register(L);
                }

                break;

            case "LadderRewardWrap":
                {
                    LadderRewardWrap.Register(L);
                }

                break;

            case "LadderSeasonWrap":
                {
                    LadderSeasonWrap.Register(L);
                }

                break;

            case "LayerMaskWrap":
                {
                    LayerMaskWrap.Register(L);
                }

                break;

            case "LightTypeWrap":
                {
                    LightTypeWrap.Register(L);
                }

                break;

            case "LightWrap":
                {
                    LightWrap.Register(L);
                }

                break;

            case "List_FashionExclusiveWrap":
                {
                    // "List_FashionExclusive" becomes "List_FashionExclusiveWrap". A caller
                    // writing "ListFashionExclusive" without the underscore gets no match, but
                    // still leaves an entry in wrapList.
                    List_FashionExclusiveWrap.Register(L);
                }

                break;

            case "List_MatchCustomMsgWrap":
                {
                    List_MatchCustomMsgWrap.Register(L);
                }

                break;

            case "List_RoleAudioMsgWrap":
                {
                    List_RoleAudioMsgWrap.Register(L);
                }

                break;

            case "List_SkillGroupInfoWrap":
                {
                    List_SkillGroupInfoWrap.Register(L);
                }

                break;

            case "Loader_CCommonPathWrap":
                {
                    Loader_CCommonPathWrap.Register(L);
                }

                break;

            case "LocalizationWrap":
                {
                    LocalizationWrap.Register(L);
                }

                break;

            case "LoginIDManagerWrap":
                {
                    LoginIDManagerWrap.Register(L);
                }

                break;

            case "LotteryConfigWrap":
                {
                    LotteryConfigWrap.Register(L);
                }

                break;

            case "LuaComponentWrap":
                {
                    LuaComponentWrap.Register(L);
                }

                break;

            case "LuaConfigMgrWrap":
                {
                    LuaConfigMgrWrap.Register(L);
                }

                break;

            case "LuaFramework_WrapGridWrap":
                {
                    // The word Wrap inside a name is ordinary text. The caller passes
                    // "LuaFramework_WrapGrid", and only the added suffix sits at the end. The same
                    // holds for "UIWrapContent" further down.
                    LuaFramework_WrapGridWrap.Register(L);
                }

                break;

            case "LuaHelperWrap":
                {
                    LuaHelperWrap.Register(L);
                }

                break;

            case "LuaUIManagerWrap":
                {
                    LuaUIManagerWrap.Register(L);
                }

                break;

            case "MailInfoListWrap":
                {
                    MailInfoListWrap.Register(L);
                }

                break;

            case "MainPlayerWrap":
                {
                    MainPlayerWrap.Register(L);
                }

                break;

            case "MapConfigWrap":
                {
                    MapConfigWrap.Register(L);
                }

                break;

            case "MapGroupDataWrap":
                {
                    MapGroupDataWrap.Register(L);
                }

                break;

            case "MatchAwardListWrap":
                {
                    MatchAwardListWrap.Register(L);
                }

                break;

            case "MatchCustomMsgConfigWrap":
                {
                    MatchCustomMsgConfigWrap.Register(L);
                }

                break;

            case "MatchCustomMsgWrap":
                {
                    MatchCustomMsgWrap.Register(L);
                }

                break;

            case "MatchMsgAlternativeTypeWrap":
                {
                    MatchMsgAlternativeTypeWrap.Register(L);
                }

                break;

            case "MatchMsgRecvTypeWrap":
                {
                    MatchMsgRecvTypeWrap.Register(L);
                }

                break;

            case "MaterialWrap":
                {
                    MaterialWrap.Register(L);
                }

                break;

            case "MediaPlayerWrap":
                {
                    MediaPlayerWrap.Register(L);
                }

                break;

            case "MeshColliderWrap":
                {
                    MeshColliderWrap.Register(L);
                }

                break;

            case "MeshFilterWrap":
                {
                    MeshFilterWrap.Register(L);
                }

                break;

            case "MeshRendererWrap":
                {
                    MeshRendererWrap.Register(L);
                }

                break;

            case "MeshWrap":
                {
                    MeshWrap.Register(L);
                }

                break;

            case "ModelShowItemWrap":
                {
                    ModelShowItemWrap.Register(L);
                }

                break;

            case "ModelShowItem_CameraAlignmentTypeWrap":
                {
                    // "ModelShowItem_CameraAlignmentType" reaches this case, and "ModelShowItem"
                    // the one above. Binding the longer name does not record the shorter one, so
                    // both need their own calls.
                    ModelShowItem_CameraAlignmentTypeWrap.Register(L);
                }

                break;

            case "ModelsShowWrap":
                {
                    ModelsShowWrap.Register(L);
                }

                break;

            case "MonoBehaviourWrap":
                {
                    MonoBehaviourWrap.Register(L);
                }

                break;

            case "MonoSingleton_SceneManagerWrap":
                {
                    // "MonoSingleton_SceneManager" and "SceneManager" are different keys. Binding
                    // either one adds a single wrapList entry and leaves the other free to
                    // dispatch later.
                    MonoSingleton_SceneManagerWrap.Register(L);
                }

                break;

            case "MonthSignDataWrap":
                {
                    MonthSignDataWrap.Register(L);
                }

                break;

            case "MotionWrap":
                {
                    MotionWrap.Register(L);
                }

                break;

            case "MultiAwardListWrap":
                {
                    MultiAwardListWrap.Register(L);
                }

                break;

            case "MultiLabelWrap":
                {
                    MultiLabelWrap.Register(L);
                }

                break;

            case "NetworkConnWrap":
                {
                    NetworkConnWrap.Register(L);
                }

                break;

            case "NetworkManagerWrap":
                {
                    NetworkManagerWrap.Register(L);
                }

                break;

            // "NetworkProfiler" reaches this case. "Singleton_NetworkProfiler" has its own label
            // further down and its own record in wrapList.
            case "NetworkProfilerWrap":
                {
                    NetworkProfilerWrap.Register(L);
                }

                break;

            case "NewComerSignConfigWrap":
                {
                    NewComerSignConfigWrap.Register(L);
                }

                break;

            case "NewComerSignDataDictionaryWrap":
                {
                    NewComerSignDataDictionaryWrap.Register(L);
                }

                break;

            case "NewComerSignDataKeyValuePairWrap":
                {
                    NewComerSignDataKeyValuePairWrap.Register(L);
                }

                break;

            case "NewComerSignDataWrap":
                {
                    NewComerSignDataWrap.Register(L);
                }

                break;

            case "NewComerTotalDataDictionaryWrap":
                {
                    NewComerTotalDataDictionaryWrap.Register(L);
                }

                break;

            case "NewComerTotalDataKeyValuePairWrap":
                {
                    NewComerTotalDataKeyValuePairWrap.Register(L);
                }

                break;

            case "NewComerTotalDataWrap":
                {
                    NewComerTotalDataWrap.Register(L);
                }

                break;

            case "NewComerTrialInfoWrap":
                {
                    NewComerTrialInfoWrap.Register(L);
                }

                break;

            case "NewRoleManagerWrap":
                {
                    NewRoleManagerWrap.Register(L);
                }

                break;

            case "NGUITextWrap":
                {
                    NGUITextWrap.Register(L);
                }

                break;

            case "NGUIText_AlignmentWrap":
                {
                    // "NGUIText_Alignment" reaches this case and "NGUIText" reaches the one above.
                    // As with other underscore names, the part after the underscore must match
                    // exactly.
                    NGUIText_AlignmentWrap.Register(L);
                }

                break;

            case "NGUIToolsWrap":
                {
                    NGUIToolsWrap.Register(L);
                }

                break;

            case "NPCDataConfigWrap":
                {
                    NPCDataConfigWrap.Register(L);
                }

                break;

            case "ObjectWrap":
                {
                    // Bind(L, "Object") dispatches here. "System_Object" is a separate label
                    // further down, so the two names are recorded and dispatched independently.
                    ObjectWrap.Register(L);
                }

                break;

            case "OperatingActivityConfigMsgWrap":
                {
                    OperatingActivityConfigMsgWrap.Register(L);
                }

                break;

            case "OperatingActivityInfoConfigListWrap":
                {
                    OperatingActivityInfoConfigListWrap.Register(L);
                }

                break;

            case "OperatingActivityInfoListWrap":
                {
                    OperatingActivityInfoListWrap.Register(L);
                }

                break;

            case "OperatingActivityScriptInfoMsgWrap":
                {
                    OperatingActivityScriptInfoMsgWrap.Register(L);
                }

                break;

            case "ParabolaAnimationWrap":
                {
                    ParabolaAnimationWrap.Register(L);
                }

                break;

            case "ParticleAnimatorWrap":
                {
                    ParticleAnimatorWrap.Register(L);
                }

                break;

            case "ParticleEmitterWrap":
                {
                    ParticleEmitterWrap.Register(L);
                }

                break;

            case "ParticleRendererWrap":
                {
                    ParticleRendererWrap.Register(L);
                }

                break;

            case "ParticleSystemRendererWrap":
                {
                    ParticleSystemRendererWrap.Register(L);
                }

                break;

            case "ParticleSystemWrap":
                {
                    ParticleSystemWrap.Register(L);
                }

                break;

            case "PhysicsWrap":
                {
                    PhysicsWrap.Register(L);
                }

                break;

            case "PlatformLinkDataWrap":
                {
                    PlatformLinkDataWrap.Register(L);
                }

                break;

            case "PlatformPrivilegeConfigWrap":
                {
                    PlatformPrivilegeConfigWrap.Register(L);
                }

                break;

            case "PlatformPrivilegeDataWrap":
                {
                    PlatformPrivilegeDataWrap.Register(L);
                }

                break;

            case "PlatformPrivilegeManagerWrap":
                {
                    PlatformPrivilegeManagerWrap.Register(L);
                }

                break;

            case "PlatNetworkWrap":
                {
                    PlatNetworkWrap.Register(L);
                }

                break;

            case "PlayerModelWrap":
                {
                    PlayerModelWrap.Register(L);
                }

                break;

            case "PlayerPrefsWrap":
                {
                    PlayerPrefsWrap.Register(L);
                }

                break;

            case "PlayModeWrap":
                {
                    PlayModeWrap.Register(L);
                }

                break;

            case "PositionTypeUintDictionaryWrap":
                {
                    PositionTypeUintDictionaryWrap.Register(L);
                }

                break;

            case "PracticePveDataWrap":
                {
                    PracticePveDataWrap.Register(L);
                }

                break;

            case "PractiseDataDictionaryWrap":
                {
                    PractiseDataDictionaryWrap.Register(L);
                }

                break;

            case "PractiseDataKeyValuePairWrap":
                {
                    PractiseDataKeyValuePairWrap.Register(L);
                }

                break;

            case "PractiseDataWrap":
                {
                    PractiseDataWrap.Register(L);
                }

                break;

            case "PractiseData_TypeWrap":
                {
                    PractiseData_TypeWrap.Register(L);
                }

                break;

            case "ProfilerWrap":
                {
                    ProfilerWrap.Register(L);
                }

                break;

            case "PvpRegularInfoWrap":
                {
                    PvpRegularInfoWrap.Register(L);
                }

                break;

            case "QualifyingAwardsDataListWrap":
                {
                    QualifyingAwardsDataListWrap.Register(L);
                }

                break;

            case "QualifyingAwardsDataWrap":
                {
                    QualifyingAwardsDataWrap.Register(L);
                }

                break;

            case "QualifyingConfigWrap":
                {
                    QualifyingConfigWrap.Register(L);
                }

                break;

            case "QualifyingNewConfigWrap":
                {
                    QualifyingNewConfigWrap.Register(L);
                }

                break;

            case "QualifyingNewerConfigWrap":
                {
                    QualifyingNewerConfigWrap.Register(L);
                }

                break;

            case "QualityAttrCorConfigWrap":
                {
                    QualityAttrCorConfigWrap.Register(L);
                }

                break;

            case "QueueModeWrap":
                {
                    QueueModeWrap.Register(L);
                }

                break;

            case "RankConfigWrap":
                {
                    RankConfigWrap.Register(L);
                }

                break;

            case "RankSubTypeWrap":
                {
                    RankSubTypeWrap.Register(L);
                }

                break;

            case "RankTypeWrap":
                {
                    RankTypeWrap.Register(L);
                }

                break;

            case "RechargeDictionaryWrap":
                {
                    RechargeDictionaryWrap.Register(L);
                }

                break;

            case "RechargeInfoWrap":
                {
                    RechargeInfoWrap.Register(L);
                }

                break;

            case "RechargeKeyValuePairWrap":
                {
                    RechargeKeyValuePairWrap.Register(L);
                }

                break;

            case "RechargeWrap":
                {
                    RechargeWrap.Register(L);
                }

                break;

            case "RendererWrap":
                {
                    RendererWrap.Register(L);
                }

                break;

            case "RenderSettingsWrap":
                {
                    RenderSettingsWrap.Register(L);
                }

                break;

            case "RenderTextureWrap":
                {
                    RenderTextureWrap.Register(L);
                }

                break;

            case "ResourceLoadManagerWrap":
                {
                    ResourceLoadManagerWrap.Register(L);
                }

                break;

            case "ResourcesWrap":
                {
                    ResourcesWrap.Register(L);
                }

                break;

            case "RobotPlayerListWrap":
                {
                    RobotPlayerListWrap.Register(L);
                }

                break;

            case "RoleAudioMsgConfigWrap":
                {
                    RoleAudioMsgConfigWrap.Register(L);
                }

                break;

            case "RoleAudioMsgWrap":
                {
                    RoleAudioMsgWrap.Register(L);
                }

                break;

            case "RoleBaseData2ListWrap":
                {
                    RoleBaseData2ListWrap.Register(L);
                }

                break;

            case "RoleBaseDataDictionarryWrap":
                {
                    // The key is spelled "RoleBaseDataDictionarry", and the caller must use that
                    // exact spelling. "RoleBaseDataDictionary" gives "RoleBaseDataDictionaryWrap",
                    // which has no label; the call is recorded and does nothing.
                    RoleBaseDataDictionarryWrap.Register(L);
                }

                break;

            case "RoleBaseDataKeyValuePairWrap":
                {
                    RoleBaseDataKeyValuePairWrap.Register(L);
                }

                break;

            case "RoleBaseDataWrap":
                {
                    RoleBaseDataWrap.Register(L);
                }

                break;

            case "RoleGiftConfigWrap":
                {
                    RoleGiftConfigWrap.Register(L);
                }

                break;

            case "RoleInfoListWrap":
                {
                    RoleInfoListWrap.Register(L);
                }

                break;

            case "RoleLevelConfigWrap":
                {
                    RoleLevelConfigWrap.Register(L);
                }

                break;

            case "RoleListWrap":
                {
                    RoleListWrap.Register(L);
                }

                break;

            case "RoleShapeConfigWrap":
                {
                    RoleShapeConfigWrap.Register(L);
                }

                break;

            case "RoleShapeDictionaryWrap":
                {
                    RoleShapeDictionaryWrap.Register(L);
                }

                break;

            case "RoleShapeKeyValuePairWrap":
                {
                    RoleShapeKeyValuePairWrap.Register(L);
                }

                break;

            case "RoleShapeWrap":
                {
                    RoleShapeWrap.Register(L);
                }

                break;

            case "RoleWrap":
                {
                    RoleWrap.Register(L);
                }

                break;

            case "RoomMemberInfoListWrap":
                {
                    RoomMemberInfoListWrap.Register(L);
                }

                break;

            case "SceneDataListWrap":
                {
                    SceneDataListWrap.Register(L);
                }

                break;

            case "SceneDataWrap":
                {
                    SceneDataWrap.Register(L);
                }

                break;

            case "SceneInfoConfigWrap":
                {
                    SceneInfoConfigWrap.Register(L);
                }

                break;

            case "SceneManagerWrap":
                {
                    SceneManagerWrap.Register(L);
                }

                break;

            case "SchedulerWrap":
                {
                    SchedulerWrap.Register(L);
                }

                break;

            case "ScreenWrap":
                {
                    ScreenWrap.Register(L);
                }

                break;

            case "ScrollViewAsyncLoadItemWrap":
                {
                    ScrollViewAsyncLoadItemWrap.Register(L);
                }

                break;

            case "ScrollViewIncLoadWrap":
                {
                    ScrollViewIncLoadWrap.Register(L);
                }

                break;

            case "SDKStaticManagerWrap":
                {
                    SDKStaticManagerWrap.Register(L);
                }

                break;

            case "SectionConfigDictionaryWrap":
                {
                    SectionConfigDictionaryWrap.Register(L);
                }

                break;

            case "SectionDictionaryWrap":
                {
                    SectionDictionaryWrap.Register(L);
                }

                break;

            case "SectionKeyValuePairWrap":
                {
                    SectionKeyValuePairWrap.Register(L);
                }

                break;

            case "SectionWrap":
                {
                    SectionWrap.Register(L);
                }

                break;

            case "ShaderWrap":
                {
                    ShaderWrap.Register(L);
                }

                break;

            case "ShareResWrap":
                {
                    ShareResWrap.Register(L);
                }

                break;

            case "SignConfigWrap":
                {
                    SignConfigWrap.Register(L);
                }

                break;

            case "Singleton_AudioManagerWrap":
                {
                    // The nine Singleton_ labels from here through Singleton_ResourceLoadManager
                    // each have an unprefixed counterpart earlier in the switch. Each prefixed
                    // name is its own key, so binding one form never records or dispatches the
                    // other.
                    Singleton_AudioManagerWrap.Register(L);
                }

                break;

            case "Singleton_CDNActiveFileManagerWrap":
                {
                    Singleton_CDNActiveFileManagerWrap.Register(L);
                }

                break;

            case "Singleton_ConditionValidatorWrap":
                {
                    Singleton_ConditionValidatorWrap.Register(L);
                }

                break;

            case "Singleton_GuideSystemWrap":
                {
                    Singleton_GuideSystemWrap.Register(L);
                }

                break;

            case "Singleton_MainPlayerWrap":
                {
                    Singleton_MainPlayerWrap.Register(L);
                }

                break;

            case "Singleton_NetworkProfilerWrap":
                {
                    Singleton_NetworkProfilerWrap.Register(L);
                }

                break;

            case "Singleton_NewRoleManagerWrap":
                {
                    Singleton_NewRoleManagerWrap.Register(L);
                }

                break;

            case "Singleton_PlatNetworkWrap":
                {
                    Singleton_PlatNetworkWrap.Register(L);
                }

                break;

            case "Singleton_ResourceLoadManagerWrap":
                {
                    // Last of the Singleton_ group. Bind(L, "Singleton_ResourceLoadManager")
                    // stores that full string. A later Bind(L, "ResourceLoadManager") still
                    // reaches its own case because its bare name is different.
                    Singleton_ResourceLoadManagerWrap.Register(L);
                }

                break;

            case "SkillAttrWrap":
                {
                    SkillAttrWrap.Register(L);
                }

                break;

            case "SkillConfigWrap":
                {
                    SkillConfigWrap.Register(L);
                }

                break;

            case "SkillConsumableListWrap":
                {
                    SkillConsumableListWrap.Register(L);
                }

                break;

            case "SkillConsumableWrap":
                {
                    SkillConsumableWrap.Register(L);
                }

                break;

            case "SkillExTypeWrap":
                {
                    SkillExTypeWrap.Register(L);
                }

                break;

            case "SkillGroupInfoWrap":
                {
                    SkillGroupInfoWrap.Register(L);
                }

                break;

            case "SkillGroupsKeyValuePairWrap":
                {
                    SkillGroupsKeyValuePairWrap.Register(L);
                }

                break;

            case "SkillLevelDictionaryWrap":
                {
                    SkillLevelDictionaryWrap.Register(L);
                }

                break;

            case "SkillLevelWrap":
                {
                    SkillLevelWrap.Register(L);
                }

                break;

            case "SkillSlotProtoListWrap":
                {
                    SkillSlotProtoListWrap.Register(L);
                }

                break;

            case "SkillSlotProWrap":
                {
                    // The key is "SkillSlotProWrap", so the caller passes "SkillSlotPro". Passing
                    // "SkillSlotProto" gives "SkillSlotProtoWrap", which no label matches;
                    // "SkillSlotProtoList" reaches the case two above.
                    SkillSlotProWrap.Register(L);
                }

                break;

            case "SkillTypeWrap":
                {
                    SkillTypeWrap.Register(L);
                }

                break;

            case "SkillUpConfigWrap":
                {
                    SkillUpConfigWrap.Register(L);
                }

                break;

            case "SkinnedMeshRendererWrap":
                {
                    SkinnedMeshRendererWrap.Register(L);
                }

                break;

            case "SleepTimeoutWrap":
                {
                    SleepTimeoutWrap.Register(L);
                }

                break;

            case "SpaceWrap":
                {
                    SpaceWrap.Register(L);
                }

                break;

            case "SphereColliderWrap":
                {
                    SphereColliderWrap.Register(L);
                }

                break;

            case "SpringPanelWrap":
                {
                    SpringPanelWrap.Register(L);
                }

                break;

            case "StarAttrConfigWrap":
                {
                    StarAttrConfigWrap.Register(L);
                }

                break;

            case "StarAttrWrap":
                {
                    StarAttrWrap.Register(L);
                }

                break;

            case "StoreGoodsConfigWrap":
                {
                    StoreGoodsConfigWrap.Register(L);
                }

                break;

            case "StoreGoodsDataListKeyValuePairWrap":
                {
                    StoreGoodsDataListKeyValuePairWrap.Register(L);
                }

                break;

            case "StoreGoodsDataListWrap":
                {
                    // "StoreGoodsDataList" lands here. "StoreGoodsDataListKeyValuePair" just above
                    // and "StoreGoodsDataListDictionary" near the end are separate keys with
                    // separate entries.
                    StoreGoodsDataListWrap.Register(L);
                }

                break;

            case "StoreGoodsDataWrap":
                {
                    StoreGoodsDataWrap.Register(L);
                }

                break;

            case "StoreGoodsInfoListWrap":
                {
                    StoreGoodsInfoListWrap.Register(L);
                }

                break;

            case "StringListWrap":
                {
                    StringListWrap.Register(L);
                }

                break;

            case "StringUintDictionaryWrap":
                {
                    StringUintDictionaryWrap.Register(L);
                }

                break;

            case "StringUintKeyValuePairWrap":
                {
                    StringUintKeyValuePairWrap.Register(L);
                }

                break;

            case "stringWrap":
                {
                    // Bind(L, "string") matches this lowercase label. "String" gives "StringWrap",
                    // which is not a label, because the comparison is ordinal; that call records
                    // "String" and makes no Register call.
                    stringWrap.Register(L);
                }

                break;

            case "SuitAddnAttrDataWrap":
                {
                    SuitAddnAttrDataWrap.Register(L);
                }

                break;

            case "SystemInfoWrap":
                {
                    SystemInfoWrap.Register(L);
                }

                break;

            case "System_ObjectWrap":
                {
                    // Reached by "System_Object". It does not share a record with "Object", so
                    // binding both runs two Register calls on two different classes.
                    System_ObjectWrap.Register(L);
                }

                break;

            case "TalentConfigWrap":
                {
                    TalentConfigWrap.Register(L);
                }

                break;

            case "TalentItemWrap":
                {
                    TalentItemWrap.Register(L);
                }

                break;

            case "TaskConfigListWrap":
                {
                    TaskConfigListWrap.Register(L);
                }

                break;

            case "TaskDataConfigWrap":
                {
                    TaskDataConfigWrap.Register(L);
                }

                break;

            case "TaskDataListWrap":
                {
                    TaskDataListWrap.Register(L);
                }

                break;

            case "TeamLevelConfigWrap":
                {
                    TeamLevelConfigWrap.Register(L);
                }

                break;

            case "TeamLevelDataWrap":
                {
                    TeamLevelDataWrap.Register(L);
                }

                break;

            case "TextAssetWrap":
                {
                    TextAssetWrap.Register(L);
                }

                break;

            case "Texture2DWrap":
                {
                    Texture2DWrap.Register(L);
                }

                break;

            case "TextureWrap":
                {
                    TextureWrap.Register(L);
                }

                break;

            case "TouchPhaseWrap":
                {
                    TouchPhaseWrap.Register(L);
                }

                break;

            case "TrackedReferenceWrap":
                {
                    TrackedReferenceWrap.Register(L);
                }

                break;

            case "TransformWrap":
                {
                    TransformWrap.Register(L);
                }

                break;

            case "TrialConfigWrap":
                {
                    TrialConfigWrap.Register(L);
                }

                break;

            case "TrialDataListWrap":
                {
                    TrialDataListWrap.Register(L);
                }

                break;

            case "TrialDataWrap":
                {
                    TrialDataWrap.Register(L);
                }

                break;

            case "TweenNumberWrap":
                {
                    TweenNumberWrap.Register(L);
                }

                break;

            case "TweenPositionWrap":
                {
                    TweenPositionWrap.Register(L);
                }

                break;

            case "TweenRotationWrap":
                {
                    TweenRotationWrap.Register(L);
                }

                break;

            case "TweenScaleWrap":
                {
                    TweenScaleWrap.Register(L);
                }

                break;

            case "TweenWidthWrap":
                {
                    TweenWidthWrap.Register(L);
                }

                break;

            case "TypeWrap":
                {
                    TypeWrap.Register(L);
                }

                break;

            case "UIAnchorWrap":
                {
                    UIAnchorWrap.Register(L);
                }

                break;

            case "UIAtlasWrap":
                {
                    UIAtlasWrap.Register(L);
                }

                break;

            case "UIBasicSpriteWrap":
                {
                    UIBasicSpriteWrap.Register(L);
                }

                break;

            case "UIBasicSprite_FillDirectionWrap":
                {
                    // "UIBasicSprite_FillDirection" lands here, "UIBasicSprite" one case above,
                    // and "UIBasicSprite_Flip" one case below. Each name adds its own wrapList
                    // entry.
                    UIBasicSprite_FillDirectionWrap.Register(L);
                }

                break;

            case "UIBasicSprite_FlipWrap":
                {
                    UIBasicSprite_FlipWrap.Register(L);
                }

                break;

            case "UIButtonColorWrap":
                {
                    UIButtonColorWrap.Register(L);
                }

                break;

            case "UIButtonWrap":
                {
                    UIButtonWrap.Register(L);
                }

                break;

            case "UICameraWrap":
                {
                    UICameraWrap.Register(L);
                }

                break;

            case "UICenterOnChildWrap":
                {
                    UICenterOnChildWrap.Register(L);
                }

                break;

            case "UICloseOnClickWrap":
                {
                    UICloseOnClickWrap.Register(L);
                }

                break;

            case "UIDragDropItemEventWrap":
                {
                    UIDragDropItemEventWrap.Register(L);
                }

                break;

            case "UIDragDropItemWrap":
                {
                    UIDragDropItemWrap.Register(L);
                }

                break;

            case "UIDragScrollViewWrap":
                {
                    UIDragScrollViewWrap.Register(L);
                }

                break;

            case "UIEventListenerWrap":
                {
                    UIEventListenerWrap.Register(L);
                }

                break;

            case "UIFontWrap":
                {
                    UIFontWrap.Register(L);
                }

                break;

            case "UIForm_ShowHideDirectionWrap":
                {
                    UIForm_ShowHideDirectionWrap.Register(L);
                }

                break;

            case "UIGrid_ArrangementWrap":
                {
                    UIGrid_ArrangementWrap.Register(L);
                }

                break;

            case "UIInputWrap":
                {
                    UIInputWrap.Register(L);
                }

                break;

            case "UILabelWrap":
                {
                    UILabelWrap.Register(L);
                }

                break;

            case "UILabel_EffectWrap":
                {
                    UILabel_EffectWrap.Register(L);
                }

                break;

            case "UintBooleanKeyValuePairWrap":
                {
                    UintBooleanKeyValuePairWrap.Register(L);
                }

                break;

            case "UintBooleanListWrap":
                {
                    UintBooleanListWrap.Register(L);
                }

                break;

            case "UintDictionaryKeyValuePairWrap":
                {
                    UintDictionaryKeyValuePairWrap.Register(L);
                }

                break;

            case "UintDictionaryWrap":
                {
                    // "UintDictionary" reaches this case. "UintDictionaryKeyValuePair" above and
                    // "UintDictionaryDictionary" at the end of the switch are longer, distinct
                    // keys that whole-string matching keeps apart.
                    UintDictionaryWrap.Register(L);
                }

                break;

            case "UintKeyValuePairWrap":
                {
                    UintKeyValuePairWrap.Register(L);
                }

                break;

            case "UintListWrap":
                {
                    UintListWrap.Register(L);
                }

                break;

            case "UIPanelWrap":
                {
                    UIPanelWrap.Register(L);
                }

                break;

            case "UIPopupListWrap":
                {
                    UIPopupListWrap.Register(L);
                }

                break;

            case "UIProgressBarWrap":
                {
                    UIProgressBarWrap.Register(L);
                }

                break;

            case "UIRectWrap":
                {
                    UIRectWrap.Register(L);
                }

                break;

            case "UIRect_AnchorPointWrap":
                {
                    UIRect_AnchorPointWrap.Register(L);
                }

                break;

            case "UIScrollBarWrap":
                {
                    UIScrollBarWrap.Register(L);
                }

                break;

            case "UIScrollViewWrap":
                {
                    UIScrollViewWrap.Register(L);
                }

                break;

            case "UIScrollView_DragEffectWrap":
                {
                    UIScrollView_DragEffectWrap.Register(L);
                }

                break;

            case "UISliderWrap":
                {
                    UISliderWrap.Register(L);
                }

                break;

            case "UISpriteDataWrap":
                {
                    UISpriteDataWrap.Register(L);
                }

                break;

            case "UISpriteWrap":
                {
                    UISpriteWrap.Register(L);
                }

                break;

            case "UITableWrap":
                {
                    UITableWrap.Register(L);
                }

                break;

            case "UITextureWrap":
                {
                    UITextureWrap.Register(L);
                }

                break;

            case "UIToggleWrap":
                {
                    UIToggleWrap.Register(L);
                }

                break;

            case "UITweenerWrap":
                {
                    UITweenerWrap.Register(L);
                }

                break;

            case "UITweener_MethodWrap":
                {
                    UITweener_MethodWrap.Register(L);
                }

                break;

            case "UIViewportWrap":
                {
                    UIViewportWrap.Register(L);
                }

                break;

            case "UIWidgetContainerWrap":
                {
                    UIWidgetContainerWrap.Register(L);
                }

                break;

            case "UIWidgetWrap":
                {
                    UIWidgetWrap.Register(L);
                }

                break;

            case "UIWidget_PivotWrap":
                {
                    UIWidget_PivotWrap.Register(L);
                }

                break;

            case "UIWrapContentWrap":
                {
                    UIWrapContentWrap.Register(L);
                }

                break;

            case "UnityEngine_Experimental_Director_DirectorPlayerWrap":
                {
                    // Long underscore names are matched the same way as short ones. The caller
                    // passes "UnityEngine_Experimental_Director_DirectorPlayer", and that whole
                    // string is what wrapList stores.
                    UnityEngine_Experimental_Director_DirectorPlayerWrap.Register(L);
                }

                break;

            case "UnityTimeWrap":
                {
                    UnityTimeWrap.Register(L);
                }

                break;

            case "UtilsWrap":
                {
                    UtilsWrap.Register(L);
                }

                break;

            case "UtilWrap":
                {
                    // One letter separates "Util" here from "Utils" in the case above. Each name
                    // is recorded and dispatched on its own, so binding one leaves the other
                    // untouched.
                    UtilWrap.Register(L);
                }

                break;

            case "VipDataWrap":
                {
                    VipDataWrap.Register(L);
                }

                break;

            case "VipPrivilegeConfigWrap":
                {
                    VipPrivilegeConfigWrap.Register(L);
                }

                break;

            case "VipStateWrap":
                {
                    VipStateWrap.Register(L);
                }

                break;

            case "VoteActivityConfigWrap":
                {
                    VoteActivityConfigWrap.Register(L);
                }

                break;

            case "VoteActivityContentWrap":
                {
                    VoteActivityContentWrap.Register(L);
                }

                break;

            case "VoteActivityLotteryWrap":
                {
                    VoteActivityLotteryWrap.Register(L);
                }

                break;

            case "VoteActivityWrap":
                {
                    VoteActivityWrap.Register(L);
                }

                break;

            case "WidgetPlaceholderWrap":
                {
                    WidgetPlaceholderWrap.Register(L);
                }

                break;

            case "YieldInstructionWrap":
                {
                    YieldInstructionWrap.Register(L);
                }

                break;

            case "ExerciseInfoListDictionaryWrap":
                {
                    // From here to the end, the labels are out of alphabetical order with the
                    // rest. Placement has no effect on matching in a string switch, so these names
                    // behave just as they would if sorted in.
                    ExerciseInfoListDictionaryWrap.Register(L);
                }

                break;

            case "fogs_proto_config_RankConfigWrap":
                {
                    // "fogs_proto_config_RankConfig" reaches this case, and the plain "RankConfig"
                    // reaches an earlier one. The two names are recorded separately.
                    fogs_proto_config_RankConfigWrap.Register(L);
                }

                break;

            case "GameObjectWrap":
                {
                    // Bind(L, "GameObject") lands here. It is unrelated to "GameObjectPlaceholder"
                    // earlier, because matching is whole-string, not prefix.
                    GameObjectWrap.Register(L);
                }

                break;

            case "PracticePveConfigWrap":
                {
                    // "PracticePveConfig" selects this case and "PracticePveData" an earlier one.
                    // The spelling "Practice" with a c differs from "Practise" in the next case,
                    // and each must be passed exactly as its label shows.
                    PracticePveConfigWrap.Register(L);
                }

                break;

            case "PractiseConfigWrap":
                {
                    // "PractiseConfig" reaches here. "PractiseData", "PractiseDataDictionary",
                    // "PractiseDataKeyValuePair" and "PractiseData_Type" all have their own
                    // earlier labels and records.
                    PractiseConfigWrap.Register(L);
                }

                break;

            case "RuntimePlatformWrap":
                {
                    RuntimePlatformWrap.Register(L);
                }

                break;

            case "StoreGoodsDataListDictionaryWrap":
                {
                    // Reached by "StoreGoodsDataListDictionary". Binding it does not record
                    // "StoreGoodsDataList", so that shorter name still dispatches on its own first
                    // call.
                    StoreGoodsDataListDictionaryWrap.Register(L);
                }

                break;

            case "UIGridWrap":
                {
                    // "UIGrid" dispatches here and "UIGrid_Arrangement" to an earlier case. The
                    // caller chooses between them only by the string it passes.
                    UIGridWrap.Register(L);
                }

                break;

            case "UintDictionaryDictionaryWrap":
                {
                    // This is the last label. A name that reaches the end of the switch without a
                    // match has still been added to wrapList, so that entry is the only trace an
                    // unmatched call leaves.
                    UintDictionaryDictionaryWrap.Register(L);
                }

                break;
        }
    }
}
