/*
 * Declares protobuf-net messages for sharing: a completion notice and its reply, each with a share
 * id and role id, a callback request and reply with a result and a times count, and an award claim
 * whose reply adds a KeyValueData awards list plus share and award counters. All scalars are uint
 * varints with a default of 0 that are left off the wire when 0, so a zero counter and a missing
 * one decode the same way. The two request types without fields encode to an empty payload.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace fogs.proto.msg
{
    /// <summary>
    /// ShareComplete and ShareCompleteResp use the same tags and types, so bytes produced from one
    /// decode into the other with the same share_id and role_id.
    /// </summary>
    [Serializable, ProtoContract(Name="ShareComplete")]
    public class ShareComplete : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="share_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint share_id
        {
            get { return this._share_id;}
            set { this._share_id = value; }
        }
        private uint _share_id;   
       
        [ProtoMember(2, IsRequired = false, Name="role_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint role_id
        {
            get { return this._role_id;}
            set { this._role_id = value; }
        }
        private uint _role_id;   
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="ShareCompleteResp")]
    public class ShareCompleteResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="share_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint share_id
        {
            get { return this._share_id;}
            set { this._share_id = value; }
        }
        private uint _share_id;   
       
        [ProtoMember(2, IsRequired = false, Name="role_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint role_id
        {
            get { return this._role_id;}
            set { this._role_id = value; }
        }
        private uint _role_id; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="ShareCallBackReq")]
    public class ShareCallBackReq : IExtensible
    {
      	private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// Tag 2 means a times count here but the awards list in GetShareCallBackAwardResp, so the two
    /// replies must not be mixed up when decoding.
    /// </summary>
    [Serializable, ProtoContract(Name="ShareCallBackResp")]
    public class ShareCallBackResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        [ProtoMember(2, IsRequired = false, Name="times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint times
        {
            get { return this._times;}
            set { this._times = value; }
        }
        private uint _times; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    /// <summary>
    /// An empty request: its whole content is the extension store, which is created only when asked
    /// for with createIfMissing true.
    /// </summary>
    [Serializable, ProtoContract(Name="GetShareCallBackAwardReq")]
    public class GetShareCallBackAwardReq : IExtensible
    {
      	private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="GetShareCallBackAwardResp")]
    public class GetShareCallBackAwardResp : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result;   
       
        /// <summary>
        /// Awards come under tag 2 as length-delimited sub-messages; a reply with a result but no
        /// awards still has an empty, non-null list.
        /// </summary>
        [ProtoMember(2, Name="awards", DataFormat=DataFormat.Default)]
        public List<KeyValueData> awards
        {
            get { return this._awards;}
        }
        private readonly List<KeyValueData> _awards = new List<KeyValueData>();
               
        /// <summary>
        /// share_times and award_times are independent fields; nothing here checks one against the
        /// other, so a reply can carry any pair of values.
        /// </summary>
        [ProtoMember(3, IsRequired = false, Name="share_times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint share_times
        {
            get { return this._share_times;}
            set { this._share_times = value; }
        }
        private uint _share_times;   
       
        [ProtoMember(4, IsRequired = false, Name="award_times", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint award_times
        {
            get { return this._award_times;}
            set { this._award_times = value; }
        }
        private uint _award_times; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      
    }
}
