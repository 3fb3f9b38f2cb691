/*
 * A protobuf-net message holding one goods attribute config row, with an id as field 1 and a name
 * as field 2. Fields on the wire that the class doesn't declare are kept in its extension object,
 * so they survive a read and a write.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"GoodsAttrConfig")]
    public partial class GoodsAttrConfig : global::ProtoBuf.IExtensible
    {
        public GoodsAttrConfig() { }

        private uint _id;
        /// <summary>
        /// An id of 0, its DefaultValue, is left off the wire; an id of 7 is written as the bytes
        /// 08 07.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// Starts as the empty string, matching its DefaultValue, so a row without a name reads
        /// back as empty.
        /// </summary>
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
