/*
 * Pairs a 64-bit acc_id with a 32-bit sub_score under protobuf tags 1 and 2, serialized by
 * protobuf-net.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"RollBackQualifyingConfig")]
    public partial class RollBackQualifyingConfig : global::ProtoBuf.IExtensible
    {
        public RollBackQualifyingConfig() { }

        /// <summary>
        /// acc_id is a ulong, so values above 4294967295 are kept. As a varint it takes up to ten
        /// bytes, and a value of zero is skipped because it equals the default.
        /// </summary>
        private ulong _acc_id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"acc_id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(ulong))]
        public ulong acc_id
        {
            get { return _acc_id; }
            set { _acc_id = value; }
        }
        /// <summary>
        /// sub_score is unsigned, so this message cannot carry a negative value.
        /// </summary>
        private uint _sub_score;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"sub_score", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint sub_score
        {
            get { return _sub_score; }
            set { _sub_score = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
