/*
 * Declares protobuf-net messages for a shooting round: a start request with one diffictly value, a
 * reply with a result and a session id string, and an end message that carries a session id with
 * main_role_side and the home and away scores. All fields are optional with 0 or empty-string
 * defaults that are left out when encoding, and each class keeps undeclared fields in its
 * extension object.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="StartShoot")]
    public class StartShoot : IExtensible
    {
        /// <summary>
        /// Goes out as a varint under tag 1; a value of 0 is dropped, so the receiver reads 0 for a
        /// start request where it was never set.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="diffictly", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint diffictly
        {
            get { return this._diffictly;}
            set { this._diffictly = value; }
        }
        private uint _diffictly; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="StartShootResp")]
    public class StartShootResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// An empty session_id is the default and is not written, so a reply without a session
        /// decodes to string.Empty rather than null.
        /// </summary>
        [ProtoMember(2, IsRequired = false, Name="session_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string session_id
        {
            get { return this._session_id;}
            set { this._session_id = value; }
        }
        private string _session_id = string.Empty; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// The session id is tag 1 here but tag 2 in StartShootResp, so copy it by property when
    /// building this message from that reply.
    /// </summary>
    [Serializable, ProtoContract(Name="EndShoot")]
    public class EndShoot : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="session_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string session_id
        {
            get { return this._session_id;}
            set { this._session_id = value; }
        }
        private string _session_id = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="main_role_side", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint main_role_side
        {
            get { return this._main_role_side;}
            set { this._main_role_side = value; }
        }
        private uint _main_role_side;   
       
        /// <summary>
        /// The scores are unsigned, so a negative score cannot be expressed; a home score of 3 and
        /// an away score of 1 encode as 0x18 0x03 and 0x20 0x01, each a key byte for tags 3 and 4
        /// followed by the value.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="score_home", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint score_home
        {
            get { return this._score_home;}
            set { this._score_home = value; }
        }
        private uint _score_home;   
       
        [ProtoMember(4, IsRequired = false, Name="score_away", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint score_away
        {
            get { return this._score_away;}
            set { this._score_away = value; }
        }
        private uint _score_away; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      
    }
}
