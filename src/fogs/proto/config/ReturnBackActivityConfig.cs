/*
 * Holds four optional fields, three unsigned integers and the string award_id, that protobuf-net
 * reads and writes by tags 1 to 4. Any other tags are kept in the extension object.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReturnBackActivityConfig")]
    public partial class ReturnBackActivityConfig : global::ProtoBuf.IExtensible
    {
        public ReturnBackActivityConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        /// <summary>
        /// condition_id and condition_value are separate tags, and no link between them is enforced
        /// here. A record written with condition_value 0 omits tag 3 entirely, so a reader simply
        /// sees the default 0.
        /// </summary>
        private uint _condition_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"condition_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint condition_id
        {
            get { return _condition_id; }
            set { _condition_id = value; }
        }
        private uint _condition_value;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"condition_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint condition_value
        {
            get { return _condition_value; }
            set { _condition_value = value; }
        }
        /// <summary>
        /// award_id is a string, so an id such as 12 travels as the text "12" (bytes 22 02 31 32)
        /// rather than as a varint.
        /// </summary>
        private string _award_id = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"award_id", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string award_id
        {
            get { return _award_id; }
            set { _award_id = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
