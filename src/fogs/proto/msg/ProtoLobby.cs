/*
 * Defines protobuf-net message contracts that carry plain data between client and server, with no
 * logic beyond property access. Each class maps its properties to numbered protobuf fields. Scalar
 * properties are get/set pairs whose declared defaults let protobuf-net leave unchanged values off
 * the wire. List properties are get-only, so callers and the deserializer fill them in place
 * rather than replacing them. Every class implements IExtensible so that fields it does not
 * declare survive a read followed by a write. The classes share no state, and no call order is
 * needed beyond filling a message before it is serialized.
 */
namespace fogs.proto.msg
{
    using ProtoBuf;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    
    /// <summary>
    /// Message with a single optional string field, tag 1. A default instance serializes to zero
    /// bytes because the only field holds its declared default.
    /// </summary>
    [ProtoContract(Name = "AccessTokenUpdate")]
    [Serializable]
    public class AccessTokenUpdate : IExtensible
    {
        /// <summary>
        /// Starts as string.Empty, so a fresh instance returns an empty string rather than null.
        /// This also equals the property's DefaultValue(""), so an untouched token is not written.
        /// </summary>
        private string _access_token = string.Empty;
        /// <summary>
        /// Holds wire fields that this contract does not declare, kept per instance. It stays null
        /// until protobuf-net asks for it with createIfMissing set to true.
        /// </summary>
        private IExtension extensionObject;

        public AccessTokenUpdate()
        {
        }
        
        /// <summary>
        /// Length-delimited field 1. Its key byte is (1&lt;&lt;3)|2 = 0x0A, so "abc" encodes as
        /// 0x0A 0x03 'a' 'b' 'c', five bytes. An empty string matches the default and is omitted,
        /// and a reader that sees no field 1 keeps the string.Empty initializer.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="access_token", DataFormat=DataFormat.Default), DefaultValue("")]
        public string access_token
        {
            get
            {
                return this._access_token;
            }
            set
            {
                this._access_token = value;
            }
        }

        /// <summary>
        /// Explicit interface implementation that protobuf-net calls while reading, to store
        /// unrecognised tags, and while writing, to replay them after the declared fields. With
        /// createIfMissing false it returns whatever is stored, which is null if nothing was kept.
        /// With true it creates the store on first use and reuses it afterwards.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Message wrapping one repeated nested-message field, tag 1, with nothing else.
    /// </summary>
    [ProtoContract(Name="ChangePlayerData")]
    [Serializable]
    public class ChangePlayerData : IExtensible
    {
        /// <summary>
        /// The readonly reference can never be swapped, but its contents can change. Decoded
        /// DataInfo entries are appended to this same list. An empty list writes nothing, so a
        /// reader cannot tell an empty update from an absent field.
        /// </summary>
        private readonly List<DataInfo> _player_data = new List<DataInfo>();
        private IExtension extensionObject;

        public ChangePlayerData()
        {
        }
        
