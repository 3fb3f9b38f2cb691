/*
 * Maps a record of three unsigned integers and two strings to protobuf tags 1 to 5 through
 * protobuf-net, leaving any other tags in the extension object. retrieve_goods and
 * retrieve_task_id are strings rather than numbers, so whatever format they hold is not checked
 * here.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RetrieveTaskDailyConfig")]
    public partial class RetrieveTaskDailyConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net builds instances through this constructor, so every number starts at 0 and
        /// every string at "".
        /// </summary>
        public RetrieveTaskDailyConfig() { }

        private uint _type;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"type", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint type
        {
            get { return _type; }
            set { _type = value; }
        }
        private uint _retrieve_ratio;
        /// <summary>
        /// retrieve_ratio is a bare uint with no range enforced. Its default of 0 is omitted from
        /// output, so a ratio of 0 cannot be told apart from an unset one.
        /// </summary>
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"retrieve_ratio", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint retrieve_ratio
        {
            get { return _retrieve_ratio; }
            set { _retrieve_ratio = value; }
        }
        private string _retrieve_goods = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"retrieve_goods", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string retrieve_goods
        {
            get { return _retrieve_goods; }
            set { _retrieve_goods = value; }
        }
        private string _retrieve_task_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"retrieve_task_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string retrieve_task_id
        {
            get { return _retrieve_task_id; }
            set { _retrieve_task_id = value; }
        }
        /// <summary>
        /// Tag 5 holds a single uint and is independent of retrieve_goods; nothing here keeps the
        /// two consistent.
        /// </summary>
        private uint _goods_id;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"goods_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint goods_id
        {
            get { return _goods_id; }
            set { _goods_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
