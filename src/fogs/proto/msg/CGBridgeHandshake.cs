/*
 * Declares three protobuf-net message contracts: an empty handshake request, a reply carrying a
 * numeric result, and a notice listing world ids added and removed. Each class keeps fields it
 * does not declare in a private extension object, so data from a newer peer survives a decode and
 * re-encode.
 */
using ProtoBuf;
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace fogs.proto.msg
{
    /// <summary>
    /// Has no members of its own, so a fresh instance encodes to zero bytes, and only extension
    /// data can add to it.
    /// </summary>
    [Serializable, ProtoContract(Name="BridgeHandshakeReq")]
    public class BridgeHandshakeReq : IExtensible
    {
      	private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="BridgeHandshakeResp")]
    public class BridgeHandshakeResp : IExtensible
    {
        /// <summary>
        /// Peers match on tag 1, not on the Name; because the default is 0, a result of 0 is not
        /// written and a missing field reads back as 0.
        /// </summary>
        [ProtoMember(1, IsRequired = false, Name="result", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint result
        {
            get { return this._result;}
            set { this._result = value; }
        }
        private uint _result; 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
    [Serializable, ProtoContract(Name="BridgeReachNotify")]
    public class BridgeReachNotify : IExtensible
    {
        /// <summary>
        /// Both lists are repeated varint fields, written as one tagged element per entry because
        /// IsPacked is not set; an empty list writes nothing.
        /// </summary>
        [ProtoMember(1, Name="new_world_ids", DataFormat=DataFormat.TwosComplement)]
        public List<uint> new_world_ids
        {
            get { return this._new_world_ids;}
        }
        private readonly List<uint> _new_world_ids = new List<uint>();
               
        [ProtoMember(2, Name="del_world_ids", DataFormat=DataFormat.TwosComplement)]
        public List<uint> del_world_ids
        {
            get { return this._del_world_ids;}
        }
        private readonly List<uint> _del_world_ids = new List<uint>(); 
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
      
    }
}
