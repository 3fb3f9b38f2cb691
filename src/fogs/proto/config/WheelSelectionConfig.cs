/*
 * Carries one record of fifteen optional fields, fourteen unsigned integers and the string
 * wheel_type, which protobuf-net maps to tags 1 to 15. Every property is a direct field accessor,
 * so no ranges and no relations between fields are enforced here; for example, limit_role and
 * role_num are never compared. Each uint equal to 0 is omitted when written, so a zero setting and
 * an unset one read back the same. Tags outside 1 to 15 are kept in the extension object and
 * written back on re-serialization.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"WheelSelectionConfig")]
    public partial class WheelSelectionConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net calls this constructor before assigning fields read from the stream, so a
        /// fresh instance already has 0 in every number and "" in wheel_type.
        /// </summary>
        public WheelSelectionConfig() { }

        /// <summary>
        /// Tag 1 as a varint uses the key 0x08, so league_type 2 is written as the two bytes 08 02.
        /// </summary>
        private uint _league_type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"league_type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint league_type
        {
            get { return _league_type; }
            set { _league_type = value; }
        }
        private uint _new_enter;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"new_enter", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint new_enter
        {
            get { return _new_enter; }
            set { _new_enter = value; }
        }
        private uint _level;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"level", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint level
        {
            get { return _level; }
            set { _level = value; }
        }
        private uint _grade;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"grade", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint grade
        {
            get { return _grade; }
            set { _grade = value; }
        }
        private uint _role_num;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"role_num", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint role_num
        {
            get { return _role_num; }
            set { _role_num = value; }
        }
        private uint _experience_card;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"experience_card", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint experience_card
        {
            get { return _experience_card; }
            set { _experience_card = value; }
        }
        private uint _limit_role;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"limit_role", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint limit_role
        {
            get { return _limit_role; }
            set { _limit_role = value; }
        }
        /// <summary>
        /// wheel_type is a string, so whatever list or code it holds is stored verbatim without
        /// parsing.
        /// </summary>
        private string _wheel_type = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"wheel_type", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string wheel_type
        {
            get { return _wheel_type; }
            set { _wheel_type = value; }
        }
        /// <summary>
        /// select_time, team_exchange_time, wait_enter_game_time and before_wheel_cd are bare
        /// uints. This class fixes no unit for them and checks no upper bound, so any value up to
        /// 4294967295 is accepted.
        /// </summary>
        private uint _select_time;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"select_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint select_time
        {
            get { return _select_time; }
            set { _select_time = value; }
        }
        private uint _team_exchage;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"team_exchage", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint team_exchage
        {
            get { return _team_exchage; }
            set { _team_exchage = value; }
        }
        private uint _team_exchange_time;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"team_exchange_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint team_exchange_time
        {
            get { return _team_exchange_time; }
            set { _team_exchange_time = value; }
        }
        private uint _wait_enter_game_time;
        /// <summary>
        /// Tag 12 uses the key 0x60, so a value of 10 is written as 60 0A.
        /// </summary>
        [global::ProtoBuf.ProtoMember(12, IsRequired = false, Name = @"wait_enter_game_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint wait_enter_game_time
        {
            get { return _wait_enter_game_time; }
            set { _wait_enter_game_time = value; }
        }
        /// <summary>
        /// both_select and team_select are uints, not bools, so values other than 0 and 1 are
        /// stored as given.
        /// </summary>
        private uint _both_select;
        [global::ProtoBuf.ProtoMember(13, IsRequired = false, Name = @"both_select", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint both_select
        {
            get { return _both_select; }
            set { _both_select = value; }
        }
        private uint _team_select;
        [global::ProtoBuf.ProtoMember(14, IsRequired = false, Name = @"team_select", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint team_select
        {
            get { return _team_select; }
            set { _team_select = value; }
        }
        /// <summary>
        /// Tag 15 is the highest number whose key still fits in one byte (0x78); a field with tag
        /// 16 or more would need a two-byte key.
        /// </summary>
        private uint _before_wheel_cd;
        [global::ProtoBuf.ProtoMember(15, IsRequired = false, Name = @"before_wheel_cd", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint before_wheel_cd
        {
            get { return _before_wheel_cd; }
            set { _before_wheel_cd = value; }
        }
        /// <summary>
        /// Stays null for messages that carry only tags 1 to 15; the library creates it on demand
        /// when createIfMissing is true.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
