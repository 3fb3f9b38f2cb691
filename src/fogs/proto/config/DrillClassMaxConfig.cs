/*
 * Describes a record of three unsigned integer fields and one repeated unsigned integer list,
 * mapped to protobuf tags 1 to 4 by protobuf-net. Tags this contract does not declare are kept in
 * the extension object.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"DrillClassMaxConfig")]
    public partial class DrillClassMaxConfig : global::ProtoBuf.IExtensible
    {
        public DrillClassMaxConfig() { }

        private uint _vocation;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"vocation", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint vocation
        {
            get { return _vocation; }
            set { _vocation = value; }
        }
        private uint _prop_id;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"prop_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint prop_id
        {
            get { return _prop_id; }
            set { _prop_id = value; }
        }
        private uint _prop_enabled;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"prop_enabled", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint prop_enabled
        {
            get { return _prop_enabled; }
            set { _prop_enabled = value; }
        }
        /// <summary>
        /// The list is readonly and has no setter, so protobuf-net fills it by adding elements to
        /// the existing instance. Deserializing into an object that already holds values appends to
        /// them instead of replacing them.
        /// </summary>
        private readonly global::System.Collections.Generic.List<uint> _prop_value = new global::System.Collections.Generic.List<uint>();
        /// <summary>
        /// IsPacked is not set, so each element is written as its own tag 4 entry: a list of 5 and
        /// 7 becomes 20 05 20 07. An empty list writes nothing.
        /// </summary>
        [global::ProtoBuf.ProtoMember(4, Name = @"prop_value", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        public global::System.Collections.Generic.List<uint> prop_value
        {
            get { return _prop_value; }
        }

        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
