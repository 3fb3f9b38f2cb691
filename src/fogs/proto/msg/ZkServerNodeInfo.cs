/*
 * Declares one protobuf-net message describing a server node: an ip string, a port, a server id
 * and a NodeStateTypes state. Unset scalars and an empty ip are left off the wire, and the
 * extension store keeps undeclared fields across a decode and re-encode.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
    [Serializable, ProtoContract(Name="ZkServerNodeInfo")]
    public class ZkServerNodeInfo : IExtensible
    {
        [ProtoMember(1, IsRequired = false, Name="ip", DataFormat=DataFormat.Default), DefaultValue("")]
        public string ip
        {
            get { return this._ip;}
            set { this._ip = value; }
        }
        private string _ip = string.Empty;   
       
        [ProtoMember(2, IsRequired = false, Name="port", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint port
        {
            get { return this._port;}
            set { this._port = value; }
        }
        private uint _port;   
       
        [ProtoMember(3, IsRequired = false, Name="server_id", DataFormat=DataFormat.TwosComplement), DefaultValue(0L)]
        public uint server_id
        {
            get { return this._server_id;}
            set { this._server_id = value; }
        }
        private uint _server_id;   
       
        /// <summary>
        /// The state defaults to NODE_STATE_SERVICES in both the attribute and the field
        /// initialiser; keeping the two equal means a node in that state writes no tag 4, and a
        /// reader that finds no tag 4 lands on the same value.
        /// </summary>
        [ProtoMember(4, IsRequired = false, Name="state", DataFormat=DataFormat.TwosComplement), DefaultValue(NodeStateTypes.NODE_STATE_SERVICES)]
        public NodeStateTypes state
        {
            get { return this._state;}
            set { this._state = value; }
        }
        private NodeStateTypes _state = NodeStateTypes.NODE_STATE_SERVICES;   
        private IExtension extensionObject;
        
        IExtension IExtensible.GetExtensionObject(bool createIfMissing)
        {
            return Extensible.GetExtensionObject(ref extensionObject, createIfMissing);
        }
    }
}
