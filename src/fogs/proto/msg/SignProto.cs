/*
 * Defines protobuf-net message contracts for signing in, claiming sign awards and fetching task
 * data. The requests and responses are small; TaskInfo is the large snapshot, nesting a SignInfo,
 * a TaskConditionDaily of counters and a list of TaskData, each carrying ConditionInfo entries.
 * Every class is a plain property bag with no logic, and protobuf-net reads and writes it by the
 * numeric tags in ProtoMember, so tags, not property names or declaration order, fix the wire
 * layout. Optional scalars equal to their DefaultValue are left off the wire, while required ones
 * are always written. Every class implements IExtensible, so fields with tags it does not declare
 * are kept and written back out.
 */
using System;
using System.Collections.Generic;
using ProtoBuf;

namespace fogs.proto.msg
{
  /// <summary>
  /// A flat record of uint counters plus two keyed lists. The shown code only stores and serializes
  /// them and applies no limits, resets or increments. Tags run from 1 to 42, but no member uses
  /// tag 34, so a field arriving with tag 34 is not bound to any property and is kept in the
  /// extension object. When every counter is 0 and both lists are empty, nothing is written except
  /// any extension data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskConditionDaily")]
  public class TaskConditionDaily : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Each backing field starts at 0, matching the DefaultValue on its property. Because of that
    /// match, a counter left at 0 is skipped on write and an absent counter reads back as 0, so the
    /// receiver cannot tell 0 from "not sent".
    /// </summary>
    private uint _buy_gold_times = default(uint);
    private uint _buy_hp_times = default(uint);
    private uint _regular_race_times = default(uint);
    private uint _regular_race_win_times = default(uint);
    private uint _x_skill_level_up = default(uint);
    private uint _complete_section_times = default(uint);
    private uint _complete_boss_section_times = default(uint);
    private uint _do_training_times = default(uint);
    private uint _x_tattoo_level_up = default(uint);
    private uint _tour_times = default(uint);
    private uint _qualifying_times = default(uint);
    private uint _qualifying_win_times = default(uint);
    private uint _new_games_times = default(uint);
    private uint _challenge_times = default(uint);
    private uint _lottery_times = default(uint);
    private uint _challenge_win_times = default(uint);
    private uint _practice_times = default(uint);
    private uint _bullfight_times = default(uint);
    private uint _perday_login = default(uint);
    private uint _online_battle = default(uint);
    private uint _qualifying_new_times = default(uint);
    private uint _battle_win_times = default(uint);
    private uint _with_friend_ladder = default(uint);
    private uint _ladder_mvp_times = default(uint);
    private uint _online_battle_get_score = default(uint);
    private uint _get_money = default(uint);
    private uint _make_badge = default(uint);
    private uint _qualifying_newer_win_times = default(uint);
    private uint _qualifying_newer_mvp_times = default(uint);
    private uint _qualifying_newer_team_times = default(uint);
    private uint _spend_diamond = default(uint);
    private uint _spend_gold = default(uint);
    /// <summary>
    /// Readonly and created here, so the list is never null. protobuf-net has no setter to call and
    /// adds decoded entries to this same instance, which means merging into an object that already
    /// holds entries appends to them.
    /// </summary>
    private readonly List<global::fogs.proto.msg.KeyValueData> _outlets_buy_goods = new List<global::fogs.proto.msg.KeyValueData>();
    private uint _get_buff_type = default(uint);
    private uint _buff_continue = default(uint);
    /// <summary>
    /// Same ownership rule as outlets_buy_goods: callers can add to or clear the returned list, but
    /// cannot replace it with another list instance.
    /// </summary>
    private readonly List<global::fogs.proto.msg.KeyValueData> _share_times = new List<global::fogs.proto.msg.KeyValueData>();
    private uint _share_all_times = default(uint);
    private uint _spend_corps = default(uint);
    private uint _team_game_assist = default(uint);
    private uint _team_game_times = default(uint);
    private uint _friend_present_times = default(uint);
    /// <summary>
    /// Holds raw field data whose tags this class does not map. It stays null until
    /// GetExtensionObject is called with createIfMissing set.
    /// </summary>
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// With TwosComplement, a uint is written as a plain varint: values below 128 take one byte,
    /// and 300 takes two. Changing the tag number breaks reading of data written under the old
    /// number; renaming the property leaves the wire bytes unchanged.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"buy_gold_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_gold_times
    {
      get { return _buy_gold_times; }
      set { _buy_gold_times = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"buy_hp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buy_hp_times
    {
      get { return _buy_hp_times; }
      set { _buy_hp_times = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"regular_race_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_race_times
    {
      get { return _regular_race_times; }
      set { _regular_race_times = value; }
    }

    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"regular_race_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint regular_race_win_times
    {
      get { return _regular_race_win_times; }
      set { _regular_race_win_times = value; }
    }

    /// <summary>
    /// The property name is used exactly as it appears in the Name attribute. Like every counter
    /// here, it is an optional varint that is omitted at 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"x_skill_level_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x_skill_level_up
    {
      get { return _x_skill_level_up; }
      set { _x_skill_level_up = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"complete_section_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_section_times
    {
      get { return _complete_section_times; }
      set { _complete_section_times = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"complete_boss_section_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint complete_boss_section_times
    {
      get { return _complete_boss_section_times; }
      set { _complete_boss_section_times = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"do_training_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint do_training_times
    {
      get { return _do_training_times; }
      set { _do_training_times = value; }
    }

    [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name=@"x_tattoo_level_up", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint x_tattoo_level_up
    {
      get { return _x_tattoo_level_up; }
      set { _x_tattoo_level_up = value; }
    }

    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"tour_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint tour_times
    {
      get { return _tour_times; }
      set { _tour_times = value; }
    }

    [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name=@"qualifying_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_times
    {
      get { return _qualifying_times; }
      set { _qualifying_times = value; }
    }

    [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name=@"qualifying_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_win_times
    {
      get { return _qualifying_win_times; }
      set { _qualifying_win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name=@"new_games_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint new_games_times
    {
      get { return _new_games_times; }
      set { _new_games_times = value; }
    }

    [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name=@"challenge_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_times
    {
      get { return _challenge_times; }
      set { _challenge_times = value; }
    }

    [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name=@"lottery_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint lottery_times
    {
      get { return _lottery_times; }
      set { _lottery_times = value; }
    }

    [global::ProtoBuf.ProtoMember(16, IsRequired = false, Name=@"challenge_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint challenge_win_times
    {
      get { return _challenge_win_times; }
      set { _challenge_win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(17, IsRequired = false, Name=@"practice_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint practice_times
    {
      get { return _practice_times; }
      set { _practice_times = value; }
    }

    [global::ProtoBuf.ProtoMember(18, IsRequired = false, Name=@"bullfight_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint bullfight_times
    {
      get { return _bullfight_times; }
      set { _bullfight_times = value; }
    }

    /// <summary>
    /// Stored as a uint like the other counters; nothing in this class limits it to 0 or 1.
    /// </summary>
    [global::ProtoBuf.ProtoMember(19, IsRequired = false, Name=@"perday_login", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint perday_login
    {
      get { return _perday_login; }
      set { _perday_login = value; }
    }

    [global::ProtoBuf.ProtoMember(20, IsRequired = false, Name=@"online_battle", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle
    {
      get { return _online_battle; }
      set { _online_battle = value; }
    }

    [global::ProtoBuf.ProtoMember(21, IsRequired = false, Name=@"qualifying_new_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_new_times
    {
      get { return _qualifying_new_times; }
      set { _qualifying_new_times = value; }
    }

    [global::ProtoBuf.ProtoMember(22, IsRequired = false, Name=@"battle_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint battle_win_times
    {
      get { return _battle_win_times; }
      set { _battle_win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(23, IsRequired = false, Name=@"with_friend_ladder", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint with_friend_ladder
    {
      get { return _with_friend_ladder; }
      set { _with_friend_ladder = value; }
    }

    [global::ProtoBuf.ProtoMember(24, IsRequired = false, Name=@"ladder_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint ladder_mvp_times
    {
      get { return _ladder_mvp_times; }
      set { _ladder_mvp_times = value; }
    }

    [global::ProtoBuf.ProtoMember(25, IsRequired = false, Name=@"online_battle_get_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint online_battle_get_score
    {
      get { return _online_battle_get_score; }
      set { _online_battle_get_score = value; }
    }

    [global::ProtoBuf.ProtoMember(26, IsRequired = false, Name=@"get_money", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_money
    {
      get { return _get_money; }
      set { _get_money = value; }
    }

    [global::ProtoBuf.ProtoMember(27, IsRequired = false, Name=@"make_badge", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint make_badge
    {
      get { return _make_badge; }
      set { _make_badge = value; }
    }

    [global::ProtoBuf.ProtoMember(28, IsRequired = false, Name=@"qualifying_newer_win_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_win_times
    {
      get { return _qualifying_newer_win_times; }
      set { _qualifying_newer_win_times = value; }
    }

    [global::ProtoBuf.ProtoMember(29, IsRequired = false, Name=@"qualifying_newer_mvp_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_mvp_times
    {
      get { return _qualifying_newer_mvp_times; }
      set { _qualifying_newer_mvp_times = value; }
    }

    [global::ProtoBuf.ProtoMember(30, IsRequired = false, Name=@"qualifying_newer_team_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint qualifying_newer_team_times
    {
      get { return _qualifying_newer_team_times; }
      set { _qualifying_newer_team_times = value; }
    }

    /// <summary>
    /// Being a uint, it cannot hold a negative amount. Caller code that subtracts below 0 in an
    /// unchecked context wraps around to a value near 4294967295 instead of failing.
    /// </summary>
    [global::ProtoBuf.ProtoMember(31, IsRequired = false, Name=@"spend_diamond", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_diamond
    {
      get { return _spend_diamond; }
      set { _spend_diamond = value; }
    }

    [global::ProtoBuf.ProtoMember(32, IsRequired = false, Name=@"spend_gold", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_gold
    {
      get { return _spend_gold; }
      set { _spend_gold = value; }
    }

    /// <summary>
    /// Repeated field under tag 33, with no IsRequired or DefaultValue. An empty list writes
    /// nothing, and each KeyValueData is written as its own length-prefixed submessage under tag
    /// 33, in list order, with duplicates kept.
    /// </summary>
    [global::ProtoBuf.ProtoMember(33, Name=@"outlets_buy_goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::fogs.proto.msg.KeyValueData> outlets_buy_goods
    {
      // Get-only, so protobuf-net fills this list in place during deserialization.
      get { return _outlets_buy_goods; }
    }

    /// <summary>
    /// Tag 35 follows tag 33 directly, and the tag numbers stay the same whatever order the members
    /// are declared in.
    /// </summary>
    [global::ProtoBuf.ProtoMember(35, IsRequired = false, Name=@"get_buff_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint get_buff_type
    {
      get { return _get_buff_type; }
      set { _get_buff_type = value; }
    }

    [global::ProtoBuf.ProtoMember(36, IsRequired = false, Name=@"buff_continue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint buff_continue
    {
      get { return _buff_continue; }
      set { _buff_continue = value; }
    }

    /// <summary>
    /// Repeated under tag 37, with the same fill-in-place and empty-writes-nothing behaviour as
    /// outlets_buy_goods.
    /// </summary>
    [global::ProtoBuf.ProtoMember(37, Name=@"share_times", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::fogs.proto.msg.KeyValueData> share_times
    {
      get { return _share_times; }
    }

    /// <summary>
    /// A separate scalar under tag 38. The code does not derive it from the share_times entries, so
    /// keeping the two consistent is up to whoever fills the message.
    /// </summary>
    [global::ProtoBuf.ProtoMember(38, IsRequired = false, Name=@"share_all_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint share_all_times
    {
      get { return _share_all_times; }
      set { _share_all_times = value; }
    }

    [global::ProtoBuf.ProtoMember(39, IsRequired = false, Name=@"spend_corps", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint spend_corps
    {
      get { return _spend_corps; }
      set { _spend_corps = value; }
    }

    [global::ProtoBuf.ProtoMember(40, IsRequired = false, Name=@"team_game_assist", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_game_assist
    {
      get { return _team_game_assist; }
      set { _team_game_assist = value; }
    }

    [global::ProtoBuf.ProtoMember(41, IsRequired = false, Name=@"team_game_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint team_game_times
    {
      get { return _team_game_times; }
      set { _team_game_times = value; }
    }

    /// <summary>
    /// Highest tag in this class. A new member given a tag already used here would decode existing
    /// data of that tag into the new member.
    /// </summary>
    [global::ProtoBuf.ProtoMember(42, IsRequired = false, Name=@"friend_present_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint friend_present_times
    {
      get { return _friend_present_times; }
      set { _friend_present_times = value; }
    }
    #region IExtensible Members
    /// <summary>
    /// This is an explicit interface implementation, so it is only reachable through an IExtensible
    /// reference. It forwards to Extensible.GetExtensionObject, which creates the object and stores
    /// it in the ref field when createIfMissing is true and the field is null. Otherwise it returns
    /// the current value, which may be null.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// A request with a single required enum field and no optional data.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignReq")]
  public class SignReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initializer, so it starts as the zero value of SignType.
    /// </summary>
    private SignType _type;
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// IsRequired is true, so the value is written even when it equals the enum's zero value,
    /// unlike the optional members that drop their defaults.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SignType type
    {
      get { return _type; }
      set { _type = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// The response carries a uint result and echoes a SignType; both are required, so a result of 0
  /// still appears on the wire.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignResp")]
  public class SignResp : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Has no initializer, so it starts at 0 until it is set.
    /// </summary>
    private uint _result;
    private SignType _type;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SignType type
    {
      get { return _type; }
      set { _type = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// The award request pairs an optional times count with a required award type.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetSignAwardReq")]
  public class GetSignAwardReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Because this is optional with default 0, a times of 0 is never written, and a receiver sees
    /// the same thing as when times is omitted.
    /// </summary>
    private uint _times = default(uint);
    private SignAwardType _type;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

    /// <summary>
    /// Required tag 2; written on every serialization whatever value it holds.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public SignAwardType type
    {
      get { return _type; }
      set { _type = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Mirrors the request's times and type fields and adds a required result under tag 3. Here,
  /// unlike in the request, type is optional.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"GetSignAwardResp")]
  public class GetSignAwardResp : global::ProtoBuf.IExtensible
  {
    private uint _times = default(uint);
    /// <summary>
    /// This initializer matches the DefaultValue on the type property. The write side skips
    /// SAT_DAY, and the read side leaves the initializer in place when tag 2 is absent, so SAT_DAY
    /// round-trips. If only one of the two were changed, for example the attribute to another value
    /// X while this initializer stayed SAT_DAY, a response set to X would be skipped on write and
    /// decode as SAT_DAY.
    /// </summary>
    private SignAwardType _type = SignAwardType.SAT_DAY;
    private uint _result;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint times
    {
      get { return _times; }
      set { _times = value; }
    }

    /// <summary>
    /// Optional, unlike the required type in GetSignAwardReq, so the request and response treat
    /// this tag differently.
    /// </summary>
    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(SignAwardType.SAT_DAY)]
    public SignAwardType type
    {
      get { return _type; }
      set { _type = value; }
    }

    /// <summary>
    /// Required, and declared after the optional members; its position in the class has no effect
    /// on how the bytes are decoded.
    /// </summary>
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"result", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint result
    {
      get { return _result; }
      set { _result = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Both members are required. Here type is a plain uint rather than an enum, so any number is
  /// passed through unchanged by this class.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskInfoReq")]
  public class TaskInfoReq : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// Protobuf writes strings as a length prefix followed by UTF-8 bytes.
    /// </summary>
    private string _acc_id;
    private uint _type;
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"acc_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public string acc_id
    {
      get { return _acc_id; }
      set { _acc_id = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// Sign state made of optional uint scalars plus a repeated uint list. All optional values
  /// default to 0 and are omitted at 0.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"SignInfo")]
  public class SignInfo : global::ProtoBuf.IExtensible
  {
    private uint _signed = default(uint);
    private uint _append_sign_times = default(uint);
    private uint _sign_award = default(uint);
    /// <summary>
    /// Readonly and never null; decoded elements are appended to this instance.
    /// </summary>
    private readonly List<uint> _sign_list = new List<uint>();
    private uint _signed_times = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"signed", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint signed
    {
      get { return _signed; }
      set { _signed = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"append_sign_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint append_sign_times
    {
      get { return _append_sign_times; }
      set { _append_sign_times = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"sign_award", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint sign_award
    {
      get { return _sign_award; }
      set { _sign_award = value; }
    }

    /// <summary>
    /// Repeated uint without IsPacked, so it is written unpacked. Each element gets its own tag-4
    /// key followed by a varint, so three values produce three key/value pairs. Order and
    /// duplicates are preserved.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, Name=@"sign_list", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public List<uint> sign_list
    {
      get { return _sign_list; }
    }

    [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name=@"signed_times", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint signed_times
    {
      get { return _signed_times; }
      set { _signed_times = value; }
    }
    #region IExtensible Members
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// An aggregate snapshot that nests SignInfo, TaskConditionDaily and TaskConditionMain messages
  /// beside a TaskData list and plain uint achievement values. No member uses tag 9, so tag-9 data
  /// lands in the extension object.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskInfo")]
  public class TaskInfo : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The three nested-message fields default to null. Null references are not written, and when a
    /// field is absent on read it stays null, so readers must null-check sign_info, daily_info and
    /// main_info before using their members.
    /// </summary>
    private global::fogs.proto.msg.SignInfo _sign_info = default(global::fogs.proto.msg.SignInfo);
    private uint _last_daily_time = default(uint);
    private TaskConditionDaily _daily_info = default(TaskConditionDaily);
    private readonly List<TaskData> _task_list = new List<TaskData>();
    private TaskConditionMain _main_info = default(TaskConditionMain);
    /// <summary>
    /// The achievement level, exp and awards are three independent uints; nothing here derives one
    /// from another.
    /// </summary>
    private uint _achievement_level = default(uint);
    private uint _achievement_exp = default(uint);
    private uint _achievement_awards = default(uint);
    private uint _main_flag = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"sign_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(global::fogs.proto.msg.SignInfo))]
    public global::fogs.proto.msg.SignInfo sign_info
    {
      get { return _sign_info; }
      set { _sign_info = value; }
    }

    [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"last_daily_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint last_daily_time
    {
      get { return _last_daily_time; }
      set { _last_daily_time = value; }
    }

    [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"daily_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TaskConditionDaily))]
    public TaskConditionDaily daily_info
    {
      get { return _daily_info; }
      set { _daily_info = value; }
    }

    /// <summary>
    /// Declared before main_info, although main_info has the lower tag (4). protobuf-net orders
    /// fields by tag, and readers accept fields in any order, so the declaration order has no
    /// effect.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"task_list", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<TaskData> task_list
    {
      get { return _task_list; }
    }

    /// <summary>
    /// Tag 4; as a nested message it is length-prefixed when present and skipped when null.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"main_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    [global::System.ComponentModel.DefaultValue(default(TaskConditionMain))]
    public TaskConditionMain main_info
    {
      get { return _main_info; }
      set { _main_info = value; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"achievement_level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_level
    {
      get { return _achievement_level; }
      set { _achievement_level = value; }
    }

    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"achievement_exp", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_exp
    {
      get { return _achievement_exp; }
      set { _achievement_exp = value; }
    }

    [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name=@"achievement_awards", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint achievement_awards
    {
      get { return _achievement_awards; }
      set { _achievement_awards = value; }
    }

    /// <summary>
    /// Tag 10; the jump from 8 to 10 leaves tag 9 unused by any property.
    /// </summary>
    [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name=@"main_flag", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint main_flag
    {
      get { return _main_flag; }
      set { _main_flag = value; }
    }
    #region IExtensible Members
    /// <summary>
    /// Same lazy extension storage as the other messages; the stored object is created only on a
    /// call with createIfMissing true.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

  /// <summary>
  /// One task record. The id, type and state members are required and always written; awarded,
  /// series and group are optional and dropped at 0; cond_info holds the per-condition entries.
  /// </summary>
  [global::System.Serializable, global::ProtoBuf.ProtoContract(Name=@"TaskData")]
  public class TaskData : global::ProtoBuf.IExtensible
  {
    /// <summary>
    /// The required members have no initializers, so they start at 0 and are still written at 0.
    /// </summary>
    private uint _id;
    private uint _type;
    private uint _state;
    private uint _awarded = default(uint);
    /// <summary>
    /// A list of nested ConditionInfo messages; readonly, so it is never null and is filled in
    /// place.
    /// </summary>
    private readonly List<TaskData.ConditionInfo> _cond_info = new List<TaskData.ConditionInfo>();
    private uint _series = default(uint);
    private uint _group = default(uint);
    private global::ProtoBuf.IExtension extensionObject;
    /// <summary>
    /// A nested contract whose tags 1 to 3 form their own numbering, independent of TaskData's
    /// tags. Each instance is written as a length-prefixed submessage under TaskData tag 5.
    /// </summary>
    [global::ProtoBuf.ProtoContract(Name=@"ConditionInfo")]
    [global::System.Serializable]
    public class ConditionInfo : global::ProtoBuf.IExtensible
    {
      private uint _condition_id = default(uint);
      private uint _condition_need = default(uint);
      private uint _condition_cur = default(uint);
      private global::ProtoBuf.IExtension extensionObject;
      /// <summary>
      /// All three members are optional with default 0. A condition with every value at 0 is still
      /// written as an empty submessage, so the number of list entries survives a round trip.
      /// </summary>
      [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name=@"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint condition_id
      {
        get { return _condition_id; }
        set { _condition_id = value; }
      }

      [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name=@"condition_need", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint condition_need
      {
        get { return _condition_need; }
        set { _condition_need = value; }
      }

      /// <summary>
      /// No check ties this to condition_need; the class accepts any value, including one greater
      /// than condition_need.
      /// </summary>
      [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name=@"condition_cur", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
      [global::System.ComponentModel.DefaultValue(default(uint))]
      public uint condition_cur
      {
        get { return _condition_cur; }
        set { _condition_cur = value; }
      }
      #region IExtensible Members
      global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
      { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
      #endregion
    }

    /// <summary>
    /// Required tag 1; always written, even when it is 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(1, IsRequired = true, Name=@"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint id
    {
      get { return _id; }
      set { _id = value; }
    }
    [global::ProtoBuf.ProtoMember(2, IsRequired = true, Name=@"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint type
    {
      get { return _type; }
      set { _type = value; }
    }
    [global::ProtoBuf.ProtoMember(3, IsRequired = true, Name=@"state", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    public uint state
    {
      get { return _state; }
      set { _state = value; }
    }

    /// <summary>
    /// Optional, so an awarded value of 0 is omitted and reads back as 0.
    /// </summary>
    [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name=@"awarded", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint awarded
    {
      get { return _awarded; }
      set { _awarded = value; }
    }

    /// <summary>
    /// Get-only; protobuf-net appends each decoded ConditionInfo to the existing list, in wire
    /// order.
    /// </summary>
    [global::ProtoBuf.ProtoMember(5, Name=@"cond_info", DataFormat = global::ProtoBuf.DataFormat.Default)]
    public List<global::fogs.proto.msg.TaskData.ConditionInfo> cond_info
    {
      get { return _cond_info; }
    }

    [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name=@"series", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint series
    {
      get { return _series; }
      set { _series = value; }
    }

    /// <summary>
    /// An optional varint under tag 7 that defaults to 0 and is omitted at 0, like series.
    /// </summary>
    [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name=@"group", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
    [global::System.ComponentModel.DefaultValue(default(uint))]
    public uint group
    {
      get { return _group; }
      set { _group = value; }
    }
    #region IExtensible Members
    /// <summary>
    /// Returns or lazily creates this record's extension storage; ConditionInfo entries keep their
    /// own separate extension objects.
    /// </summary>
    global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
    { return global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    #endregion
  }

}
