/*
 * Serializes a four-field record with protobuf-net: role_id and intimacy under uint tags, and
 * valid_day and deliver under string tags. Beyond these fields, the only state is the extension
 * object, which stores tags this contract does not declare.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RoleExchangeConfig")]
    public partial class RoleExchangeConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net requires this constructor; fields absent from the stream stay 0 or "".
        /// </summary>
        public RoleExchangeConfig() { }

        private uint _role_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"role_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint role_id
        {
            get { return _role_id; }
            set { _role_id = value; }
        }
        /// <summary>
        /// valid_day is text, so a value of 7 arrives as the string "7", and this class does no
        /// parsing or range check on it.
        /// </summary>
        private string _valid_day = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"valid_day", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string valid_day
        {
            get { return _valid_day; }
            set { _valid_day = value; }
        }
        private uint _intimacy;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"intimacy", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint intimacy
        {
            get { return _intimacy; }
            set { _intimacy = value; }
        }
        /// <summary>
        /// Starts empty rather than null, so callers reading a message without tag 4 can use the
        /// result without a null check.
        /// </summary>
        private string _deliver = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"deliver", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string deliver
        {
            get { return _deliver; }
            set { _deliver = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
