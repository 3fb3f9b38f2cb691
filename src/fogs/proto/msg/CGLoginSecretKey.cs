/*
 * Declares protobuf-net messages for asking for a secret key by account and server id, for the
 * reply with the account id, a result code and a numeric key, and for a notice giving a server id
 * and type. Every field is optional, and each backing field starts at the same empty-string or 0
 * default as its attribute, so an unset field is left off the wire and an absent one decodes to
 * that default.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="GatewaySecretKeyReq")]
    public class GatewaySecretKeyReq : IExtensible
    {
        /// <summary>
        /// DataFormat.Default writes a string as length-prefixed UTF-8; starting the field at
        /// string.Empty, which matches DefaultValue(""), means an untouched instance writes no
        /// bytes for tag 1.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="account_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string account_id
        {
            get { return this._account_id;}
            set { this._account_id = value; }
        }
        private string _account_id = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="server_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint server_id
        {
            get { return this._server_id;}
            set { this._server_id = value; }
        }
        private uint _server_id;   
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="GatewaySecretKeyResp")]
    public class GatewaySecretKeyResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="account_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string account_id
        {
            get { return this._account_id;}
            set { this._account_id = value; }
        }
        private string _account_id = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// The key is a plain varint, so a key of 300 takes two bytes (0xAC 0x02) and the largest
        /// uint takes five; a key of 0 is not written, so it looks the same as no key.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="secret_key", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint secret_key
        {
            get { return this._secret_key;}
            set { this._secret_key = value; }
        }
        private uint _secret_key;   
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Tags 1 and 2 are the fixed part of the contract: renaming the properties is harmless, but
    /// renumbering them breaks decoding by peers built against the old numbers.
    /// </summary>
    [Serializable, ProtoContract(Name="NotifyServerOnline")]
    public class NotifyServerOnline : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="server_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint server_id
        {
            get { return this._server_id;}
            set { this._server_id = value; }
        }
        private uint _server_id;   
       
        [ProtoMember(2, IsRequired = false, Name="server_type", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint server_type
        {
            get { return this._server_type;}
            set { this._server_type = value; }
        }
        private uint _server_type; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
