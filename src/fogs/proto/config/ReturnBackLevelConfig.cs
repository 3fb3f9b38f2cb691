/*
 * Represents a record of three unsigned integers, id, start and end, serialized by protobuf-net
 * under tags 1 to 3. No check ties start to end, so a start greater than end is stored and
 * round-tripped exactly as given.
 */
namespace fogs.proto.config
{

    [global::System.Serializable, global::ProtoBuf.ProtoContract(Name = @"ReturnBackLevelConfig")]
    public partial class ReturnBackLevelConfig : global::ProtoBuf.IExtensible
    {
        public ReturnBackLevelConfig() { }

        private uint _id;
        [global::ProtoBuf.ProtoMember(1, IsRequired = false, Name = @"id", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint id
        {
            get { return _id; }
            set { _id = value; }
        }
        private uint _start;
        [global::ProtoBuf.ProtoMember(2, IsRequired = false, Name = @"start", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint start
        {
            get { return _start; }
            set { _start = value; }
        }
        /// <summary>
        /// end defaults to 0 and is omitted when it is 0. A record written with start 5 and end 0
        /// reads back with end 0, exactly as if tag 3 had never been set.
        /// </summary>
        private uint _end;
        [global::ProtoBuf.ProtoMember(3, IsRequired = false, Name = @"end", DataFormat = global::ProtoBuf.DataFormat.TwosComplement)]
        [global::System.ComponentModel.DefaultValueAttribute(default(uint))]
        public uint end
        {
            get { return _end; }
            set { _end = value; }
        }
        private global::ProtoBuf.IExtension extensionObject;
        global::ProtoBuf.IExtension global::ProtoBuf.IExtensible.GetExtensionObject(bool createIfMissing)
            => global::ProtoBuf.Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
    }

}
