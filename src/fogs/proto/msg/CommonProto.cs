/*
 * Shared protobuf-net types: KeyValueData, the id and count pair used in award lists, a few enums,
 * and message classes that declare no fields. Those classes still implement IExtensible, so every
 * field they read goes into the extension object and is written back when serializing. Code can
 * pass such a message on without knowing its layout.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
    /// <summary>
    /// An id and a count, as awards and goods lists carry them.
    /// </summary>
    [Serializable, ProtoContract(Name="KeyValueData")]
    public class KeyValueData : IExtensible
    {
        /// <summary>
        /// Both fields are optional varints left off at 0; the pair id 5, value 3 encodes as 08 05
        /// 10 03, four bytes.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint id
        {
            get { return this._id;}
            set { this._id = value; }
        }
        private uint _id;

        /// <summary>
        /// With a value of 0 only the id is written, so id 5, value 0 is just 08 05.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="value", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint value
        {
            get { return this._value;}
            set { this._value = value; }
        }
        private uint _value;
        private IExtension extensionObject;

        /// <summary>
        /// Made lazily: the object is created only when protobuf-net asks with createIfMissing
        /// true, as when a read finds fields the class doesn't declare.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }

    /// <summary>
    /// Declares no values, so a SignType can only come from a cast such as (SignType)1.
    /// </summary>
    [ProtoContract(Name="SignType")]
    public enum SignType
    {
    }

    /// <summary>
    /// Values start at 1, so default(SignAwardType) is 0 and names no member; NodeStateTypes below
    /// is the same.
    /// </summary>
    [ProtoContract(Name="SignAwardType")]
    public enum SignAwardType
    {
        [ProtoEnum(Name="SAT_DAY")]
        SAT_DAY = 1,
    }

    [ProtoContract(Name="NodeStateTypes")]
    public enum NodeStateTypes
    {
        [ProtoEnum(Name="NODE_STATE_SERVICES")]
        NODE_STATE_SERVICES = 1,
    }

    /// <summary>
    /// No fields of its own: reading one stores every field in the extension object, and
    /// serializing it emits them again unchanged.
    /// </summary>
    [Serializable, ProtoContract(Name="TaskConditionMain")]
    public class TaskConditionMain : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="GameData")]
    public class GameData : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="RoleShow")]
    public class RoleShow : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="RoleInfo")]
    public class RoleInfo : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="IconInfo")]
    public class IconInfo : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="DataInfo")]
    public class DataInfo : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="TaskItem")]
    public class TaskItem : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }

    [Serializable, ProtoContract(Name="FriendInfo")]
    public class FriendInfo : IExtensible
    {
        private IExtension extensionObject;
        IExtension IExtensible.GetExtensionObject(bool createIfMissing) { return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
    }
}
