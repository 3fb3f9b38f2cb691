/*
 * Carries one record of eleven optional fields, five unsigned integers and six strings, that
 * protobuf-net maps to tags 1 to 11 without any conversion or checks. start_time, end_time and
 * range are held as raw strings, and this class does no parsing into dates or bounds, so malformed
 * text is stored as is. The two price fields are plain uint values with no relation enforced here,
 * so current_price may exceed original_price. Tags not declared here go to the extension object
 * and are written back on serialization.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RechargeActivitiesConfig")]
    public partial class RechargeActivitiesConfig : global::ProtoBuf.IExtensible
    {
        public RechargeActivitiesConfig() { }

        private uint _id;
        /// <summary>
        /// The tag number, not the property name, identifies the field on the wire. A property can
        /// therefore be renamed, but changing 1 breaks reading of data already written with it.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private string _name = string.Empty;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"name", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string name
        {
            get { return _name; }
            set { _name = value; }
        }
        private string _des = string.Empty;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"des", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string des
        {
            get { return _des; }
            set { _des = value; }
        }
        /// <summary>
        /// Defaults to "" so an absent tag reads back as an empty string. Because the DefaultValue
        /// is also "", an empty string is not written.
        /// </summary>
        private string _start_time = string.Empty;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"start_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string start_time
        {
            get { return _start_time; }
            set { _start_time = value; }
        }
        private string _end_time = string.Empty;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"end_time", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string end_time
        {
            get { return _end_time; }
            set { _end_time = value; }
        }
        private uint _condition;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"condition", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint condition
        {
            get { return _condition; }
            set { _condition = value; }
        }
        private string _range = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"range", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string range
        {
            get { return _range; }
            set { _range = value; }
        }
        private uint _original_price;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"original_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint original_price
        {
            get { return _original_price; }
            set { _original_price = value; }
        }
        /// <summary>
        /// Tag 9 with the varint wire type uses the key 0x48, so a price of 1000 is written as 48
        /// E8 07.
        /// </summary>
        private uint _current_price;
        [global::ProtoBuf.ProtoMember(9, IsRequired = false, Name = @"current_price", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint current_price
        {
            get { return _current_price; }
            set { _current_price = value; }
        }
        private string _ios_pid = string.Empty;
        /// <summary>
        /// This is a length-delimited field with the key 0x52, that is (10 &lt;&lt; 3) | 2. The
        /// string is written as UTF-8 bytes after a varint length.
        /// </summary>
        [global::ProtoBuf.ProtoMember(10, IsRequired = false, Name = @"ios_pid", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string ios_pid
        {
            get { return _ios_pid; }
            set { _ios_pid = value; }
        }
        private uint _attachment;
        [global::ProtoBuf.ProtoMember(11, IsRequired = false, Name = @"attachment", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint attachment
        {
            get { return _attachment; }
            set { _attachment = value; }
        }
        /// <summary>
        /// Stays null until the library requests it with createIfMissing true, for example when it
        /// meets a tag this class does not declare.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
