/*
 * Declares protobuf-net requests, replies and notices that carry a code string, open and account
 * id strings, a numeric id, a count, and lists of KeyValueData, TaskItem or FriendInfo entries.
 * Replies put a uint result at tag 1 and, where present, a repeated KeyValueData awards list at
 * tag 2. Scalar fields are optional with zero or empty-string defaults that are not written, while
 * list fields are get-only and created with the object, so decoding fills them in place. Each
 * class holds an extension object that keeps any fields it does not declare.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace fogs.proto.msg
{
    /// <summary>
    /// Carries one string under tag 1; an empty code is the default and is therefore left out when
    /// encoding.
    /// </summary>
    [Serializable, ProtoContract(Name="ConfirmBackReq")]
    public class ConfirmBackReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="code", DataFormat=DataFormat.Default), DefaultValue("")]
        public string code
        {
            get { return this._code;}
            set { this._code = value; }
        }
        private string _code = string.Empty; 
        private IExtension extensionObject;
        
        /// <summary>
        /// Implementing IExtensible explicitly keeps GetExtensionObject off the public surface;
        /// Extensible.GetExtensionObject creates the store on first use when createIfMissing is
        /// true and otherwise may hand back null.
        /// </summary>
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    
    [Serializable, ProtoContract(Name="ConfirmBackResp")]
    public class ConfirmBackResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// The property has no setter and the field is readonly, so the same List instance lives as
        /// long as the message; decoding into an existing message appends to it rather than
        /// replacing it, so clear it before reusing the object.
        /// </summary>
        [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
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
    /// Here open_id is tag 1 and acc_id tag 2, while CallbackFriendResp puts them at 2 and 3 behind
    /// result, so bytes of one class do not decode into the other even though the ids share names.
    /// </summary>
    [Serializable, ProtoContract(Name="CallbackFriendReq")]
    public class CallbackFriendReq : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="open_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string open_id
        {
            get { return this._open_id;}
            set { this._open_id = value; }
        }
        private string _open_id = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="acc_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string acc_id
        {
            get { return this._acc_id;}
            set { this._acc_id = value; }
        }
        private string _acc_id = string.Empty; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="CallbackFriendResp")]
    public class CallbackFriendResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        [ProtoMember(2, IsRequired = false, Name="open_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string open_id
        {
            get { return this._open_id;}
            set { this._open_id = value; }
        }
        private string _open_id = string.Empty;   
       
        [ProtoMember(3, IsRequired = false, Name="acc_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string acc_id
        {
            get { return this._acc_id;}
            set { this._acc_id = value; }
        }
        private string _acc_id = string.Empty; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Like the other field-less requests, an instance serialises to an empty payload unless
    /// extension data has been attached.
    /// </summary>
    [Serializable, ProtoContract(Name="GetReturnBackAwardReq")]
    public class GetReturnBackAwardReq : IExtensible
    {
      	private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="GetReturnBackAwardResp")]
    public class GetReturnBackAwardResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// Each KeyValueData entry is written as its own length-delimited sub-message under tag 2,
        /// so an empty list adds no bytes.
        /// </summary>
        [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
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
    [Serializable, ProtoContract(Name="GetBackAccumAwardReq")]
    public class GetBackAccumAwardReq : IExtensible
    {
        /// <summary>
        /// The id travels as a varint under tag 1; an id of 0 is not written, so it cannot be told
        /// apart from a request with no id.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint id
        {
            get { return this._id;}
            set { this._id = value; }
        }
        private uint _id; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="GetBackAccumAwardResp")]
    public class GetBackAccumAwardResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// Shares the result-then-awards layout of GetReturnBackAwardResp and ConfirmBackResp, so
        /// the same handling of tags 1 and 2 works for all three.
        /// </summary>
        [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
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
    [Serializable, ProtoContract(Name="UpdateBackAccumAwardInfo")]
    public class UpdateBackAccumAwardInfo : IExtensible
    {
        /// <summary>
        /// The message holds nothing but this repeated TaskItem list, so an update with no items
        /// encodes to zero bytes.
        /// </summary>
        [ProtoMember(1, Name="infos", DataFormat=DataFormat.Default)]
        public List<TaskItem> infos
        {
            get { return this._infos;}
        }
        
        private readonly List<TaskItem> _infos = new List<TaskItem>();  
        
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="UpdateCallFriendInfo")]
    public class UpdateCallFriendInfo : IExtensible
    {
        /// <summary>
        /// num is a separate field; nothing in this class ties it to infos.Count, so the two can
        /// differ.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="num", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint num
        {
            get { return this._num;}
            set { this._num = value; }
        }
        private uint _num;   
       
        /// <summary>
        /// Repeated FriendInfo sub-messages under tag 2, kept in the order they were read.
        /// </summary>
        [ProtoMember(2, Name="infos", DataFormat=DataFormat.Default)]
        public List<FriendInfo> infos
        {
            get { return this._infos;}
        }
        private readonly List<FriendInfo> _infos = new List<FriendInfo>(); 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Here acc_id is tag 1 and open_id tag 2, the reverse of CallbackFriendReq, so code filling
    /// one from the other must copy by property, not by position.
    /// </summary>
    [Serializable, ProtoContract(Name="AddSuccessBackInfo")]
    public class AddSuccessBackInfo : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="acc_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string acc_id
        {
            get { return this._acc_id;}
            set { this._acc_id = value; }
        }
        private string _acc_id = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="open_id", DataFormat=DataFormat.Default), DefaultValue("")]
        public string open_id
        {
            get { return this._open_id;}
            set { this._open_id = value; }
        }
        private string _open_id = string.Empty; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
