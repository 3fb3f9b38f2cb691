/*
 * Holds one record of eight optional fields, six unsigned integers and two strings, that
 * protobuf-net reads and writes by the tag numbers in the ProtoMember attributes. Each property is
 * a plain getter and setter over a private field, so the class does no validation or parsing of
 * its own. Fields whose tags this contract does not declare are kept in the extension object, so
 * they survive a read followed by a re-write.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DrillAddClassConfig")]
    public partial class DrillAddClassConfig : global::ProtoBuf.IExtensible
    {
        /// <summary>
        /// protobuf-net needs this parameterless constructor to create an instance before it fills
        /// fields from the stream; any field absent from the stream keeps its initializer.
        /// </summary>
        public DrillAddClassConfig() { }

        private uint _vocation;
        /// <summary>
        /// Tag 1 with the varint wire type gives the key byte 0x08, so a value of 300 is written as
        /// 08 AC 02. Zero is not written at all because it equals the declared default, so a zero
        /// and a missing field read back the same.
        /// </summary>
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint vocation
        {
            get { return _vocation; }
            set { _vocation = value; }
        }
        private uint _class_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"class_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint class_id
        {
            get { return _class_id; }
            set { _class_id = value; }
        }
        private uint _needpoint;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"needpoint", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint needpoint
        {
            get { return _needpoint; }
            set { _needpoint = value; }
        }
        private uint _addvalue;
        [global::ProtoBuf.ProtoMember(4, IsRequired = false, Name = @"addvalue", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint addvalue
        {
            get { return _addvalue; }
            set { _addvalue = value; }
        }
        private uint _scale;
        [global::ProtoBuf.ProtoMember(5, IsRequired = false, Name = @"scale", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint scale
        {
            get { return _scale; }
            set { _scale = value; }
        }
        private uint _add_class_point;
        [global::ProtoBuf.ProtoMember(6, IsRequired = false, Name = @"add_class_point", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint add_class_point
        {
            get { return _add_class_point; }
            set { _add_class_point = value; }
        }
        /// <summary>
        /// Starts as the empty string rather than null, so reading a message without tag 7 still
        /// yields "" from the getter.
        /// </summary>
        private string _items = string.Empty;
        [global::ProtoBuf.ProtoMember(7, IsRequired = false, Name = @"items", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string items
        {
            get { return _items; }
            set { _items = value; }
        }
        private string _awards = string.Empty;
        [global::ProtoBuf.ProtoMember(8, IsRequired = false, Name = @"awards", DataFormat = global::ProtoBuf.DataFormat.Default)]
        [global::System.ComponentModel.DefaultValueAttribute("")]
        public string awards
        {
            get { return _awards; }
            set { _awards = value; }
        }
        /// <summary>
        /// Created lazily by the library call below, only when it is asked with createIfMissing
        /// true; otherwise it stays null.
        /// </summary>
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
