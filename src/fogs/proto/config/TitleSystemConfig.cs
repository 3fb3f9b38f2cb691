/*
 * Holds one record of ten optional fields, five unsigned integers and five strings, serialized by
 * protobuf-net under tags 1 to 10. add_battle_attr and extra_attr are kept as opaque strings, so
 * this class neither parses nor validates them; any structure they have must be handled by the
 * code that reads them. unlock_condition and unlock_value are independent tags, and nothing here
 * checks that a condition has a matching value. Unknown tags are preserved in the extension
 * object.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"TitleSystemConfig")]
    public partial class TitleSystemConfig : global::ProtoBuf.IExtensible
    {
        public TitleSystemConfig() { }

        private uint _id;
        /// <summary>
        /// The tag, not the property name, is the wire identity, so renumbering 1 would break
        /// reading of data already serialized.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = string.Empty;
        /// <summary>
        /// Defaults to "" so reading a message without tag 2 gives an empty name, never null.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _image = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"image", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string image
        {
            get { return _image; }
            set { _image = value; }
        }
        private uint _unlock_condition;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"unlock_condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint unlock_condition
        {
            get { return _unlock_condition; }
            set { _unlock_condition = value; }
        }
        private uint _unlock_value;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"unlock_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint unlock_value
        {
            get { return _unlock_value; }
            set { _unlock_value = value; }
        }
        private string _get_way = string.Empty;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"get_way", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string get_way
        {
            get { return _get_way; }
            set { _get_way = value; }
        }
        private string _add_battle_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"add_battle_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string add_battle_attr
        {
            get { return _add_battle_attr; }
            set { _add_battle_attr = value; }
        }
        private string _extra_attr = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"extra_attr", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string extra_attr
        {
            get { return _extra_attr; }
            set { _extra_attr = value; }
        }
        /// <summary>
        /// is_show is a uint rather than a bool, so any value is accepted. Its default of 0 is not
        /// written, so a record with is_show 0 and one without tag 9 are identical on the wire.
        /// </summary>
        private uint _is_show;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"is_show", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint is_show
        {
            get { return _is_show; }
            set { _is_show = value; }
        }
        /// <summary>
        /// Tag 10 with the varint wire type uses the key 0x50, so continue_time 3600 is written as
        /// 50 90 1C.
        /// </summary>
        private uint _continue_time;
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"continue_time", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint continue_time
        {
            get { return _continue_time; }
            set { _continue_time = value; }
        }
        /// <summary>
        /// Null until the library asks for it with createIfMissing true. Once created it holds
        /// unknown fields, so they are written back when this object is serialized again.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