        /// <summary>
        /// With no setter, protobuf-net adds to the existing list instead of assigning a new one.
        /// Deserializing into a reused instance therefore keeps the old entries and appends the new
        /// ones after them. Each entry is written as its own tag-1 length-delimited record, in list
        /// order.
        /// </summary>
        [ProtoMember(1, Name="player_data", DataFormat=DataFormat.Default)]
        public List<DataInfo> player_data
        {
            get
            {
                return this._player_data;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries two independent repeated message fields, tags 1 and 2. The class enforces no
    /// relation between their lengths, and either list may be empty while the other is not.
    /// </summary>
    [ProtoContract(Name="CorpsWeekAwardsUpdate")]
    [Serializable]
    public class CorpsWeekAwardsUpdate : IExtensible
    {
        /// <summary>
        /// Readonly so both lists keep their identity for the object's lifetime. Callers add or
        /// clear items and never replace the list.
        /// </summary>
        private readonly List<IconInfo> _icon = new List<IconInfo>();
        private readonly List<RoleInfo> _roles = new List<RoleInfo>();
        private IExtension extensionObject;

        public CorpsWeekAwardsUpdate()
        {
        }
        
        /// <summary>
        /// Each IconInfo is written with key byte 0x0A ((1&lt;&lt;3)|2), followed by its encoded
        /// length and body.
        /// </summary>
        [ProtoMember(1, Name="icon", DataFormat=DataFormat.Default)]
        public List<IconInfo> icon
        {
            get
            {
                return this._icon;
            }
        }

        /// <summary>
        /// RoleInfo entries use key byte 0x12 ((2&lt;&lt;3)|2). protobuf-net writes fields in tag
        /// order, so all icon records precede all role records on the wire.
        /// </summary>
        [ProtoMember(2, Name="roles", DataFormat=DataFormat.Default)]
        public List<RoleInfo> roles
        {
            get
            {
                return this._roles;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Wraps a repeated string as a standalone message. Each string is a separate tag-1 record, so
    /// ["a","bc"] encodes as 0x0A 0x01 'a' 0x0A 0x02 'b' 'c', seven bytes. List elements are not
    /// subject to the default rule, so an empty string in the list is still written as 0x0A 0x00.
    /// </summary>
    [ProtoContract(Name="StringArrayList")]
    [Serializable]
    public class StringArrayList : IExtensible
    {
        private readonly List<string> _str_array = new List<string>();
        private IExtension extensionObject;

        public StringArrayList()
        {
        }
        
        /// <summary>
        /// Order and duplicates are kept exactly as added. A reader that merges into an existing
        /// instance appends after any strings already present.
        /// </summary>
        [ProtoMember(1, Name="str_array", DataFormat=DataFormat.Default)]
        public List<string> str_array
        {
            get
            {
                return this._str_array;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Same single-list shape as the string wrapper, but each element is a nested RoleShow message
    /// under tag 1.
    /// </summary>
    [ProtoContract(Name="RoleShowStand")]
    [Serializable]
    public class RoleShowStand : IExtensible
    {
        private readonly List<RoleShow> _role_show = new List<RoleShow>();
        private IExtension extensionObject;

        public RoleShowStand()
        {
        }
        
        /// <summary>
        /// A get-only list, so clear it before reusing an instance for another decode, or the
        /// entries accumulate.
        /// </summary>
        [ProtoMember(1, Name="role_show", DataFormat=DataFormat.Default)]
        public List<RoleShow> role_show
        {
            get
            {
                return this._role_show;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds 24 optional-or-required uint scalars on tags 1–19 and 21–25, plus one repeated race
    /// list on tag 20. Declaration order differs from tag order. protobuf-net writes by tag number,
    /// so reordering the properties in source changes nothing on the wire, while changing a tag
    /// number breaks compatibility with existing peers.
    /// </summary>
    [ProtoContract(Name="WeekMatchInfo")]
    [Serializable]
    public class WeekMatchInfo : IExtensible
    {
        /// <summary>
        /// Declared first but bound to tag 20, so it appears on the wire between add_up_steal (19)
        /// and get_award (21).
        /// </summary>
        private readonly List<WeekMatchRaceInfo> _data = new List<WeekMatchRaceInfo>();
        private uint _ranking;
        private uint _score;
        private uint _race_times;
        private uint _win_times;
        private uint _total_score;
        private uint _mvp_times;
        private uint _winning_streak;
        private uint _max_winning_streak;
        private uint _season;
        private uint _score_king;
        private uint _rebound_king;
        private uint _block_king;
        private uint _assist_king;
        private uint _steal_king;
        private uint _add_up_score;
        private uint _add_up_rebound;
        private uint _add_up_block;
        private uint _add_up_assist;
        private uint _add_up_steal;
        private uint _get_award;
        private uint _over_view;
        private uint _week_match_id;
        private uint _lose_times;
        private uint _ranking_all;
        private IExtension extensionObject;

        public WeekMatchInfo()
        {
        }
        
        /// <summary>
        /// This pattern holds for most scalars here: TwosComplement on a uint is a plain varint,
        /// and DefaultValue(0L) with IsRequired=false means a zero is skipped. ranking = 5 encodes
        /// as 0x08 0x05. ranking = 300 encodes as 0x08 0xAC 0x02. ranking = 0 writes nothing, and a
        /// reader then keeps the field's initial 0.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="ranking", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint ranking
        {
            get
            {
                return this._ranking;
            }
            set
            {
                this._ranking = value;
            }
        }

        [ProtoMember(2, IsRequired=false, Name="score", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint score
        {
            get
            {
                return this._score;
            }
            set
            {
                this._score = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="race_times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint race_times
        {
            get
            {
                return this._race_times;
            }
            set
            {
                this._race_times = value;
            }
        }

        [ProtoMember(4, IsRequired=false, Name="win_times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint win_times
        {
            get
            {
                return this._win_times;
            }
            set
            {
                this._win_times = value;
            }
        }

        [DefaultValue(0L), ProtoMember(5, IsRequired=false, Name="total_score", DataFormat=DataFormat.TwosComplement)]
        public uint total_score
        {
            get
            {
                return this._total_score;
            }
            set
            {
                this._total_score = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="mvp_times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint mvp_times
        {
            get
            {
                return this._mvp_times;
            }
            set
            {
                this._mvp_times = value;
            }
        }

        [DefaultValue(0L), ProtoMember(7, IsRequired=false, Name="winning_streak", DataFormat=DataFormat.TwosComplement)]
        public uint winning_streak
        {
            get
            {
                return this._winning_streak;
            }
            set
            {
                this._winning_streak = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="max_winning_streak", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint max_winning_streak
        {
            get
            {
                return this._max_winning_streak;
            }
            set
            {
                this._max_winning_streak = value;
            }
        }

        /// <summary>
        /// The one required scalar, with no default, so it is written even when 0. season = 0 still
        /// produces 0x48 0x00, since the key is 9&lt;&lt;3 = 72 = 0x48. Keep this as the only
        /// always-present field if peers rely on seeing it.
        /// </summary>
        [ProtoMember(9, IsRequired=true, Name="season", DataFormat=DataFormat.TwosComplement)]
        public uint season
        {
            get
            {
                return this._season;
            }
            set
            {
                this._season = value;
            }
        }

        /// <summary>
        /// The five king fields on tags 10–14 follow the zero-skipped varint rule. Each has a
        /// one-byte key, 0x50 through 0x70 in steps of 8.
        /// </summary>
        [DefaultValue(0L), ProtoMember(10, IsRequired=false, Name="score_king", DataFormat=DataFormat.TwosComplement)]
        public uint score_king
        {
            get
            {
                return this._score_king;
            }
            set
            {
                this._score_king = value;
            }
        }

        [DefaultValue(0L), ProtoMember(11, IsRequired=false, Name="rebound_king", DataFormat=DataFormat.TwosComplement)]
        public uint rebound_king
        {
            get
            {
                return this._rebound_king;
            }
            set
            {
                this._rebound_king = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="block_king", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint block_king
        {
            get
            {
                return this._block_king;
            }
            set
            {
                this._block_king = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="assist_king", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint assist_king
        {
            get
            {
                return this._assist_king;
            }
            set
            {
                this._assist_king = value;
            }
        }

        [DefaultValue(0L), ProtoMember(14, IsRequired=false, Name="steal_king", DataFormat=DataFormat.TwosComplement)]
        public uint steal_king
        {
            get
            {
                return this._steal_king;
            }
            set
            {
                this._steal_king = value;
            }
        }

        /// <summary>
        /// The add_up fields occupy tags 15–19. Tag 15 is the last with a one-byte key (15&lt;&lt;3
        /// = 120). From tag 16 on, the key is 128 or more and needs two bytes, so tag 16 with a
        /// varint starts 0x80 0x01.
        /// </summary>
        [ProtoMember(15, IsRequired=false, Name="add_up_score", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint add_up_score
        {
            get
            {
                return this._add_up_score;
            }
            set
            {
                this._add_up_score = value;
            }
        }

        [DefaultValue(0L), ProtoMember(16, IsRequired=false, Name="add_up_rebound", DataFormat=DataFormat.TwosComplement)]
        public uint add_up_rebound
        {
            get
            {
                return this._add_up_rebound;
            }
            set
            {
                this._add_up_rebound = value;
            }
        }

        [DefaultValue(0L), ProtoMember(17, IsRequired=false, Name="add_up_block", DataFormat=DataFormat.TwosComplement)]
        public uint add_up_block
        {
            get
            {
                return this._add_up_block;
            }
            set
            {
                this._add_up_block = value;
            }
        }

        [DefaultValue(0L), ProtoMember(18, IsRequired=false, Name="add_up_assist", DataFormat=DataFormat.TwosComplement)]
        public uint add_up_assist
        {
            get
            {
                return this._add_up_assist;
            }
            set
            {
                this._add_up_assist = value;
            }
        }

        [ProtoMember(19, IsRequired=false, Name="add_up_steal", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint add_up_steal
        {
            get
            {
                return this._add_up_steal;
            }
            set
            {
                this._add_up_steal = value;
            }
        }

        /// <summary>
        /// Tag 20, length-delimited. The key is (20&lt;&lt;3)|2 = 162, written as 0xA2 0x01, so
        /// every race record costs two key bytes plus its length prefix. List order is preserved in
        /// both directions.
        /// </summary>
        [ProtoMember(20, Name="data", DataFormat=DataFormat.Default)]
        public List<WeekMatchRaceInfo> data
        {
            get
            {
                return this._data;
            }
        }

        /// <summary>
        /// Like the other optional scalars, a reader cannot tell an explicit 0 from an omitted
        /// field. Both leave the backing field at 0.
        /// </summary>
        [ProtoMember(21, IsRequired=false, Name="get_award", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint get_award
        {
            get
            {
                return this._get_award;
            }
            set
            {
                this._get_award = value;
            }
        }

        [ProtoMember(22, IsRequired=false, Name="over_view", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint over_view
        {
            get
            {
                return this._over_view;
            }
            set
            {
                this._over_view = value;
            }
        }

        [ProtoMember(23, IsRequired=false, Name="week_match_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint week_match_id
        {
            get
            {
                return this._week_match_id;
            }
            set
            {
                this._week_match_id = value;
            }
        }

        [DefaultValue(0L), ProtoMember(24, IsRequired=false, Name="lose_times", DataFormat=DataFormat.TwosComplement)]
        public uint lose_times
        {
            get
            {
                return this._lose_times;
            }
            set
            {
                this._lose_times = value;
            }
        }

        [DefaultValue(0L), ProtoMember(25, IsRequired=false, Name="ranking_all", DataFormat=DataFormat.TwosComplement)]
        public uint ranking_all
        {
            get
            {
                return this._ranking_all;
            }
            set
            {
                this._ranking_all = value;
            }
        }

        /// <summary>
        /// Extension store for unknown tags, which lets data on any tag number this class does not
        /// declare survive a decode and re-encode.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// One race entry: two independently sized GameData lists on tags 1 and 2, plus a result varint
    /// on tag 3. Nothing here requires the home and away lists to have equal length.
    /// </summary>
    [ProtoContract(Name="WeekMatchRaceInfo")]
    [Serializable]
    public class WeekMatchRaceInfo : IExtensible
    {
        private readonly List<GameData> _away_data = new List<GameData>();
        private readonly List<GameData> _home_data = new List<GameData>();
        private uint _result;
        private IExtension extensionObject;

        public WeekMatchRaceInfo()
        {
        }
        
        /// <summary>
        /// Home records are written before away records because tag 1 precedes tag 2. On read, each
        /// tag-1 record is appended here in arrival order.
        /// </summary>
        [ProtoMember(1, Name="home_data", DataFormat=DataFormat.Default)]
        public List<GameData> home_data
        {
            get
            {
                return this._home_data;
            }
        }

        [ProtoMember(2, Name="away_data", DataFormat=DataFormat.Default)]
        public List<GameData> away_data
        {
            get
            {
                return this._away_data;
            }
        }

        /// <summary>
        /// Zero is skipped on write, so a result of 0 and a missing result decode identically as 0.
        /// </summary>
        [ProtoMember(3, IsRequired=false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Reply carrying a result varint on tag 1 and a repeated awards list on tag 2. The class does
    /// not tie the award list to the result value, so any combination can be built or received.
    /// </summary>
    [ProtoContract(Name="BuyFirstRechargeDiscountGoodsResp")]
    [Serializable]
    public class BuyFirstRechargeDiscountGoodsResp : IExtensible
    {
        private readonly List<KeyValueData> _awards = new List<KeyValueData>();
        private uint _result;
        private IExtension extensionObject;

        public BuyFirstRechargeDiscountGoodsResp()
        {
        }
        
        /// <summary>
        /// A result of 0 is omitted. A reply with result 0 and no awards therefore serializes to
        /// zero bytes.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get
            {
                return this._result;
            }
            set
            {
                this._result = value;
            }
        }

        /// <summary>
        /// Get-only like the other lists. Entries are appended on read, so use a fresh instance per
        /// reply or clear the list first.
        /// </summary>
        [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
        public List<KeyValueData> awards
        {
            get
            {
                return this._awards;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Flat record of 6 string fields and 14 uint fields on contiguous tags 1–20. String and
    /// integer tags are interleaved; for example, vopenid (6) and vroleid (7) sit between
    /// izoneareaid (5) and level (8). Every field is optional, so an all-default instance encodes
    /// to nothing.
    /// </summary>
    [ProtoContract(Name="NetworkFlowLogInfo")]
    [Serializable]
    public class NetworkFlowLogInfo : IExtensible
    {
        /// <summary>
        /// All six strings start as string.Empty to match their DefaultValue(""). Unset strings
        /// then read as empty rather than null and are left off the wire.
        /// </summary>
        private string _gamesvrid = string.Empty;
        private string _dtEventTime = string.Empty;
        private string _vgameappid = string.Empty;
        private string _vopenid = string.Empty;
        private string _vroleid = string.Empty;
        private string _ipaddr = string.Empty;
        /// <summary>
        /// The fourteen uint fields start at 0, which equals their declared default, so unset
        /// counters cost no bytes.
        /// </summary>
        private uint _platid;
        private uint _izoneareaid;
        private uint _level;
        private uint _section1;
        private uint _section2;
        private uint _section3;
        private uint _section4;
        private uint _section5;
        private uint _section6;
        private uint _section7;
        private uint _frame1;
        private uint _frame2;
        private uint _frame3;
        private uint _frame4;
        private IExtension extensionObject;

        public NetworkFlowLogInfo()
        {
        }
        
        /// <summary>
        /// Strings are sent as UTF-8 bytes with a length prefix. The key for tag 1 is 0x0A, so "s1"
        /// encodes as 0x0A 0x02 's' '1'.
        /// </summary>
        [ProtoMember(1, IsRequired=false, Name="gamesvrid", DataFormat=DataFormat.Default), DefaultValue("")]
        public string gamesvrid
        {
            get
            {
                return this._gamesvrid;
            }
            set
            {
                this._gamesvrid = value;
            }
        }

        /// <summary>
        /// Carried as opaque text. Nothing here parses or validates its format, so whatever string
        /// a caller sets is what the receiver gets.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="dtEventTime", DataFormat=DataFormat.Default), DefaultValue("")]
        public string dtEventTime
        {
            get
            {
                return this._dtEventTime;
            }
            set
            {
                this._dtEventTime = value;
            }
        }

        [ProtoMember(3, IsRequired=false, Name="vgameappid", DataFormat=DataFormat.Default), DefaultValue("")]
        public string vgameappid
        {
            get
            {
                return this._vgameappid;
            }
            set
            {
                this._vgameappid = value;
            }
        }

        /// <summary>
        /// Tag 4 varint with key byte 0x20. A value of 0 is omitted, like izoneareaid on tag 5.
        /// </summary>
        [ProtoMember(4, IsRequired=false, Name="platid", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint platid
        {
            get
            {
                return this._platid;
            }
            set
            {
                this._platid = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="izoneareaid", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint izoneareaid
        {
            get
            {
                return this._izoneareaid;
            }
            set
            {
                this._izoneareaid = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="vopenid", DataFormat=DataFormat.Default), DefaultValue("")]
        public string vopenid
        {
            get
            {
                return this._vopenid;
            }
            set
            {
                this._vopenid = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="vroleid", DataFormat=DataFormat.Default), DefaultValue("")]
        public string vroleid
        {
            get
            {
                return this._vroleid;
            }
            set
            {
                this._vroleid = value;
            }
        }

        [ProtoMember(8, IsRequired=false, Name="level", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint level
        {
            get
            {
                return this._level;
            }
            set
            {
                this._level = value;
            }
        }

        /// <summary>
        /// section1–section7 use tags 9–15, all with one-byte keys. section7 = 1 encodes as 0x78
        /// 0x01, since 15&lt;&lt;3 = 120 = 0x78.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="section1", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section1
        {
            get
            {
                return this._section1;
            }
            set
            {
                this._section1 = value;
            }
        }

        [ProtoMember(10, IsRequired=false, Name="section2", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section2
        {
            get
            {
                return this._section2;
            }
            set
            {
                this._section2 = value;
            }
        }

        [ProtoMember(11, IsRequired=false, Name="section3", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section3
        {
            get
            {
                return this._section3;
            }
            set
            {
                this._section3 = value;
            }
        }

        [ProtoMember(12, IsRequired=false, Name="section4", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section4
        {
            get
            {
                return this._section4;
            }
            set
            {
                this._section4 = value;
            }
        }

        [ProtoMember(13, IsRequired=false, Name="section5", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section5
        {
            get
            {
                return this._section5;
            }
            set
            {
                this._section5 = value;
            }
        }

        [DefaultValue(0L), ProtoMember(14, IsRequired=false, Name="section6", DataFormat=DataFormat.TwosComplement)]
        public uint section6
        {
            get
            {
                return this._section6;
            }
            set
            {
                this._section6 = value;
            }
        }

        [ProtoMember(15, IsRequired=false, Name="section7", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint section7
        {
            get
            {
                return this._section7;
            }
            set
            {
                this._section7 = value;
            }
        }

        /// <summary>
        /// 0x10 is tag 16, the first two-byte key in this class. The length-delimited key is
        /// (16&lt;&lt;3)|2 = 130, written as 0x82 0x01, so "x" costs four bytes: 0x82 0x01 0x01
        /// 'x'.
        /// </summary>
        [DefaultValue(""), ProtoMember(0x10, IsRequired=false, Name="ipaddr", DataFormat=DataFormat.Default)]
        public string ipaddr
        {
            get
            {
                return this._ipaddr;
            }
            set
            {
                this._ipaddr = value;
            }
        }

        /// <summary>
        /// Tags 0x11–0x13 are 17–19, and frame4 below uses decimal 20, so the numbering stays
        /// contiguous despite the mixed notation. frame1 = 1 encodes as 0x88 0x01 0x01, because the
        /// key 17&lt;&lt;3 = 136 needs two varint bytes.
        /// </summary>
        [ProtoMember(0x11, IsRequired=false, Name="frame1", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint frame1
        {
            get
            {
                return this._frame1;
            }
            set
            {
                this._frame1 = value;
            }
        }

        [DefaultValue(0L), ProtoMember(0x12, IsRequired=false, Name="frame2", DataFormat=DataFormat.TwosComplement)]
        public uint frame2
        {
            get
            {
                return this._frame2;
            }
            set
            {
                this._frame2 = value;
            }
        }

        [DefaultValue(0L), ProtoMember(0x13, IsRequired=false, Name="frame3", DataFormat=DataFormat.TwosComplement)]
        public uint frame3
        {
            get
            {
                return this._frame3;
            }
            set
            {
                this._frame3 = value;
            }
        }

        /// <summary>
        /// Tag 20 varint. The key 160 encodes as 0xA0 0x01.
        /// </summary>
        [DefaultValue(0L), ProtoMember(20, IsRequired=false, Name="frame4", DataFormat=DataFormat.TwosComplement)]
        public uint frame4
        {
            get
            {
                return this._frame4;
            }
            set
            {
                this._frame4 = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Holds a repeated uint list on tag 1 plus eight optional uint scalars on tags 2–9. Each
    /// scalar follows the zero-skipped varint rule. The list is written element by element.
    /// </summary>
    [ProtoContract(Name="PlatformPrivilege")]
    [Serializable]
    public class PlatformPrivilege : IExtensible
    {
        /// <summary>
        /// Readonly list of raw uint codes. Duplicates and order are kept as given, and decoding
        /// appends to whatever the list already holds.
        /// </summary>
        private readonly List<uint> _privileges = new List<uint>();
        private uint _qq_game_center_daily_award_time;
        private uint _weixin_game_center_daily_award_time;
        private uint _qq_vip_daily_award_type;
        private uint _qq_vip_daily_award_time;
        private uint _qq_vip_novice_award_time;
        private uint _qq_vip_renew_award_time;
        private uint _qq_svip_renew_award_time;
        private uint _first_get_qq_vip;
        private IExtension extensionObject;

        public PlatformPrivilege()
        {
        }
        
        /// <summary>
        /// TwosComplement with no packing flag, so each element gets its own key: [1, 2] encodes as
        /// 0x08 0x01 0x08 0x02, four bytes. An empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name="privileges", DataFormat=DataFormat.TwosComplement)]
        public List<uint> privileges
        {
            get
            {
                return this._privileges;
            }
        }

        /// <summary>
        /// The time-named scalars on tags 2, 3 and 5–8 are bare uints. No unit or conversion is
        /// applied here, and 0 is treated as the default and omitted.
        /// </summary>
        [ProtoMember(2, IsRequired=false, Name="qq_game_center_daily_award_time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint qq_game_center_daily_award_time
        {
            get
            {
                return this._qq_game_center_daily_award_time;
            }
            set
            {
                this._qq_game_center_daily_award_time = value;
            }
        }

        [DefaultValue(0L), ProtoMember(3, IsRequired=false, Name="weixin_game_center_daily_award_time", DataFormat=DataFormat.TwosComplement)]
        public uint weixin_game_center_daily_award_time
        {
            get
            {
                return this._weixin_game_center_daily_award_time;
            }
            set
            {
                this._weixin_game_center_daily_award_time = value;
            }
        }

        /// <summary>
        /// Tag 4 sits among the time fields but is a separate varint. Its key byte is 0x20, and a
        /// value of 0 is not sent.
        /// </summary>
        [DefaultValue(0L), ProtoMember(4, IsRequired=false, Name="qq_vip_daily_award_type", DataFormat=DataFormat.TwosComplement)]
        public uint qq_vip_daily_award_type
        {
            get
            {
                return this._qq_vip_daily_award_type;
            }
            set
            {
                this._qq_vip_daily_award_type = value;
            }
        }

        [ProtoMember(5, IsRequired=false, Name="qq_vip_daily_award_time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint qq_vip_daily_award_time
        {
            get
            {
                return this._qq_vip_daily_award_time;
            }
            set
            {
                this._qq_vip_daily_award_time = value;
            }
        }

        [ProtoMember(6, IsRequired=false, Name="qq_vip_novice_award_time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint qq_vip_novice_award_time
        {
            get
            {
                return this._qq_vip_novice_award_time;
            }
            set
            {
                this._qq_vip_novice_award_time = value;
            }
        }

        [ProtoMember(7, IsRequired=false, Name="qq_vip_renew_award_time", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint qq_vip_renew_award_time
        {
            get
            {
                return this._qq_vip_renew_award_time;
            }
            set
            {
                this._qq_vip_renew_award_time = value;
            }
        }

        [DefaultValue(0L), ProtoMember(8, IsRequired=false, Name="qq_svip_renew_award_time", DataFormat=DataFormat.TwosComplement)]
        public uint qq_svip_renew_award_time
        {
            get
            {
                return this._qq_svip_renew_award_time;
            }
            set
            {
                this._qq_svip_renew_award_time = value;
            }
        }

        /// <summary>
        /// Tag 9 varint with key 0x48. A value of 1 encodes as 0x48 0x01, and 0 is omitted. The
        /// type is uint, so any non-negative integer is accepted, not just 0 or 1.
        /// </summary>
        [ProtoMember(9, IsRequired=false, Name="first_get_qq_vip", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint first_get_qq_vip
        {
            get
            {
                return this._first_get_qq_vip;
            }
            set
            {
                this._first_get_qq_vip = value;
            }
        }

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Carries three independent repeated string lists on tags 1–3. The class enforces no relation
    /// between their lengths or positions, so any pairing by index is up to callers.
    /// </summary>
    [ProtoContract(Name="OurpalmOrderInfo")]
    [Serializable]
    public class OurpalmOrderInfo : IExtensible
    {
        /// <summary>
        /// Readonly list of strings. Each one is written as a separate tag-1 record, and decoded
        /// strings are appended in arrival order.
        /// </summary>
        private readonly List<string> _ourpalmOrderIds = new List<string>();
        private readonly List<string> _rechargeDoubles1 = new List<string>();
        private readonly List<string> _rechargeDoubles2 = new List<string>();
        private IExtension extensionObject;

        public OurpalmOrderInfo()
        {
        }
        
        [ProtoMember(1, Name="ourpalmOrderIds", DataFormat=DataFormat.Default)]
        public List<string> ourpalmOrderIds
        {
            get
            {
                return this._ourpalmOrderIds;
            }
        }

        /// <summary>
        /// Tag 2 records use key byte 0x12, and tag 3 uses 0x1A. All tag-1 strings are written
        /// before any tag-2 strings, and all tag-2 strings before any tag-3 strings.
        /// </summary>
        [ProtoMember(2, Name="rechargeDoubles1", DataFormat=DataFormat.Default)]
        public List<string> rechargeDoubles1
        {
            get
            {
                return this._rechargeDoubles1;
            }
        }

        [ProtoMember(3, Name="rechargeDoubles2", DataFormat=DataFormat.Default)]
        public List<string> rechargeDoubles2
        {
            get
            {
                return this._rechargeDoubles2;
            }
        }

        /// <summary>
        /// Unknown tags, for example a tag 4 from a newer peer, land in the extension store here
        /// and are written back out when the object is serialized again.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref this.extensionObject, createIfMissing);
        }
    }
}
