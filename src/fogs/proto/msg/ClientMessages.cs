/*
 * Message types exchanged with the server and serialized by protobuf-net: a notice text for the
 * announcement bar, an analytics mark, a request for a watched-video reward with its answer, and
 * two enums. Each message implements IExtensible, so fields it doesn't declare are kept and
 * written back. Optional scalars left at their DefaultValue are not written, and a reader that
 * finds them absent gets the same default back.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace fogs.proto.msg
{
    /// <summary>
    /// A server notice for the announcement bar.
    /// </summary>
    [Serializable, ProtoContract(Name="NoticeToClient")]
    public class NoticeToClient : IExtensible
    {
        /// <summary>
        /// Field 1, written as a length-prefixed UTF-8 string. An empty content is not sent at all,
        /// and a missing one reads back as the empty string that _content starts with.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="content", DataFormat=DataFormat.Default), DefaultValue("")]
        public string content
        {
            get { return this._content;}
            set { this._content = value; }
        }
        private string _content = string.Empty;
        private IExtension extensionObject;

        /// <summary>
        /// protobuf-net calls this to store or fetch the fields the class doesn't declare; with
        /// createIfMissing false it can ask without making the object.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// An analytics mark from the server: which mark, and its value.
    /// </summary>
    [Serializable, ProtoContract(Name="UpdateAppsflyerInfo")]
    public class UpdateAppsflyerInfo : IExtensible
    {
        /// <summary>
        /// An unsigned varint: index 3 is the bytes 08 03, where the tag byte 08 is field 1 shifted
        /// left three with wire type 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="index", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint index
        {
            get { return this._index;}
            set { this._index = value; }
        }
        private uint _index;

        /// <summary>
        /// Field 2 has the tag byte 10; a value of 300 needs two varint bytes, AC 02, seven bits
        /// each with the low bits first.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="value", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint value
        {
            get { return this._value;}
            set { this._value = value; }
        }
        private uint _value;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Asks the reward for a watched video of a type.
    /// </summary>
    [Serializable, ProtoContract(Name="AlreadyWatchVideo")]
    public class AlreadyWatchVideo : IExtensible
    {
        /// <summary>
        /// A type of 0 is not sent, so the receiver cannot tell it from an absent type.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint type
        {
            get { return this._type;}
            set { this._type = value; }
        }
        private uint _type;
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// The reward answer: result 0 grants the awards, 1 means the day's limit is reached;
    /// viedo_info is the count of videos of that type watched today.
    /// </summary>
    [Serializable, ProtoContract(Name="AlreadyWatchVideoResp")]
    public class AlreadyWatchVideoResp : IExtensible
    {
        /// <summary>
        /// A result of 0, the granted case, is the default and so arrives as an absent field that
        /// reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;

        [ProtoMember(2, IsRequired = false, Name="type", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint type
        {
            get { return this._type;}
            set { this._type = value; }
        }
        private uint _type;

        /// <summary>
        /// Only the number 3 travels on the wire; the Name string is what a schema printed by
        /// protobuf-net shows.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="viedo_info", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint viedo_info
        {
            get { return this._viedo_info;}
            set { this._viedo_info = value; }
        }
        private uint _viedo_info;

        /// <summary>
        /// Repeated and getter-only: protobuf-net adds each decoded award to the list made at
        /// construction, so awards is never null after a read. Two awards come as two separate
        /// field-4 entries, each a length-prefixed KeyValueData.
        /// </summary>
        [ProtoMember(4, Name="awards", DataFormat=DataFormat.Default)]
        public List<KeyValueData> awards
        {
            get { return this._awards;}
        }
        private readonly List<KeyValueData> _awards = new List<KeyValueData>();
        private IExtension extensionObject;

        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// An enum travels as the varint of its number, so LT_ROOM is sent as 1.
    /// </summary>
    [ProtoContract(Name="LeagueType")]
    public enum LeagueType
    {
        [ProtoEnum(Name="LT_ROOM")]
        LT_ROOM = 1,
    }

    [ProtoContract(Name="MatchType")]
    public enum MatchType
    {
        [ProtoEnum(Name="MT_NORMAL")]
        MT_NORMAL = 1,
    }
}
