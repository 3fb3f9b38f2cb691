/*
 * Declares SecurityEndGame, a protobuf-net message that records a finished round as a flat set of
 * 308 optional fields. It carries identity and client strings, platform numbers, three role blocks
 * of uint attributes, graffiti and fashion attribute pairs, results, per-action counters and
 * maxima, and text lists. Each property wraps a private field whose initializer equals its
 * [DefaultValue], so a member left at 0 or "" is not written and reads back unchanged. Callers
 * fill an instance and pass it to the protobuf-net serializer, and the reader gets a fresh
 * instance with absent fields at their defaults. Field numbers, not names, identify data on the
 * wire.
 */
using ProtoBuf;
using System;
using System.ComponentModel;

namespace fogs.proto.msg
{
	/// <summary>
	/// The contract name is used when protobuf-net produces a .proto schema for this type. The
	/// binary stream itself carries no type name, only field numbers and wire types, so both ends
	/// must already agree that a given byte stream holds a SecurityEndGame before they deserialize
	/// it. [Serializable] opts the type into the runtime's own formatters and has no bearing on the
	/// protobuf encoding below.
	/// </summary>
	[Serializable, ProtoContract(Name=@"SecurityEndGame")]
	public class SecurityEndGame : IExtensible
	{
		/// <summary>
		/// The serializer needs this parameterless constructor to build an incoming message. The
		/// field initializers run as part of it, so every string starts as "" and every number as 0
		/// before any wire data is applied. A field that is absent from the stream therefore keeps
		/// that starting value rather than being left null.
		/// </summary>
		public SecurityEndGame() {}
		
		/// <summary>
		/// Every member in the class has this same shape: a private backing field, an initializer,
		/// a matching [DefaultValue] and a property with a plain getter and setter. The initializer
		/// and the DefaultValue must stay equal. If they differed, a value equal to the
		/// DefaultValue would be skipped on write, the reader would keep the different initializer,
		/// and a round-trip would silently change the value.
		/// </summary>
		private string _gamesvrid = "";
		/// <summary>
		/// Field 1 with DataFormat.Default is a length-delimited string. Its key byte is (1
		/// &lt;&lt; 3) | 2 = 0x0A, followed by a varint byte count and then the UTF-8 bytes, so
		/// "abc" is written as 0A 03 61 62 63. Because IsRequired is false and the default is "",
		/// an empty gamesvrid produces no bytes at all.
		/// </summary>
		[ProtoMember(1, IsRequired = false, Name=@"gamesvrid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string gamesvrid
		{
			get { return _gamesvrid; }
			// The setter stores whatever it is given, null included, and does no trimming or
			// validation. protobuf-net writes nothing for a null string, so the receiving instance
			// keeps its "" initializer; null on the sending side arrives as "". Nothing in the
			// class locks, so one instance being set and serialized from two threads at once can
			// be written with a mix of old and new values.
			set { _gamesvrid = value; }
		}
		
		/// <summary>
		/// The event time is carried as text, not as a DateTime. The class never parses or checks
		/// it, so the format is whatever the code that sets it chooses, and an unparseable string
		/// serializes exactly as well as a valid one. A reader that needs a time value must parse
		/// it itself and handle failure.
		/// </summary>
		private string _dteventtime = "";
		/// <summary>
		/// The key for field 2 as a string is (2 &lt;&lt; 3) | 2 = 0x12. Every field numbered 1 to
		/// 15 fits its key in a single byte, so the first fifteen members cost one key byte each,
		/// plus a length prefix for the strings.
		/// </summary>
		[ProtoMember(2, IsRequired = false, Name=@"dteventtime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string dteventtime
		{
			get { return _dteventtime; }
			// Like all scalar fields here, dteventtime is single-valued. If a stream contains
			// field 2 twice, protobuf rules make the later occurrence win, so the member ends up
			// holding the last value read and the earlier one is lost without an error.
			set { _dteventtime = value; }
		}
		
		private string _gameappid = "";
		/// <summary>
		/// protobuf-net writes the members in ascending field-number order. A reader, however,
		/// accepts the fields in any order, so a peer that emits gameappid before gamesvrid is
		/// still read correctly. Field order inside the class has no effect on the wire; only the
		/// number in ProtoMember does.
		/// </summary>
		[ProtoMember(3, IsRequired = false, Name=@"gameappid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string gameappid
		{
			get { return _gameappid; }
			set { _gameappid = value; }
		}
		
		/// <summary>
		/// openid is set independently of every other member; assigning it touches no other field.
		/// The class performs no cross-field checks, so a message can be serialized with openid
		/// filled and all identity numbers left at 0, or the reverse.
		/// </summary>
		private string _openid = "";
		[ProtoMember(4, IsRequired = false, Name=@"openid", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string openid
		{
			get { return _openid; }
			set { _openid = value; }
		}
		
		/// <summary>
		/// This is the first numeric member. DataFormat.TwosComplement on a uint is the plain
		/// varint encoding: the key is (5 &lt;&lt; 3) | 0 = 0x28, then the value in seven-bit
		/// groups, low group first, with the high bit set on every byte but the last. Thus 1 is
		/// written 28 01, 300 is written 28 AC 02, and 0 is not written because it equals the
		/// DefaultValue.
		/// </summary>
		private uint _platid = default(uint);
		[ProtoMember(5, IsRequired = false, Name=@"platid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint platid
		{
			get { return _platid; }
			set { _platid = value; }
		}
		
		private uint _areaid = default(uint);
		/// <summary>
		/// Varint length depends on the value, not the declared type. Values 0 to 127 take one
		/// byte, 128 to 16383 take two, 16384 to 2097151 take three, and uint.MaxValue takes five.
		/// Small codes in areaid and zoneid therefore cost two bytes per field including the key.
		/// </summary>
		[ProtoMember(6, IsRequired = false, Name=@"areaid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint areaid
		{
			get { return _areaid; }
			set { _areaid = value; }
		}
		
		private uint _zoneid = default(uint);
		[ProtoMember(7, IsRequired = false, Name=@"zoneid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint zoneid
		{
			get { return _zoneid; }
			set { _zoneid = value; }
		}
		
		/// <summary>
		/// battleid, like every uint member, has no negative range. A caller storing a signed
		/// number must cast it; a cast of -1 becomes 4294967295, which is written as the full
		/// five-byte varint FF FF FF FF 0F after the key 0x40.
		/// </summary>
		private uint _battleid = default(uint);
		[ProtoMember(8, IsRequired = false, Name=@"battleid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint battleid
		{
			get { return _battleid; }
			set { _battleid = value; }
		}
		
		/// <summary>
		/// clientendtime is another time kept as plain text; its key is (9 &lt;&lt; 3) | 2 = 0x4A.
		/// Nothing here relates it to dteventtime, and no ordering between the two times is
		/// enforced.
		/// </summary>
		private string _clientendtime = "";
		[ProtoMember(9, IsRequired = false, Name=@"clientendtime", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string clientendtime
		{
			get { return _clientendtime; }
			set { _clientendtime = value; }
		}
		
		/// <summary>
		/// clientversion is stored and sent as given. Comparing versions, or rejecting an empty
		/// one, is left to whatever reads the message, because an empty clientversion is simply
		/// omitted and reads back as "".
		/// </summary>
		private string _clientversion = "";
		[ProtoMember(10, IsRequired = false, Name=@"clientversion", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string clientversion
		{
			get { return _clientversion; }
			set { _clientversion = value; }
		}
		
		/// <summary>
		/// userip is free text with key (11 &lt;&lt; 3) | 2 = 0x5A. No address parsing or format
		/// check happens in this class, so any string the caller assigns is written as its UTF-8
		/// bytes.
		/// </summary>
		private string _userip = "";
		[ProtoMember(11, IsRequired = false, Name=@"userip", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string userip
		{
			get { return _userip; }
			set { _userip = value; }
		}
		
		/// <summary>
		/// result is a bare uint with 0 as its default. A sender that sets it to 0 emits no field
		/// 12, and the reader cannot tell that apart from a sender that never assigned it. Any
		/// meaning attached to 0 must therefore hold for both cases.
		/// </summary>
		private uint _result = default(uint);
		[ProtoMember(12, IsRequired = false, Name=@"result", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint result
		{
			get { return _result; }
			set { _result = value; }
		}
		
		/// <summary>
		/// equipmenttype is a string rather than a number, so the receiver gets it as text and must
		/// do any mapping to codes itself. An empty value is dropped from the stream like every
		/// other empty string here.
		/// </summary>
		private string _equipmenttype = "";
		[ProtoMember(13, IsRequired = false, Name=@"equipmenttype", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string equipmenttype
		{
			get { return _equipmenttype; }
			set { _equipmenttype = value; }
		}
		
		/// <summary>
		/// svrroundid is the only ulong member. It uses the same varint form with key (14 &lt;&lt;
		/// 3) | 0 = 0x70 but can run to ten bytes: values up to 2^35 - 1 fit in five bytes, and
		/// ulong.MaxValue needs all ten. Its storage is 64 bits wide, unlike every other numeric
		/// field in the class.
		/// </summary>
		private ulong _svrroundid = default(ulong);
		[ProtoMember(14, IsRequired = false, Name=@"svrroundid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((ulong)0)]
		public ulong svrroundid
		{
			get { return _svrroundid; }
			set { _svrroundid = value; }
		}
		
		/// <summary>
		/// Field 15 is the highest number whose key still fits in one byte: (15 &lt;&lt; 3) | 0 =
		/// 120 = 0x78. Every member after this one carries a longer key.
		/// </summary>
		private uint _roundmapid = default(uint);
		[ProtoMember(15, IsRequired = false, Name=@"roundmapid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundmapid
		{
			get { return _roundmapid; }
			set { _roundmapid = value; }
		}
		
		/// <summary>
		/// From field 16 on, every key takes two bytes: (16 &lt;&lt; 3) | 0 = 128, which as a
		/// varint is 80 01. This holds up to field 2047, so every member from here to 308 pays one
		/// extra byte for each field that is actually written. Unwritten defaults still cost
		/// nothing.
		/// </summary>
		private uint _roundgametype = default(uint);
		[ProtoMember(16, IsRequired = false, Name=@"roundgametype", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundgametype
		{
			get { return _roundgametype; }
			set { _roundgametype = value; }
		}
		
		private uint _subroundgametype = default(uint);
		[ProtoMember(17, IsRequired = false, Name=@"subroundgametype", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint subroundgametype
		{
			get { return _subroundgametype; }
			set { _subroundgametype = value; }
		}
		
		/// <summary>
		/// roundplayerlevel sits outside the three role blocks that start at field 19. It is a
		/// single value for the message, and nothing ties it to any attribute inside those blocks.
		/// </summary>
		private uint _roundplayerlevel = default(uint);
		[ProtoMember(18, IsRequired = false, Name=@"roundplayerlevel", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlevel
		{
			get { return _roundplayerlevel; }
			set { _roundplayerlevel = value; }
		}
		
		/// <summary>
		/// Fields 19 to 55 form the first role block: a type and an id, nine baseattr values (21 to
		/// 29), ten combatattr values (30 to 39), ten additionattr values (40 to 49), four skill
		/// ids (50 to 53), then the talent buff id and talent skill id (54, 55). Unlike the second
		/// and third blocks, this one has no specialattr fields. For that reason a fixed offset
		/// maps its members onto the other blocks only up to additionattr10.
		/// </summary>
		private uint _roundroletype = default(uint);
		[ProtoMember(19, IsRequired = false, Name=@"roundroletype", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroletype
		{
			get { return _roundroletype; }
			set { _roundroletype = value; }
		}
		
		/// <summary>
		/// Field 20 as a varint has key (20 &lt;&lt; 3) | 0 = 160, written A0 01. So a roundroleid
		/// of 5 costs three bytes on the wire: A0 01 05.
		/// </summary>
		private uint _roundroleid = default(uint);
		[ProtoMember(20, IsRequired = false, Name=@"roundroleid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleid
		{
			get { return _roundroleid; }
			set { _roundroleid = value; }
		}
		
		/// <summary>
		/// In this block, baseattrN is field 20 + N, so baseattr1 is 21 and baseattr9 is 29. Each
		/// is its own optional field: a message that sets only baseattr3 writes only field 23, and
		/// the other eight read back as 0.
		/// </summary>
		private uint _roundrolebaseattr1 = default(uint);
		[ProtoMember(21, IsRequired = false, Name=@"roundrolebaseattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr1
		{
			get { return _roundrolebaseattr1; }
			set { _roundrolebaseattr1 = value; }
		}
		
		private uint _roundrolebaseattr2 = default(uint);
		[ProtoMember(22, IsRequired = false, Name=@"roundrolebaseattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr2
		{
			get { return _roundrolebaseattr2; }
			set { _roundrolebaseattr2 = value; }
		}
		
		private uint _roundrolebaseattr3 = default(uint);
		[ProtoMember(23, IsRequired = false, Name=@"roundrolebaseattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr3
		{
			get { return _roundrolebaseattr3; }
			set { _roundrolebaseattr3 = value; }
		}
		
		private uint _roundrolebaseattr4 = default(uint);
		[ProtoMember(24, IsRequired = false, Name=@"roundrolebaseattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr4
		{
			get { return _roundrolebaseattr4; }
			set { _roundrolebaseattr4 = value; }
		}
		
		private uint _roundrolebaseattr5 = default(uint);
		[ProtoMember(25, IsRequired = false, Name=@"roundrolebaseattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr5
		{
			get { return _roundrolebaseattr5; }
			set { _roundrolebaseattr5 = value; }
		}
		
		private uint _roundrolebaseattr6 = default(uint);
		[ProtoMember(26, IsRequired = false, Name=@"roundrolebaseattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr6
		{
			get { return _roundrolebaseattr6; }
			set { _roundrolebaseattr6 = value; }
		}
		
		private uint _roundrolebaseattr7 = default(uint);
		[ProtoMember(27, IsRequired = false, Name=@"roundrolebaseattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr7
		{
			get { return _roundrolebaseattr7; }
			set { _roundrolebaseattr7 = value; }
		}
		
		private uint _roundrolebaseattr8 = default(uint);
		[ProtoMember(28, IsRequired = false, Name=@"roundrolebaseattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr8
		{
			get { return _roundrolebaseattr8; }
			set { _roundrolebaseattr8 = value; }
		}
		
		private uint _roundrolebaseattr9 = default(uint);
		[ProtoMember(29, IsRequired = false, Name=@"roundrolebaseattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolebaseattr9
		{
			get { return _roundrolebaseattr9; }
			set { _roundrolebaseattr9 = value; }
		}
		
		/// <summary>
		/// combatattrN of the first block is field 29 + N, from combatattr1 at 30 to combatattr10
		/// at 39. Ten slots are declared here against nine for baseattr, so the two groups cannot
		/// be mapped onto each other index for index past 9.
		/// </summary>
		private uint _roundrolecombatattr1 = default(uint);
		[ProtoMember(30, IsRequired = false, Name=@"roundrolecombatattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr1
		{
			get { return _roundrolecombatattr1; }
			set { _roundrolecombatattr1 = value; }
		}
		
		private uint _roundrolecombatattr2 = default(uint);
		[ProtoMember(31, IsRequired = false, Name=@"roundrolecombatattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr2
		{
			get { return _roundrolecombatattr2; }
			set { _roundrolecombatattr2 = value; }
		}
		
		private uint _roundrolecombatattr3 = default(uint);
		[ProtoMember(32, IsRequired = false, Name=@"roundrolecombatattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr3
		{
			get { return _roundrolecombatattr3; }
			set { _roundrolecombatattr3 = value; }
		}
		
		private uint _roundrolecombatattr4 = default(uint);
		[ProtoMember(33, IsRequired = false, Name=@"roundrolecombatattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr4
		{
			get { return _roundrolecombatattr4; }
			set { _roundrolecombatattr4 = value; }
		}
		
		private uint _roundrolecombatattr5 = default(uint);
		[ProtoMember(34, IsRequired = false, Name=@"roundrolecombatattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr5
		{
			get { return _roundrolecombatattr5; }
			set { _roundrolecombatattr5 = value; }
		}
		
		private uint _roundrolecombatattr6 = default(uint);
		[ProtoMember(35, IsRequired = false, Name=@"roundrolecombatattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr6
		{
			get { return _roundrolecombatattr6; }
			set { _roundrolecombatattr6 = value; }
		}
		
		private uint _roundrolecombatattr7 = default(uint);
		[ProtoMember(36, IsRequired = false, Name=@"roundrolecombatattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr7
		{
			get { return _roundrolecombatattr7; }
			set { _roundrolecombatattr7 = value; }
		}
		
		private uint _roundrolecombatattr8 = default(uint);
		[ProtoMember(37, IsRequired = false, Name=@"roundrolecombatattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr8
		{
			get { return _roundrolecombatattr8; }
			set { _roundrolecombatattr8 = value; }
		}
		
		private uint _roundrolecombatattr9 = default(uint);
		[ProtoMember(38, IsRequired = false, Name=@"roundrolecombatattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr9
		{
			get { return _roundrolecombatattr9; }
			set { _roundrolecombatattr9 = value; }
		}
		
		private uint _roundrolecombatattr10 = default(uint);
		[ProtoMember(39, IsRequired = false, Name=@"roundrolecombatattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolecombatattr10
		{
			get { return _roundrolecombatattr10; }
			set { _roundrolecombatattr10 = value; }
		}
		
		/// <summary>
		/// additionattrN of the first block is field 39 + N, ending with additionattr10 at 49. All
		/// ten are independent uints; the class does not sum them or relate them to the baseattr or
		/// combatattr values.
		/// </summary>
		private uint _roundroleadditionattr1 = default(uint);
		[ProtoMember(40, IsRequired = false, Name=@"roundroleadditionattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr1
		{
			get { return _roundroleadditionattr1; }
			set { _roundroleadditionattr1 = value; }
		}
		
		private uint _roundroleadditionattr2 = default(uint);
		[ProtoMember(41, IsRequired = false, Name=@"roundroleadditionattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr2
		{
			get { return _roundroleadditionattr2; }
			set { _roundroleadditionattr2 = value; }
		}
		
		private uint _roundroleadditionattr3 = default(uint);
		[ProtoMember(42, IsRequired = false, Name=@"roundroleadditionattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr3
		{
			get { return _roundroleadditionattr3; }
			set { _roundroleadditionattr3 = value; }
		}
		
		private uint _roundroleadditionattr4 = default(uint);
		[ProtoMember(43, IsRequired = false, Name=@"roundroleadditionattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr4
		{
			get { return _roundroleadditionattr4; }
			set { _roundroleadditionattr4 = value; }
		}
		
		private uint _roundroleadditionattr5 = default(uint);
		[ProtoMember(44, IsRequired = false, Name=@"roundroleadditionattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr5
		{
			get { return _roundroleadditionattr5; }
			set { _roundroleadditionattr5 = value; }
		}
		
		private uint _roundroleadditionattr6 = default(uint);
		[ProtoMember(45, IsRequired = false, Name=@"roundroleadditionattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr6
		{
			get { return _roundroleadditionattr6; }
			set { _roundroleadditionattr6 = value; }
		}
		
		private uint _roundroleadditionattr7 = default(uint);
		[ProtoMember(46, IsRequired = false, Name=@"roundroleadditionattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr7
		{
			get { return _roundroleadditionattr7; }
			set { _roundroleadditionattr7 = value; }
		}
		
		private uint _roundroleadditionattr8 = default(uint);
		[ProtoMember(47, IsRequired = false, Name=@"roundroleadditionattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr8
		{
			get { return _roundroleadditionattr8; }
			set { _roundroleadditionattr8 = value; }
		}
		
		private uint _roundroleadditionattr9 = default(uint);
		[ProtoMember(48, IsRequired = false, Name=@"roundroleadditionattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr9
		{
			get { return _roundroleadditionattr9; }
			set { _roundroleadditionattr9 = value; }
		}
		
		private uint _roundroleadditionattr10 = default(uint);
		[ProtoMember(49, IsRequired = false, Name=@"roundroleadditionattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleadditionattr10
		{
			get { return _roundroleadditionattr10; }
			set { _roundroleadditionattr10 = value; }
		}
		
		/// <summary>
		/// The four skill ids occupy fields 50 to 53, with skillidN at 49 + N. An id of 0 is not
		/// written and reads back as 0, so a slot holding id 0 cannot be told apart from an empty
		/// slot.
		/// </summary>
		private uint _roundroleskillid1 = default(uint);
		[ProtoMember(50, IsRequired = false, Name=@"roundroleskillid1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleskillid1
		{
			get { return _roundroleskillid1; }
			set { _roundroleskillid1 = value; }
		}
		
		private uint _roundroleskillid2 = default(uint);
		[ProtoMember(51, IsRequired = false, Name=@"roundroleskillid2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleskillid2
		{
			get { return _roundroleskillid2; }
			set { _roundroleskillid2 = value; }
		}
		
		private uint _roundroleskillid3 = default(uint);
		[ProtoMember(52, IsRequired = false, Name=@"roundroleskillid3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleskillid3
		{
			get { return _roundroleskillid3; }
			set { _roundroleskillid3 = value; }
		}
		
		private uint _roundroleskillid4 = default(uint);
		[ProtoMember(53, IsRequired = false, Name=@"roundroleskillid4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroleskillid4
		{
			get { return _roundroleskillid4; }
			set { _roundroleskillid4 = value; }
		}
		
		/// <summary>
		/// The talent buff id (54) and talent skill id (55) close the first block. Both are plain
		/// uints stored separately from the four skill ids above, and neither one is checked
		/// against the other.
		/// </summary>
		private uint _roundroletalentbuffid = default(uint);
		[ProtoMember(54, IsRequired = false, Name=@"roundroletalentbuffid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroletalentbuffid
		{
			get { return _roundroletalentbuffid; }
			set { _roundroletalentbuffid = value; }
		}
		
		private uint _roundroletalentskillid = default(uint);
		[ProtoMember(55, IsRequired = false, Name=@"roundroletalentskillid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundroletalentskillid
		{
			get { return _roundroletalentskillid; }
			set { _roundroletalentskillid = value; }
		}
		
		/// <summary>
		/// Fields 56 to 96 are the second role block. Its type, id, baseattr, combatattr and
		/// additionattr members sit exactly 37 numbers after their first-block twins (type 19 to
		/// 56, combatattr10 39 to 76). This block adds four specialattr fields (87 to 90), which
		/// pushes its skill and talent ids to 41 after theirs (skillid1 50 to 91, talentskillid 55
		/// to 96).
		/// </summary>
		private uint _roundrole2type = default(uint);
		[ProtoMember(56, IsRequired = false, Name=@"roundrole2type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2type
		{
			get { return _roundrole2type; }
			set { _roundrole2type = value; }
		}
		
		private uint _roundrole2id = default(uint);
		[ProtoMember(57, IsRequired = false, Name=@"roundrole2id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2id
		{
			get { return _roundrole2id; }
			set { _roundrole2id = value; }
		}
		
		/// <summary>
		/// In the second block, baseattrN is field 57 + N (58 to 66), combatattrN is 66 + N (67 to
		/// 76) and additionattrN is 76 + N (77 to 86). For example, baseattr9 is 57 + 9 = 66,
		/// directly before combatattr1 at 67.
		/// </summary>
		private uint _roundrole2baseattr1 = default(uint);
		[ProtoMember(58, IsRequired = false, Name=@"roundrole2baseattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr1
		{
			get { return _roundrole2baseattr1; }
			set { _roundrole2baseattr1 = value; }
		}
		
		private uint _roundrole2baseattr2 = default(uint);
		[ProtoMember(59, IsRequired = false, Name=@"roundrole2baseattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr2
		{
			get { return _roundrole2baseattr2; }
			set { _roundrole2baseattr2 = value; }
		}
		
		private uint _roundrole2baseattr3 = default(uint);
		[ProtoMember(60, IsRequired = false, Name=@"roundrole2baseattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr3
		{
			get { return _roundrole2baseattr3; }
			set { _roundrole2baseattr3 = value; }
		}
		
		private uint _roundrole2baseattr4 = default(uint);
		[ProtoMember(61, IsRequired = false, Name=@"roundrole2baseattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr4
		{
			get { return _roundrole2baseattr4; }
			set { _roundrole2baseattr4 = value; }
		}
		
		private uint _roundrole2baseattr5 = default(uint);
		[ProtoMember(62, IsRequired = false, Name=@"roundrole2baseattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr5
		{
			get { return _roundrole2baseattr5; }
			set { _roundrole2baseattr5 = value; }
		}
		
		private uint _roundrole2baseattr6 = default(uint);
		[ProtoMember(63, IsRequired = false, Name=@"roundrole2baseattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr6
		{
			get { return _roundrole2baseattr6; }
			set { _roundrole2baseattr6 = value; }
		}
		
		private uint _roundrole2baseattr7 = default(uint);
		[ProtoMember(64, IsRequired = false, Name=@"roundrole2baseattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr7
		{
			get { return _roundrole2baseattr7; }
			set { _roundrole2baseattr7 = value; }
		}
		
		private uint _roundrole2baseattr8 = default(uint);
		[ProtoMember(65, IsRequired = false, Name=@"roundrole2baseattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr8
		{
			get { return _roundrole2baseattr8; }
			set { _roundrole2baseattr8 = value; }
		}
		
		private uint _roundrole2baseattr9 = default(uint);
		[ProtoMember(66, IsRequired = false, Name=@"roundrole2baseattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2baseattr9
		{
			get { return _roundrole2baseattr9; }
			set { _roundrole2baseattr9 = value; }
		}
		
		/// <summary>
		/// These ten combat values run from 67 to 76. Each key takes two bytes; for example, field
		/// 67 gives (67 &lt;&lt; 3) | 0 = 536, written 98 04.
		/// </summary>
		private uint _roundrole2combatattr1 = default(uint);
		[ProtoMember(67, IsRequired = false, Name=@"roundrole2combatattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr1
		{
			get { return _roundrole2combatattr1; }
			set { _roundrole2combatattr1 = value; }
		}
		
		private uint _roundrole2combatattr2 = default(uint);
		[ProtoMember(68, IsRequired = false, Name=@"roundrole2combatattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr2
		{
			get { return _roundrole2combatattr2; }
			set { _roundrole2combatattr2 = value; }
		}
		
		private uint _roundrole2combatattr3 = default(uint);
		[ProtoMember(69, IsRequired = false, Name=@"roundrole2combatattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr3
		{
			get { return _roundrole2combatattr3; }
			set { _roundrole2combatattr3 = value; }
		}
		
		private uint _roundrole2combatattr4 = default(uint);
		[ProtoMember(70, IsRequired = false, Name=@"roundrole2combatattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr4
		{
			get { return _roundrole2combatattr4; }
			set { _roundrole2combatattr4 = value; }
		}
		
		private uint _roundrole2combatattr5 = default(uint);
		[ProtoMember(71, IsRequired = false, Name=@"roundrole2combatattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr5
		{
			get { return _roundrole2combatattr5; }
			set { _roundrole2combatattr5 = value; }
		}
		
		private uint _roundrole2combatattr6 = default(uint);
		[ProtoMember(72, IsRequired = false, Name=@"roundrole2combatattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr6
		{
			get { return _roundrole2combatattr6; }
			set { _roundrole2combatattr6 = value; }
		}
		
		private uint _roundrole2combatattr7 = default(uint);
		[ProtoMember(73, IsRequired = false, Name=@"roundrole2combatattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr7
		{
			get { return _roundrole2combatattr7; }
			set { _roundrole2combatattr7 = value; }
		}
		
		private uint _roundrole2combatattr8 = default(uint);
		[ProtoMember(74, IsRequired = false, Name=@"roundrole2combatattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr8
		{
			get { return _roundrole2combatattr8; }
			set { _roundrole2combatattr8 = value; }
		}
		
		private uint _roundrole2combatattr9 = default(uint);
		[ProtoMember(75, IsRequired = false, Name=@"roundrole2combatattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr9
		{
			get { return _roundrole2combatattr9; }
			set { _roundrole2combatattr9 = value; }
		}
		
		private uint _roundrole2combatattr10 = default(uint);
		[ProtoMember(76, IsRequired = false, Name=@"roundrole2combatattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2combatattr10
		{
			get { return _roundrole2combatattr10; }
			set { _roundrole2combatattr10 = value; }
		}
		
		/// <summary>
		/// The second block's additionattr values run from 77 to 86. additionattr10 at 86 is the
		/// last field shared in shape with the first block; the specialattr fields follow directly
		/// after it.
		/// </summary>
		private uint _roundrole2additionattr1 = default(uint);
		[ProtoMember(77, IsRequired = false, Name=@"roundrole2additionattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr1
		{
			get { return _roundrole2additionattr1; }
			set { _roundrole2additionattr1 = value; }
		}
		
		private uint _roundrole2additionattr2 = default(uint);
		[ProtoMember(78, IsRequired = false, Name=@"roundrole2additionattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr2
		{
			get { return _roundrole2additionattr2; }
			set { _roundrole2additionattr2 = value; }
		}
		
		private uint _roundrole2additionattr3 = default(uint);
		[ProtoMember(79, IsRequired = false, Name=@"roundrole2additionattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr3
		{
			get { return _roundrole2additionattr3; }
			set { _roundrole2additionattr3 = value; }
		}
		
		private uint _roundrole2additionattr4 = default(uint);
		[ProtoMember(80, IsRequired = false, Name=@"roundrole2additionattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr4
		{
			get { return _roundrole2additionattr4; }
			set { _roundrole2additionattr4 = value; }
		}
		
		private uint _roundrole2additionattr5 = default(uint);
		[ProtoMember(81, IsRequired = false, Name=@"roundrole2additionattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr5
		{
			get { return _roundrole2additionattr5; }
			set { _roundrole2additionattr5 = value; }
		}
		
		private uint _roundrole2additionattr6 = default(uint);
		[ProtoMember(82, IsRequired = false, Name=@"roundrole2additionattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr6
		{
			get { return _roundrole2additionattr6; }
			set { _roundrole2additionattr6 = value; }
		}
		
		private uint _roundrole2additionattr7 = default(uint);
		[ProtoMember(83, IsRequired = false, Name=@"roundrole2additionattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr7
		{
			get { return _roundrole2additionattr7; }
			set { _roundrole2additionattr7 = value; }
		}
		
		private uint _roundrole2additionattr8 = default(uint);
		[ProtoMember(84, IsRequired = false, Name=@"roundrole2additionattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr8
		{
			get { return _roundrole2additionattr8; }
			set { _roundrole2additionattr8 = value; }
		}
		
		private uint _roundrole2additionattr9 = default(uint);
		[ProtoMember(85, IsRequired = false, Name=@"roundrole2additionattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr9
		{
			get { return _roundrole2additionattr9; }
			set { _roundrole2additionattr9 = value; }
		}
		
		private uint _roundrole2additionattr10 = default(uint);
		[ProtoMember(86, IsRequired = false, Name=@"roundrole2additionattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2additionattr10
		{
			get { return _roundrole2additionattr10; }
			set { _roundrole2additionattr10 = value; }
		}
		
		/// <summary>
		/// specialattrN of the second block is field 86 + N, covering 87 to 90. The first block has
		/// no counterpart, so code that copies role data between blocks has to handle these four
		/// fields on their own.
		/// </summary>
		private uint _roundrole2specialattr1 = default(uint);
		[ProtoMember(87, IsRequired = false, Name=@"roundrole2specialattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2specialattr1
		{
			get { return _roundrole2specialattr1; }
			set { _roundrole2specialattr1 = value; }
		}
		
		private uint _roundrole2specialattr2 = default(uint);
		[ProtoMember(88, IsRequired = false, Name=@"roundrole2specialattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2specialattr2
		{
			get { return _roundrole2specialattr2; }
			set { _roundrole2specialattr2 = value; }
		}
		
		private uint _roundrole2specialattr3 = default(uint);
		[ProtoMember(89, IsRequired = false, Name=@"roundrole2specialattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2specialattr3
		{
			get { return _roundrole2specialattr3; }
			set { _roundrole2specialattr3 = value; }
		}
		
		private uint _roundrole2specialattr4 = default(uint);
		[ProtoMember(90, IsRequired = false, Name=@"roundrole2specialattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2specialattr4
		{
			get { return _roundrole2specialattr4; }
			set { _roundrole2specialattr4 = value; }
		}
		
		/// <summary>
		/// The second block's skill ids are 90 + N, fields 91 to 94. As in the first block, 0 is
		/// both the default and an unwritten value, so 0 cannot be told apart from an empty slot.
		/// </summary>
		private uint _roundrole2skillid1 = default(uint);
		[ProtoMember(91, IsRequired = false, Name=@"roundrole2skillid1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2skillid1
		{
			get { return _roundrole2skillid1; }
			set { _roundrole2skillid1 = value; }
		}
		
		private uint _roundrole2skillid2 = default(uint);
		[ProtoMember(92, IsRequired = false, Name=@"roundrole2skillid2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2skillid2
		{
			get { return _roundrole2skillid2; }
			set { _roundrole2skillid2 = value; }
		}
		
		private uint _roundrole2skillid3 = default(uint);
		[ProtoMember(93, IsRequired = false, Name=@"roundrole2skillid3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2skillid3
		{
			get { return _roundrole2skillid3; }
			set { _roundrole2skillid3 = value; }
		}
		
		private uint _roundrole2skillid4 = default(uint);
		[ProtoMember(94, IsRequired = false, Name=@"roundrole2skillid4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2skillid4
		{
			get { return _roundrole2skillid4; }
			set { _roundrole2skillid4 = value; }
		}
		
		/// <summary>
		/// The second block's talent buff id (95) and talent skill id (96) end that block. The next
		/// field number, 97, starts the third block.
		/// </summary>
		private uint _roundrole2talentbuffid = default(uint);
		[ProtoMember(95, IsRequired = false, Name=@"roundrole2talentbuffid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2talentbuffid
		{
			get { return _roundrole2talentbuffid; }
			set { _roundrole2talentbuffid = value; }
		}
		
		private uint _roundrole2talentskillid = default(uint);
		[ProtoMember(96, IsRequired = false, Name=@"roundrole2talentskillid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2talentskillid
		{
			get { return _roundrole2talentskillid; }
			set { _roundrole2talentskillid = value; }
		}
		
		/// <summary>
		/// The third role block, fields 97 to 137, is laid out like the second. Each member is
		/// exactly 41 numbers after its second-block twin: type 56 to 97, specialattr1 87 to 128,
		/// talentskillid 96 to 137. Code that derives field numbers for roles 2 and 3 can rely on
		/// that single offset, but role 1 needs the split offsets described at the first block.
		/// </summary>
		private uint _roundrole3type = default(uint);
		[ProtoMember(97, IsRequired = false, Name=@"roundrole3type", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3type
		{
			get { return _roundrole3type; }
			set { _roundrole3type = value; }
		}
		
		private uint _roundrole3id = default(uint);
		[ProtoMember(98, IsRequired = false, Name=@"roundrole3id", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3id
		{
			get { return _roundrole3id; }
			set { _roundrole3id = value; }
		}
		
		/// <summary>
		/// In the third block, baseattrN is field 98 + N, from 99 to 107. Field 100 is the first
		/// three-digit field number; it still takes a two-byte key, (100 &lt;&lt; 3) | 0 = 800,
		/// written A0 06.
		/// </summary>
		private uint _roundrole3baseattr1 = default(uint);
		[ProtoMember(99, IsRequired = false, Name=@"roundrole3baseattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr1
		{
			get { return _roundrole3baseattr1; }
			set { _roundrole3baseattr1 = value; }
		}
		
		private uint _roundrole3baseattr2 = default(uint);
		[ProtoMember(100, IsRequired = false, Name=@"roundrole3baseattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr2
		{
			get { return _roundrole3baseattr2; }
			set { _roundrole3baseattr2 = value; }
		}
		
		private uint _roundrole3baseattr3 = default(uint);
		[ProtoMember(101, IsRequired = false, Name=@"roundrole3baseattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr3
		{
			get { return _roundrole3baseattr3; }
			set { _roundrole3baseattr3 = value; }
		}
		
		private uint _roundrole3baseattr4 = default(uint);
		[ProtoMember(102, IsRequired = false, Name=@"roundrole3baseattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr4
		{
			get { return _roundrole3baseattr4; }
			set { _roundrole3baseattr4 = value; }
		}
		
		private uint _roundrole3baseattr5 = default(uint);
		[ProtoMember(103, IsRequired = false, Name=@"roundrole3baseattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr5
		{
			get { return _roundrole3baseattr5; }
			set { _roundrole3baseattr5 = value; }
		}
		
		private uint _roundrole3baseattr6 = default(uint);
		[ProtoMember(104, IsRequired = false, Name=@"roundrole3baseattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr6
		{
			get { return _roundrole3baseattr6; }
			set { _roundrole3baseattr6 = value; }
		}
		
		private uint _roundrole3baseattr7 = default(uint);
		[ProtoMember(105, IsRequired = false, Name=@"roundrole3baseattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr7
		{
			get { return _roundrole3baseattr7; }
			set { _roundrole3baseattr7 = value; }
		}
		
		private uint _roundrole3baseattr8 = default(uint);
		[ProtoMember(106, IsRequired = false, Name=@"roundrole3baseattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr8
		{
			get { return _roundrole3baseattr8; }
			set { _roundrole3baseattr8 = value; }
		}
		
		private uint _roundrole3baseattr9 = default(uint);
		[ProtoMember(107, IsRequired = false, Name=@"roundrole3baseattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3baseattr9
		{
			get { return _roundrole3baseattr9; }
			set { _roundrole3baseattr9 = value; }
		}
		
		/// <summary>
		/// The third block's combatattrN is field 107 + N, from 108 for combatattr1 to 117 for
		/// combatattr10.
		/// </summary>
		private uint _roundrole3combatattr1 = default(uint);
		[ProtoMember(108, IsRequired = false, Name=@"roundrole3combatattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr1
		{
			get { return _roundrole3combatattr1; }
			set { _roundrole3combatattr1 = value; }
		}
		
		private uint _roundrole3combatattr2 = default(uint);
		[ProtoMember(109, IsRequired = false, Name=@"roundrole3combatattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr2
		{
			get { return _roundrole3combatattr2; }
			set { _roundrole3combatattr2 = value; }
		}
		
		private uint _roundrole3combatattr3 = default(uint);
		[ProtoMember(110, IsRequired = false, Name=@"roundrole3combatattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr3
		{
			get { return _roundrole3combatattr3; }
			set { _roundrole3combatattr3 = value; }
		}
		
		private uint _roundrole3combatattr4 = default(uint);
		[ProtoMember(111, IsRequired = false, Name=@"roundrole3combatattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr4
		{
			get { return _roundrole3combatattr4; }
			set { _roundrole3combatattr4 = value; }
		}
		
		private uint _roundrole3combatattr5 = default(uint);
		[ProtoMember(112, IsRequired = false, Name=@"roundrole3combatattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr5
		{
			get { return _roundrole3combatattr5; }
			set { _roundrole3combatattr5 = value; }
		}
		
		private uint _roundrole3combatattr6 = default(uint);
		[ProtoMember(113, IsRequired = false, Name=@"roundrole3combatattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr6
		{
			get { return _roundrole3combatattr6; }
			set { _roundrole3combatattr6 = value; }
		}
		
		private uint _roundrole3combatattr7 = default(uint);
		[ProtoMember(114, IsRequired = false, Name=@"roundrole3combatattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr7
		{
			get { return _roundrole3combatattr7; }
			set { _roundrole3combatattr7 = value; }
		}
		
		private uint _roundrole3combatattr8 = default(uint);
		[ProtoMember(115, IsRequired = false, Name=@"roundrole3combatattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr8
		{
			get { return _roundrole3combatattr8; }
			set { _roundrole3combatattr8 = value; }
		}
		
		private uint _roundrole3combatattr9 = default(uint);
		[ProtoMember(116, IsRequired = false, Name=@"roundrole3combatattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr9
		{
			get { return _roundrole3combatattr9; }
			set { _roundrole3combatattr9 = value; }
		}
		
		private uint _roundrole3combatattr10 = default(uint);
		[ProtoMember(117, IsRequired = false, Name=@"roundrole3combatattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3combatattr10
		{
			get { return _roundrole3combatattr10; }
			set { _roundrole3combatattr10 = value; }
		}
		
		/// <summary>
		/// The third block's additionattrN is field 117 + N, from 118 to 127. additionattr10 at 127
		/// is followed directly by the four specialattr fields.
		/// </summary>
		private uint _roundrole3additionattr1 = default(uint);
		[ProtoMember(118, IsRequired = false, Name=@"roundrole3additionattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr1
		{
			get { return _roundrole3additionattr1; }
			set { _roundrole3additionattr1 = value; }
		}
		
		private uint _roundrole3additionattr2 = default(uint);
		[ProtoMember(119, IsRequired = false, Name=@"roundrole3additionattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr2
		{
			get { return _roundrole3additionattr2; }
			set { _roundrole3additionattr2 = value; }
		}
		
		private uint _roundrole3additionattr3 = default(uint);
		[ProtoMember(120, IsRequired = false, Name=@"roundrole3additionattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr3
		{
			get { return _roundrole3additionattr3; }
			set { _roundrole3additionattr3 = value; }
		}
		
		private uint _roundrole3additionattr4 = default(uint);
		[ProtoMember(121, IsRequired = false, Name=@"roundrole3additionattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr4
		{
			get { return _roundrole3additionattr4; }
			set { _roundrole3additionattr4 = value; }
		}
		
		private uint _roundrole3additionattr5 = default(uint);
		[ProtoMember(122, IsRequired = false, Name=@"roundrole3additionattr5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr5
		{
			get { return _roundrole3additionattr5; }
			set { _roundrole3additionattr5 = value; }
		}
		
		private uint _roundrole3additionattr6 = default(uint);
		[ProtoMember(123, IsRequired = false, Name=@"roundrole3additionattr6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr6
		{
			get { return _roundrole3additionattr6; }
			set { _roundrole3additionattr6 = value; }
		}
		
		private uint _roundrole3additionattr7 = default(uint);
		[ProtoMember(124, IsRequired = false, Name=@"roundrole3additionattr7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr7
		{
			get { return _roundrole3additionattr7; }
			set { _roundrole3additionattr7 = value; }
		}
		
		private uint _roundrole3additionattr8 = default(uint);
		[ProtoMember(125, IsRequired = false, Name=@"roundrole3additionattr8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr8
		{
			get { return _roundrole3additionattr8; }
			set { _roundrole3additionattr8 = value; }
		}
		
		private uint _roundrole3additionattr9 = default(uint);
		[ProtoMember(126, IsRequired = false, Name=@"roundrole3additionattr9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr9
		{
			get { return _roundrole3additionattr9; }
			set { _roundrole3additionattr9 = value; }
		}
		
		private uint _roundrole3additionattr10 = default(uint);
		[ProtoMember(127, IsRequired = false, Name=@"roundrole3additionattr10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3additionattr10
		{
			get { return _roundrole3additionattr10; }
			set { _roundrole3additionattr10 = value; }
		}
		
		/// <summary>
		/// The third block's specialattrN is field 127 + N, from 128 to 131. Only blocks two and
		/// three carry these four fields.
		/// </summary>
		private uint _roundrole3specialattr1 = default(uint);
		[ProtoMember(128, IsRequired = false, Name=@"roundrole3specialattr1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3specialattr1
		{
			get { return _roundrole3specialattr1; }
			set { _roundrole3specialattr1 = value; }
		}
		
		private uint _roundrole3specialattr2 = default(uint);
		[ProtoMember(129, IsRequired = false, Name=@"roundrole3specialattr2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3specialattr2
		{
			get { return _roundrole3specialattr2; }
			set { _roundrole3specialattr2 = value; }
		}
		
		private uint _roundrole3specialattr3 = default(uint);
		[ProtoMember(130, IsRequired = false, Name=@"roundrole3specialattr3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3specialattr3
		{
			get { return _roundrole3specialattr3; }
			set { _roundrole3specialattr3 = value; }
		}
		
		private uint _roundrole3specialattr4 = default(uint);
		[ProtoMember(131, IsRequired = false, Name=@"roundrole3specialattr4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3specialattr4
		{
			get { return _roundrole3specialattr4; }
			set { _roundrole3specialattr4 = value; }
		}
		
		/// <summary>
		/// The third block's skill ids are 131 + N, fields 132 to 135. They are followed by the
		/// talent buff id (136) and the talent skill id (137), the last field of any role block.
		/// </summary>
		private uint _roundrole3skillid1 = default(uint);
		[ProtoMember(132, IsRequired = false, Name=@"roundrole3skillid1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3skillid1
		{
			get { return _roundrole3skillid1; }
			set { _roundrole3skillid1 = value; }
		}
		
		private uint _roundrole3skillid2 = default(uint);
		[ProtoMember(133, IsRequired = false, Name=@"roundrole3skillid2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3skillid2
		{
			get { return _roundrole3skillid2; }
			set { _roundrole3skillid2 = value; }
		}
		
		private uint _roundrole3skillid3 = default(uint);
		[ProtoMember(134, IsRequired = false, Name=@"roundrole3skillid3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3skillid3
		{
			get { return _roundrole3skillid3; }
			set { _roundrole3skillid3 = value; }
		}
		
		private uint _roundrole3skillid4 = default(uint);
		[ProtoMember(135, IsRequired = false, Name=@"roundrole3skillid4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3skillid4
		{
			get { return _roundrole3skillid4; }
			set { _roundrole3skillid4 = value; }
		}
		
		/// <summary>
		/// Field 136 closes in on the end of the role data. Everything from 138 on is grouped by
		/// topic rather than by role, except where a role number appears in the member name itself.
		/// </summary>
		private uint _roundrole3talentbuffid = default(uint);
		[ProtoMember(136, IsRequired = false, Name=@"roundrole3talentbuffid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3talentbuffid
		{
			get { return _roundrole3talentbuffid; }
			set { _roundrole3talentbuffid = value; }
		}
		
		private uint _roundrole3talentskillid = default(uint);
		[ProtoMember(137, IsRequired = false, Name=@"roundrole3talentskillid", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3talentskillid
		{
			get { return _roundrole3talentskillid; }
			set { _roundrole3talentskillid = value; }
		}
		
		/// <summary>
		/// Fields 138 to 145 hold four colour pairs of strings (red, blue, green, gold), each an id
		/// list followed by a num list. Colour k's id list is field 136 + 2k and its num list 137 +
		/// 2k, so gold (k = 4) uses 144 and 145. The class treats all of them as opaque text: it
		/// does not split them, count their entries, or check that the two strings of a pair line
		/// up.
		/// </summary>
		private string _roundroleredgraffitiattridlist = "";
		/// <summary>
		/// Key for field 138 as a string: (138 &lt;&lt; 3) | 2 = 1106, written D2 08. An id list of
		/// "" writes nothing, while a num list of "" next to a non-empty id list still writes the
		/// id list alone, so the reader sees one string filled and the other empty.
		/// </summary>
		[ProtoMember(138, IsRequired = false, Name=@"roundroleredgraffitiattridlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundroleredgraffitiattridlist
		{
			get { return _roundroleredgraffitiattridlist; }
			set { _roundroleredgraffitiattridlist = value; }
		}
		
		private string _roundroleredgraffitiattrnumlist = "";
		[ProtoMember(139, IsRequired = false, Name=@"roundroleredgraffitiattrnumlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundroleredgraffitiattrnumlist
		{
			get { return _roundroleredgraffitiattrnumlist; }
			set { _roundroleredgraffitiattrnumlist = value; }
		}
		
		private string _roundrolebluegraffitiattridlist = "";
		[ProtoMember(140, IsRequired = false, Name=@"roundrolebluegraffitiattridlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolebluegraffitiattridlist
		{
			get { return _roundrolebluegraffitiattridlist; }
			set { _roundrolebluegraffitiattridlist = value; }
		}
		
		private string _roundrolebluegraffitiattrnumlist = "";
		[ProtoMember(141, IsRequired = false, Name=@"roundrolebluegraffitiattrnumlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolebluegraffitiattrnumlist
		{
			get { return _roundrolebluegraffitiattrnumlist; }
			set { _roundrolebluegraffitiattrnumlist = value; }
		}
		
		private string _roundrolegreengraffitiattridlist = "";
		[ProtoMember(142, IsRequired = false, Name=@"roundrolegreengraffitiattridlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolegreengraffitiattridlist
		{
			get { return _roundrolegreengraffitiattridlist; }
			set { _roundrolegreengraffitiattridlist = value; }
		}
		
		private string _roundrolegreengraffitiattrnumlist = "";
		[ProtoMember(143, IsRequired = false, Name=@"roundrolegreengraffitiattrnumlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolegreengraffitiattrnumlist
		{
			get { return _roundrolegreengraffitiattrnumlist; }
			set { _roundrolegreengraffitiattrnumlist = value; }
		}
		
		private string _roundrolegoldgraffitiattridlist = "";
		[ProtoMember(144, IsRequired = false, Name=@"roundrolegoldgraffitiattridlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolegoldgraffitiattridlist
		{
			get { return _roundrolegoldgraffitiattridlist; }
			set { _roundrolegoldgraffitiattridlist = value; }
		}
		
		private string _roundrolegoldgraffitiattrnumlist = "";
		[ProtoMember(145, IsRequired = false, Name=@"roundrolegoldgraffitiattrnumlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrolegoldgraffitiattrnumlist
		{
			get { return _roundrolegoldgraffitiattrnumlist; }
			set { _roundrolegoldgraffitiattrnumlist = value; }
		}
		
		/// <summary>
		/// Fields 146 to 169 are twelve id/num pairs stored as separate uints, interleaved id then
		/// num. fashionattridK is 144 + 2K and fashionattrnumK is 145 + 2K, so pair 1 is 146/147
		/// and pair 12 is 168/169. A pair whose id is set but whose num is 0 writes only the id
		/// field, and the reader still sees num as 0.
		/// </summary>
		private uint _roundrolefashionattrid1 = default(uint);
		[ProtoMember(146, IsRequired = false, Name=@"roundrolefashionattrid1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid1
		{
			get { return _roundrolefashionattrid1; }
			set { _roundrolefashionattrid1 = value; }
		}
		
		private uint _roundrolefashionattrnum1 = default(uint);
		[ProtoMember(147, IsRequired = false, Name=@"roundrolefashionattrnum1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum1
		{
			get { return _roundrolefashionattrnum1; }
			set { _roundrolefashionattrnum1 = value; }
		}
		
		private uint _roundrolefashionattrid2 = default(uint);
		[ProtoMember(148, IsRequired = false, Name=@"roundrolefashionattrid2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid2
		{
			get { return _roundrolefashionattrid2; }
			set { _roundrolefashionattrid2 = value; }
		}
		
		private uint _roundrolefashionattrnum2 = default(uint);
		[ProtoMember(149, IsRequired = false, Name=@"roundrolefashionattrnum2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum2
		{
			get { return _roundrolefashionattrnum2; }
			set { _roundrolefashionattrnum2 = value; }
		}
		
		private uint _roundrolefashionattrid3 = default(uint);
		[ProtoMember(150, IsRequired = false, Name=@"roundrolefashionattrid3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid3
		{
			get { return _roundrolefashionattrid3; }
			set { _roundrolefashionattrid3 = value; }
		}
		
		private uint _roundrolefashionattrnum3 = default(uint);
		[ProtoMember(151, IsRequired = false, Name=@"roundrolefashionattrnum3", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum3
		{
			get { return _roundrolefashionattrnum3; }
			set { _roundrolefashionattrnum3 = value; }
		}
		
		private uint _roundrolefashionattrid4 = default(uint);
		[ProtoMember(152, IsRequired = false, Name=@"roundrolefashionattrid4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid4
		{
			get { return _roundrolefashionattrid4; }
			set { _roundrolefashionattrid4 = value; }
		}
		
		private uint _roundrolefashionattrnum4 = default(uint);
		[ProtoMember(153, IsRequired = false, Name=@"roundrolefashionattrnum4", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum4
		{
			get { return _roundrolefashionattrnum4; }
			set { _roundrolefashionattrnum4 = value; }
		}
		
		private uint _roundrolefashionattrid5 = default(uint);
		[ProtoMember(154, IsRequired = false, Name=@"roundrolefashionattrid5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid5
		{
			get { return _roundrolefashionattrid5; }
			set { _roundrolefashionattrid5 = value; }
		}
		
		private uint _roundrolefashionattrnum5 = default(uint);
		[ProtoMember(155, IsRequired = false, Name=@"roundrolefashionattrnum5", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum5
		{
			get { return _roundrolefashionattrnum5; }
			set { _roundrolefashionattrnum5 = value; }
		}
		
		private uint _roundrolefashionattrid6 = default(uint);
		[ProtoMember(156, IsRequired = false, Name=@"roundrolefashionattrid6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid6
		{
			get { return _roundrolefashionattrid6; }
			set { _roundrolefashionattrid6 = value; }
		}
		
		private uint _roundrolefashionattrnum6 = default(uint);
		[ProtoMember(157, IsRequired = false, Name=@"roundrolefashionattrnum6", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum6
		{
			get { return _roundrolefashionattrnum6; }
			set { _roundrolefashionattrnum6 = value; }
		}
		
		private uint _roundrolefashionattrid7 = default(uint);
		[ProtoMember(158, IsRequired = false, Name=@"roundrolefashionattrid7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid7
		{
			get { return _roundrolefashionattrid7; }
			set { _roundrolefashionattrid7 = value; }
		}
		
		private uint _roundrolefashionattrnum7 = default(uint);
		[ProtoMember(159, IsRequired = false, Name=@"roundrolefashionattrnum7", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum7
		{
			get { return _roundrolefashionattrnum7; }
			set { _roundrolefashionattrnum7 = value; }
		}
		
		private uint _roundrolefashionattrid8 = default(uint);
		[ProtoMember(160, IsRequired = false, Name=@"roundrolefashionattrid8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid8
		{
			get { return _roundrolefashionattrid8; }
			set { _roundrolefashionattrid8 = value; }
		}
		
		private uint _roundrolefashionattrnum8 = default(uint);
		[ProtoMember(161, IsRequired = false, Name=@"roundrolefashionattrnum8", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum8
		{
			get { return _roundrolefashionattrnum8; }
			set { _roundrolefashionattrnum8 = value; }
		}
		
		private uint _roundrolefashionattrid9 = default(uint);
		[ProtoMember(162, IsRequired = false, Name=@"roundrolefashionattrid9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid9
		{
			get { return _roundrolefashionattrid9; }
			set { _roundrolefashionattrid9 = value; }
		}
		
		private uint _roundrolefashionattrnum9 = default(uint);
		[ProtoMember(163, IsRequired = false, Name=@"roundrolefashionattrnum9", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum9
		{
			get { return _roundrolefashionattrnum9; }
			set { _roundrolefashionattrnum9 = value; }
		}
		
		private uint _roundrolefashionattrid10 = default(uint);
		[ProtoMember(164, IsRequired = false, Name=@"roundrolefashionattrid10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid10
		{
			get { return _roundrolefashionattrid10; }
			set { _roundrolefashionattrid10 = value; }
		}
		
		private uint _roundrolefashionattrnum10 = default(uint);
		[ProtoMember(165, IsRequired = false, Name=@"roundrolefashionattrnum10", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum10
		{
			get { return _roundrolefashionattrnum10; }
			set { _roundrolefashionattrnum10 = value; }
		}
		
		private uint _roundrolefashionattrid11 = default(uint);
		[ProtoMember(166, IsRequired = false, Name=@"roundrolefashionattrid11", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid11
		{
			get { return _roundrolefashionattrid11; }
			set { _roundrolefashionattrid11 = value; }
		}
		
		private uint _roundrolefashionattrnum11 = default(uint);
		[ProtoMember(167, IsRequired = false, Name=@"roundrolefashionattrnum11", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum11
		{
			get { return _roundrolefashionattrnum11; }
			set { _roundrolefashionattrnum11 = value; }
		}
		
		private uint _roundrolefashionattrid12 = default(uint);
		[ProtoMember(168, IsRequired = false, Name=@"roundrolefashionattrid12", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrid12
		{
			get { return _roundrolefashionattrid12; }
			set { _roundrolefashionattrid12 = value; }
		}
		
		private uint _roundrolefashionattrnum12 = default(uint);
		[ProtoMember(169, IsRequired = false, Name=@"roundrolefashionattrnum12", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrolefashionattrnum12
		{
			get { return _roundrolefashionattrnum12; }
			set { _roundrolefashionattrnum12 = value; }
		}
		
		/// <summary>
		/// Fields 170 to 184 are single uint results of the round, each independent and each
		/// omitted when 0. The key for 170 is (170 &lt;&lt; 3) | 0 = 1360, written D0 0A.
		/// </summary>
		private uint _roundendtype = default(uint);
		[ProtoMember(170, IsRequired = false, Name=@"roundendtype", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundendtype
		{
			get { return _roundendtype; }
			set { _roundendtype = value; }
		}
		
		/// <summary>
		/// roundtimeuse carries no unit in this class; the reader must assume the same unit the
		/// sender used. At the uint limit it can hold values up to 4294967295, and a value of 0 is
		/// indistinguishable from an unset one.
		/// </summary>
		private uint _roundtimeuse = default(uint);
		[ProtoMember(171, IsRequired = false, Name=@"roundtimeuse", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundtimeuse
		{
			get { return _roundtimeuse; }
			set { _roundtimeuse = value; }
		}
		
		/// <summary>
		/// roundrate and the score fields after it are stored exactly as assigned. The class does
		/// not derive any of them from the per-action counters later in the message, so the two
		/// sets can disagree without anything here noticing.
		/// </summary>
		private uint _roundrate = default(uint);
		[ProtoMember(172, IsRequired = false, Name=@"roundrate", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrate
		{
			get { return _roundrate; }
			set { _roundrate = value; }
		}
		
		private uint _roundevaluatescore = default(uint);
		[ProtoMember(173, IsRequired = false, Name=@"roundevaluatescore", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundevaluatescore
		{
			get { return _roundevaluatescore; }
			set { _roundevaluatescore = value; }
		}
		
		private uint _roundscore = default(uint);
		[ProtoMember(174, IsRequired = false, Name=@"roundscore", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundscore
		{
			get { return _roundscore; }
			set { _roundscore = value; }
		}
		
		private uint _roundbound = default(uint);
		[ProtoMember(175, IsRequired = false, Name=@"roundbound", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundbound
		{
			get { return _roundbound; }
			set { _roundbound = value; }
		}
		
		private uint _roundassists = default(uint);
		[ProtoMember(176, IsRequired = false, Name=@"roundassists", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundassists
		{
			get { return _roundassists; }
			set { _roundassists = value; }
		}
		
		private uint _roundblock = default(uint);
		[ProtoMember(177, IsRequired = false, Name=@"roundblock", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundblock
		{
			get { return _roundblock; }
			set { _roundblock = value; }
		}
		
		/// <summary>
		/// The enemy counterparts (178 to 181) are separate fields. Nothing in the class ties them
		/// to the player's own score, rebound-like or block counts, or checks one against another.
		/// </summary>
		private uint _roundenemyscore = default(uint);
		[ProtoMember(178, IsRequired = false, Name=@"roundenemyscore", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundenemyscore
		{
			get { return _roundenemyscore; }
			set { _roundenemyscore = value; }
		}
		
		private uint _roundenemyrebound = default(uint);
		[ProtoMember(179, IsRequired = false, Name=@"roundenemyrebound", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundenemyrebound
		{
			get { return _roundenemyrebound; }
			set { _roundenemyrebound = value; }
		}
		
		private uint _roundenemyassists = default(uint);
		[ProtoMember(180, IsRequired = false, Name=@"roundenemyassists", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundenemyassists
		{
			get { return _roundenemyassists; }
			set { _roundenemyassists = value; }
		}
		
		private uint _roundenemyblock = default(uint);
		[ProtoMember(181, IsRequired = false, Name=@"roundenemyblock", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundenemyblock
		{
			get { return _roundenemyblock; }
			set { _roundenemyblock = value; }
		}
		
		/// <summary>
		/// roundgold, rounddiamond and roundexp (182 to 184) are uints, so only values from 0 up
		/// fit. A negative amount cannot be carried in these fields without a cast.
		/// </summary>
		private uint _roundgold = default(uint);
		[ProtoMember(182, IsRequired = false, Name=@"roundgold", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundgold
		{
			get { return _roundgold; }
			set { _roundgold = value; }
		}
		
		private uint _rounddiamond = default(uint);
		[ProtoMember(183, IsRequired = false, Name=@"rounddiamond", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint rounddiamond
		{
			get { return _rounddiamond; }
			set { _rounddiamond = value; }
		}
		
		private uint _roundexp = default(uint);
		[ProtoMember(184, IsRequired = false, Name=@"roundexp", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundexp
		{
			get { return _roundexp; }
			set { _roundexp = value; }
		}
		
		/// <summary>
		/// rounditemlist and rounditemcount (185, 186) are both strings, even though one is named
		/// as a count. Any pairing of entries across the two is done outside this class, which
		/// neither splits nor compares them.
		/// </summary>
		private string _rounditemlist = "";
		[ProtoMember(185, IsRequired = false, Name=@"rounditemlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string rounditemlist
		{
			get { return _rounditemlist; }
			set { _rounditemlist = value; }
		}
		
		private string _rounditemcount = "";
		[ProtoMember(186, IsRequired = false, Name=@"rounditemcount", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string rounditemcount
		{
			get { return _rounditemcount; }
			set { _rounditemcount = value; }
		}
		
		/// <summary>
		/// The two money fields (187, 188) and roundvit (189) are plain uints, each written only
		/// when non-zero. The key for 187 is (187 &lt;&lt; 3) | 0 = 1496, written D8 0B.
		/// </summary>
		private uint _roundusermoney1 = default(uint);
		[ProtoMember(187, IsRequired = false, Name=@"roundusermoney1", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundusermoney1
		{
			get { return _roundusermoney1; }
			set { _roundusermoney1 = value; }
		}
		
		private uint _roundusermoney2 = default(uint);
		[ProtoMember(188, IsRequired = false, Name=@"roundusermoney2", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundusermoney2
		{
			get { return _roundusermoney2; }
			set { _roundusermoney2 = value; }
		}
		
		private uint _roundvit = default(uint);
		[ProtoMember(189, IsRequired = false, Name=@"roundvit", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundvit
		{
			get { return _roundvit; }
			set { _roundvit = value; }
		}
		
		/// <summary>
		/// roundpausecount is a number, while the pause details in 191 and 192 are strings. The
		/// class does not check that the number of entries in those strings matches this count.
		/// </summary>
		private uint _roundpausecount = default(uint);
		[ProtoMember(190, IsRequired = false, Name=@"roundpausecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundpausecount
		{
			get { return _roundpausecount; }
			set { _roundpausecount = value; }
		}
		
		/// <summary>
		/// Both pause detail members are free text, so any separator convention inside them belongs
		/// to the code that builds and reads the message. An empty detail string is omitted even
		/// when roundpausecount is non-zero.
		/// </summary>
		private string _roundpausetimedetail = "";
		[ProtoMember(191, IsRequired = false, Name=@"roundpausetimedetail", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundpausetimedetail
		{
			get { return _roundpausetimedetail; }
			set { _roundpausetimedetail = value; }
		}
		
		private string _roundpausetimeintervaldetail = "";
		[ProtoMember(192, IsRequired = false, Name=@"roundpausetimeintervaldetail", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundpausetimeintervaldetail
		{
			get { return _roundpausetimeintervaldetail; }
			set { _roundpausetimeintervaldetail = value; }
		}
		
		/// <summary>
		/// Fields 193 to 200 pair a max and a min for each skill: skillN castendurancemax is 191 +
		/// 2N and castendurancemin is 192 + 2N, so skill 4 uses 199 and 200. No rule here keeps min
		/// at or below max; both are stored as given.
		/// </summary>
		private uint _roundskill1castendurancemax = default(uint);
		[ProtoMember(193, IsRequired = false, Name=@"roundskill1castendurancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill1castendurancemax
		{
			get { return _roundskill1castendurancemax; }
			set { _roundskill1castendurancemax = value; }
		}
		
		private uint _roundskill1castendurancemin = default(uint);
		[ProtoMember(194, IsRequired = false, Name=@"roundskill1castendurancemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill1castendurancemin
		{
			get { return _roundskill1castendurancemin; }
			set { _roundskill1castendurancemin = value; }
		}
		
		private uint _roundskill2castendurancemax = default(uint);
		[ProtoMember(195, IsRequired = false, Name=@"roundskill2castendurancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill2castendurancemax
		{
			get { return _roundskill2castendurancemax; }
			set { _roundskill2castendurancemax = value; }
		}
		
		private uint _roundskill2castendurancemin = default(uint);
		[ProtoMember(196, IsRequired = false, Name=@"roundskill2castendurancemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill2castendurancemin
		{
			get { return _roundskill2castendurancemin; }
			set { _roundskill2castendurancemin = value; }
		}
		
		private uint _roundskill3castendurancemax = default(uint);
		[ProtoMember(197, IsRequired = false, Name=@"roundskill3castendurancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill3castendurancemax
		{
			get { return _roundskill3castendurancemax; }
			set { _roundskill3castendurancemax = value; }
		}
		
		private uint _roundskill3castendurancemin = default(uint);
		[ProtoMember(198, IsRequired = false, Name=@"roundskill3castendurancemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill3castendurancemin
		{
			get { return _roundskill3castendurancemin; }
			set { _roundskill3castendurancemin = value; }
		}
		
		private uint _roundskill4castendurancemax = default(uint);
		[ProtoMember(199, IsRequired = false, Name=@"roundskill4castendurancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill4castendurancemax
		{
			get { return _roundskill4castendurancemax; }
			set { _roundskill4castendurancemax = value; }
		}
		
		private uint _roundskill4castendurancemin = default(uint);
		[ProtoMember(200, IsRequired = false, Name=@"roundskill4castendurancemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundskill4castendurancemin
		{
			get { return _roundskill4castendurancemin; }
			set { _roundskill4castendurancemin = value; }
		}
		
		/// <summary>
		/// roundplayerscore (201) starts the per-player counters. It is separate from roundscore at
		/// 174, and the class computes neither from the other.
		/// </summary>
		private uint _roundplayerscore = default(uint);
		[ProtoMember(201, IsRequired = false, Name=@"roundplayerscore", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerscore
		{
			get { return _roundplayerscore; }
			set { _roundplayerscore = value; }
		}
		
		/// <summary>
		/// Fields 202 to 221 give five shot kinds four counters each, always in the order count,
		/// hitcount, interferehitcount, blockhitcount. The kinds are 2point (202 to 205), 3point
		/// (206 to 209), layup (210 to 213), dunk (214 to 217) and hook (218 to 221). Counter c (0
		/// to 3) of kind k (0 to 4) is field 202 + 4k + c, so dunk blockhitcount (k = 3, c = 3) is
		/// 217. Hit counts are not checked against their totals.
		/// </summary>
		private uint _roundplayer2pointcount = default(uint);
		[ProtoMember(202, IsRequired = false, Name=@"roundplayer2pointcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer2pointcount
		{
			get { return _roundplayer2pointcount; }
			set { _roundplayer2pointcount = value; }
		}
		
		private uint _roundplayer2pointhitcount = default(uint);
		[ProtoMember(203, IsRequired = false, Name=@"roundplayer2pointhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer2pointhitcount
		{
			get { return _roundplayer2pointhitcount; }
			set { _roundplayer2pointhitcount = value; }
		}
		
		private uint _roundplayer2pointinterferehitcount = default(uint);
		[ProtoMember(204, IsRequired = false, Name=@"roundplayer2pointinterferehitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer2pointinterferehitcount
		{
			get { return _roundplayer2pointinterferehitcount; }
			set { _roundplayer2pointinterferehitcount = value; }
		}
		
		private uint _roundplayer2pointblockhitcount = default(uint);
		[ProtoMember(205, IsRequired = false, Name=@"roundplayer2pointblockhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer2pointblockhitcount
		{
			get { return _roundplayer2pointblockhitcount; }
			set { _roundplayer2pointblockhitcount = value; }
		}
		
		private uint _roundplayer3pointcount = default(uint);
		[ProtoMember(206, IsRequired = false, Name=@"roundplayer3pointcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer3pointcount
		{
			get { return _roundplayer3pointcount; }
			set { _roundplayer3pointcount = value; }
		}
		
		private uint _roundplayer3pointhitcount = default(uint);
		[ProtoMember(207, IsRequired = false, Name=@"roundplayer3pointhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer3pointhitcount
		{
			get { return _roundplayer3pointhitcount; }
			set { _roundplayer3pointhitcount = value; }
		}
		
		private uint _roundplayer3pointinterferehitcount = default(uint);
		[ProtoMember(208, IsRequired = false, Name=@"roundplayer3pointinterferehitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer3pointinterferehitcount
		{
			get { return _roundplayer3pointinterferehitcount; }
			set { _roundplayer3pointinterferehitcount = value; }
		}
		
		private uint _roundplayer3pointblockhitcount = default(uint);
		[ProtoMember(209, IsRequired = false, Name=@"roundplayer3pointblockhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayer3pointblockhitcount
		{
			get { return _roundplayer3pointblockhitcount; }
			set { _roundplayer3pointblockhitcount = value; }
		}
		
		private uint _roundplayerlayupcount = default(uint);
		[ProtoMember(210, IsRequired = false, Name=@"roundplayerlayupcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlayupcount
		{
			get { return _roundplayerlayupcount; }
			set { _roundplayerlayupcount = value; }
		}
		
		private uint _roundplayerlayuphitcount = default(uint);
		[ProtoMember(211, IsRequired = false, Name=@"roundplayerlayuphitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlayuphitcount
		{
			get { return _roundplayerlayuphitcount; }
			set { _roundplayerlayuphitcount = value; }
		}
		
		private uint _roundplayerlayupinterferehitcount = default(uint);
		[ProtoMember(212, IsRequired = false, Name=@"roundplayerlayupinterferehitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlayupinterferehitcount
		{
			get { return _roundplayerlayupinterferehitcount; }
			set { _roundplayerlayupinterferehitcount = value; }
		}
		
		private uint _roundplayerlayupblockhitcount = default(uint);
		[ProtoMember(213, IsRequired = false, Name=@"roundplayerlayupblockhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlayupblockhitcount
		{
			get { return _roundplayerlayupblockhitcount; }
			set { _roundplayerlayupblockhitcount = value; }
		}
		
		private uint _roundplayerdunkcount = default(uint);
		[ProtoMember(214, IsRequired = false, Name=@"roundplayerdunkcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerdunkcount
		{
			get { return _roundplayerdunkcount; }
			set { _roundplayerdunkcount = value; }
		}
		
		private uint _roundplayerdunkhitcount = default(uint);
		[ProtoMember(215, IsRequired = false, Name=@"roundplayerdunkhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerdunkhitcount
		{
			get { return _roundplayerdunkhitcount; }
			set { _roundplayerdunkhitcount = value; }
		}
		
		private uint _roundplayerdunkinterferehitcount = default(uint);
		[ProtoMember(216, IsRequired = false, Name=@"roundplayerdunkinterferehitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerdunkinterferehitcount
		{
			get { return _roundplayerdunkinterferehitcount; }
			set { _roundplayerdunkinterferehitcount = value; }
		}
		
		private uint _roundplayerdunkblockhitcount = default(uint);
		[ProtoMember(217, IsRequired = false, Name=@"roundplayerdunkblockhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerdunkblockhitcount
		{
			get { return _roundplayerdunkblockhitcount; }
			set { _roundplayerdunkblockhitcount = value; }
		}
		
		private uint _roundplayerhookcount = default(uint);
		[ProtoMember(218, IsRequired = false, Name=@"roundplayerhookcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerhookcount
		{
			get { return _roundplayerhookcount; }
			set { _roundplayerhookcount = value; }
		}
		
		private uint _roundplayerhookhitcount = default(uint);
		[ProtoMember(219, IsRequired = false, Name=@"roundplayerhookhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerhookhitcount
		{
			get { return _roundplayerhookhitcount; }
			set { _roundplayerhookhitcount = value; }
		}
		
		private uint _roundplayerhookinterferehitcount = default(uint);
		[ProtoMember(220, IsRequired = false, Name=@"roundplayerhookinterferehitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerhookinterferehitcount
		{
			get { return _roundplayerhookinterferehitcount; }
			set { _roundplayerhookinterferehitcount = value; }
		}
		
		private uint _roundplayerhookblockhitcount = default(uint);
		[ProtoMember(221, IsRequired = false, Name=@"roundplayerhookblockhitcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerhookblockhitcount
		{
			get { return _roundplayerhookblockhitcount; }
			set { _roundplayerhookblockhitcount = value; }
		}
		
		/// <summary>
		/// crossover has two counters, 222 and 223. Nothing requires the second to be at most the
		/// first.
		/// </summary>
		private uint _roundplayercrossovercount = default(uint);
		[ProtoMember(222, IsRequired = false, Name=@"roundplayercrossovercount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayercrossovercount
		{
			get { return _roundplayercrossovercount; }
			set { _roundplayercrossovercount = value; }
		}
		
		/// <summary>
		/// The property and its Name string both keep the capital letters in
		/// roundplayercrossoverAtDefencecount. The Name affects only generated schema text; the
		/// wire uses field number 223 alone, so renaming the property would not change the bytes.
		/// </summary>
		private uint _roundplayercrossoverAtDefencecount = default(uint);
		[ProtoMember(223, IsRequired = false, Name=@"roundplayercrossoverAtDefencecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayercrossoverAtDefencecount
		{
			get { return _roundplayercrossoverAtDefencecount; }
			set { _roundplayercrossoverAtDefencecount = value; }
		}
		
		/// <summary>
		/// The block group runs from 224 to 228: an attempt count, a success count, and three
		/// values tied to successes (a distance maximum, an angle count and a frame count). They
		/// are filled independently, so a success count of 0 can arrive next to a non-zero distance
		/// maximum.
		/// </summary>
		private uint _roundplayerblockcount = default(uint);
		[ProtoMember(224, IsRequired = false, Name=@"roundplayerblockcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerblockcount
		{
			get { return _roundplayerblockcount; }
			set { _roundplayerblockcount = value; }
		}
		
		private uint _roundplayerblocksuccesscount = default(uint);
		[ProtoMember(225, IsRequired = false, Name=@"roundplayerblocksuccesscount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerblocksuccesscount
		{
			get { return _roundplayerblocksuccesscount; }
			set { _roundplayerblocksuccesscount = value; }
		}
		
		private uint _roundplayerblocksuccessdistancemax = default(uint);
		[ProtoMember(226, IsRequired = false, Name=@"roundplayerblocksuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerblocksuccessdistancemax
		{
			get { return _roundplayerblocksuccessdistancemax; }
			set { _roundplayerblocksuccessdistancemax = value; }
		}
		
		private uint _roundplayerblocksuccessanglecount = default(uint);
		[ProtoMember(227, IsRequired = false, Name=@"roundplayerblocksuccessanglecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerblocksuccessanglecount
		{
			get { return _roundplayerblocksuccessanglecount; }
			set { _roundplayerblocksuccessanglecount = value; }
		}
		
		private uint _roundplayerblocksuccessframecount = default(uint);
		[ProtoMember(228, IsRequired = false, Name=@"roundplayerblocksuccessframecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerblocksuccessframecount
		{
			get { return _roundplayerblocksuccessframecount; }
			set { _roundplayerblocksuccessframecount = value; }
		}
		
		/// <summary>
		/// The steals group uses 229 to 231 in the same count, success count, success distance
		/// maximum order as the start of the block group, but without the angle and frame fields.
		/// </summary>
		private uint _roundplayerstealscount = default(uint);
		[ProtoMember(229, IsRequired = false, Name=@"roundplayerstealscount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerstealscount
		{
			get { return _roundplayerstealscount; }
			set { _roundplayerstealscount = value; }
		}
		
		private uint _roundplayerstealssuccesscount = default(uint);
		[ProtoMember(230, IsRequired = false, Name=@"roundplayerstealssuccesscount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerstealssuccesscount
		{
			get { return _roundplayerstealssuccesscount; }
			set { _roundplayerstealssuccesscount = value; }
		}
		
		private uint _roundplayerstealssuccessdistancemax = default(uint);
		[ProtoMember(231, IsRequired = false, Name=@"roundplayerstealssuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerstealssuccessdistancemax
		{
			get { return _roundplayerstealssuccessdistancemax; }
			set { _roundplayerstealssuccessdistancemax = value; }
		}
		
		/// <summary>
		/// The rebound group uses 232 to 235 and adds a second maximum, balldistancemax, after the
		/// success distance maximum.
		/// </summary>
		private uint _roundplayerreboundcount = default(uint);
		[ProtoMember(232, IsRequired = false, Name=@"roundplayerreboundcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerreboundcount
		{
			get { return _roundplayerreboundcount; }
			set { _roundplayerreboundcount = value; }
		}
		
		private uint _roundplayerreboundsuccesscount = default(uint);
		[ProtoMember(233, IsRequired = false, Name=@"roundplayerreboundsuccesscount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerreboundsuccesscount
		{
			get { return _roundplayerreboundsuccesscount; }
			set { _roundplayerreboundsuccesscount = value; }
		}
		
		private uint _roundplayerreboundsuccessdistancemax = default(uint);
		[ProtoMember(234, IsRequired = false, Name=@"roundplayerreboundsuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerreboundsuccessdistancemax
		{
			get { return _roundplayerreboundsuccessdistancemax; }
			set { _roundplayerreboundsuccessdistancemax = value; }
		}
		
		private uint _roundplayerreboundsuccessballdistancemax = default(uint);
		[ProtoMember(235, IsRequired = false, Name=@"roundplayerreboundsuccessballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerreboundsuccessballdistancemax
		{
			get { return _roundplayerreboundsuccessballdistancemax; }
			set { _roundplayerreboundsuccessballdistancemax = value; }
		}
		
		/// <summary>
		/// The pickup group uses 236 to 238: a count, a distance maximum and a height count. Like
		/// every counter here, each is written only when non-zero.
		/// </summary>
		private uint _roundplayerpickupballcount = default(uint);
		[ProtoMember(236, IsRequired = false, Name=@"roundplayerpickupballcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerpickupballcount
		{
			get { return _roundplayerpickupballcount; }
			set { _roundplayerpickupballcount = value; }
		}
		
		private uint _roundplayerpickupballdistancemax = default(uint);
		[ProtoMember(237, IsRequired = false, Name=@"roundplayerpickupballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerpickupballdistancemax
		{
			get { return _roundplayerpickupballdistancemax; }
			set { _roundplayerpickupballdistancemax = value; }
		}
		
		private uint _roundplayerpickupballheightcount = default(uint);
		[ProtoMember(238, IsRequired = false, Name=@"roundplayerpickupballheightcount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerpickupballheightcount
		{
			get { return _roundplayerpickupballheightcount; }
			set { _roundplayerpickupballheightcount = value; }
		}
		
		/// <summary>
		/// roundplayerskilllist (239) is one string for the whole list. Any list structure inside
		/// it is up to the code that fills and reads it.
		/// </summary>
		private string _roundplayerskilllist = "";
		[ProtoMember(239, IsRequired = false, Name=@"roundplayerskilllist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundplayerskilllist
		{
			get { return _roundplayerskilllist; }
			set { _roundplayerskilllist = value; }
		}
		
		/// <summary>
		/// roundplayerspeedmax (240) is the player's single maximum. The per-role maxima at 247 to
		/// 249 are separate fields and are not derived from it.
		/// </summary>
		private uint _roundplayerspeedmax = default(uint);
		[ProtoMember(240, IsRequired = false, Name=@"roundplayerspeedmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerspeedmax
		{
			get { return _roundplayerspeedmax; }
			set { _roundplayerspeedmax = value; }
		}
		
		/// <summary>
		/// There are six minimum frame counts, 241 to 246, one per action kind. Because 0 is both
		/// the default and a value that is not written, a minimum of 0 and an action that never
		/// happened arrive the same way.
		/// </summary>
		private uint _roundplayercrossoverframemin = default(uint);
		[ProtoMember(241, IsRequired = false, Name=@"roundplayercrossoverframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayercrossoverframemin
		{
			get { return _roundplayercrossoverframemin; }
			set { _roundplayercrossoverframemin = value; }
		}
		
		private uint _roundplayershootframemin = default(uint);
		[ProtoMember(242, IsRequired = false, Name=@"roundplayershootframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayershootframemin
		{
			get { return _roundplayershootframemin; }
			set { _roundplayershootframemin = value; }
		}
		
		private uint _roundplayerlayupframemin = default(uint);
		[ProtoMember(243, IsRequired = false, Name=@"roundplayerlayupframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerlayupframemin
		{
			get { return _roundplayerlayupframemin; }
			set { _roundplayerlayupframemin = value; }
		}
		
		private uint _roundplayerhookframemin = default(uint);
		[ProtoMember(244, IsRequired = false, Name=@"roundplayerhookframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerhookframemin
		{
			get { return _roundplayerhookframemin; }
			set { _roundplayerhookframemin = value; }
		}
		
		private uint _roundplayerdunkframemin = default(uint);
		[ProtoMember(245, IsRequired = false, Name=@"roundplayerdunkframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerdunkframemin
		{
			get { return _roundplayerdunkframemin; }
			set { _roundplayerdunkframemin = value; }
		}
		
		private uint _roundplayerpickupframemin = default(uint);
		[ProtoMember(246, IsRequired = false, Name=@"roundplayerpickupframemin", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundplayerpickupframemin
		{
			get { return _roundplayerpickupframemin; }
			set { _roundplayerpickupframemin = value; }
		}
		
		/// <summary>
		/// Per-role versions of several player measurements follow, always in role order 1, 2, 3.
		/// Speed max for role r is field 246 + r, from 247 to 249.
		/// </summary>
		private uint _roundrole1speedmax = default(uint);
		[ProtoMember(247, IsRequired = false, Name=@"roundrole1speedmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1speedmax
		{
			get { return _roundrole1speedmax; }
			set { _roundrole1speedmax = value; }
		}
		
		private uint _roundrole2speedmax = default(uint);
		[ProtoMember(248, IsRequired = false, Name=@"roundrole2speedmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2speedmax
		{
			get { return _roundrole2speedmax; }
			set { _roundrole2speedmax = value; }
		}
		
		private uint _roundrole3speedmax = default(uint);
		[ProtoMember(249, IsRequired = false, Name=@"roundrole3speedmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3speedmax
		{
			get { return _roundrole3speedmax; }
			set { _roundrole3speedmax = value; }
		}
		
		/// <summary>
		/// Block success data takes three fields per role (distancemax, anglecount, framecount) at
		/// 247 + 3r, 248 + 3r and 249 + 3r. Role 1 uses 250 to 252 and role 3 uses 256 to 258.
		/// </summary>
		private uint _roundrole1blocksuccessdistancemax = default(uint);
		[ProtoMember(250, IsRequired = false, Name=@"roundrole1blocksuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1blocksuccessdistancemax
		{
			get { return _roundrole1blocksuccessdistancemax; }
			set { _roundrole1blocksuccessdistancemax = value; }
		}
		
		private uint _roundrole1blocksuccessanglecount = default(uint);
		[ProtoMember(251, IsRequired = false, Name=@"roundrole1blocksuccessanglecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1blocksuccessanglecount
		{
			get { return _roundrole1blocksuccessanglecount; }
			set { _roundrole1blocksuccessanglecount = value; }
		}
		
		private uint _roundrole1blocksuccessframecount = default(uint);
		[ProtoMember(252, IsRequired = false, Name=@"roundrole1blocksuccessframecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1blocksuccessframecount
		{
			get { return _roundrole1blocksuccessframecount; }
			set { _roundrole1blocksuccessframecount = value; }
		}
		
		private uint _roundrole2blocksuccessdistancemax = default(uint);
		[ProtoMember(253, IsRequired = false, Name=@"roundrole2blocksuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2blocksuccessdistancemax
		{
			get { return _roundrole2blocksuccessdistancemax; }
			set { _roundrole2blocksuccessdistancemax = value; }
		}
		
		private uint _roundrole2blocksuccessanglecount = default(uint);
		[ProtoMember(254, IsRequired = false, Name=@"roundrole2blocksuccessanglecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2blocksuccessanglecount
		{
			get { return _roundrole2blocksuccessanglecount; }
			set { _roundrole2blocksuccessanglecount = value; }
		}
		
		private uint _roundrole2blocksuccessframecount = default(uint);
		[ProtoMember(255, IsRequired = false, Name=@"roundrole2blocksuccessframecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2blocksuccessframecount
		{
			get { return _roundrole2blocksuccessframecount; }
			set { _roundrole2blocksuccessframecount = value; }
		}
		
		private uint _roundrole3blocksuccessdistancemax = default(uint);
		[ProtoMember(256, IsRequired = false, Name=@"roundrole3blocksuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3blocksuccessdistancemax
		{
			get { return _roundrole3blocksuccessdistancemax; }
			set { _roundrole3blocksuccessdistancemax = value; }
		}
		
		private uint _roundrole3blocksuccessanglecount = default(uint);
		[ProtoMember(257, IsRequired = false, Name=@"roundrole3blocksuccessanglecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3blocksuccessanglecount
		{
			get { return _roundrole3blocksuccessanglecount; }
			set { _roundrole3blocksuccessanglecount = value; }
		}
		
		private uint _roundrole3blocksuccessframecount = default(uint);
		[ProtoMember(258, IsRequired = false, Name=@"roundrole3blocksuccessframecount", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3blocksuccessframecount
		{
			get { return _roundrole3blocksuccessframecount; }
			set { _roundrole3blocksuccessframecount = value; }
		}
		
		/// <summary>
		/// The steals success distance maximum for role r is field 258 + r, from 259 to 261, with
		/// one field per role and no count alongside it.
		/// </summary>
		private uint _roundrole1stealssuccessdistancemax = default(uint);
		[ProtoMember(259, IsRequired = false, Name=@"roundrole1stealssuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1stealssuccessdistancemax
		{
			get { return _roundrole1stealssuccessdistancemax; }
			set { _roundrole1stealssuccessdistancemax = value; }
		}
		
		private uint _roundrole2stealssuccessdistancemax = default(uint);
		[ProtoMember(260, IsRequired = false, Name=@"roundrole2stealssuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2stealssuccessdistancemax
		{
			get { return _roundrole2stealssuccessdistancemax; }
			set { _roundrole2stealssuccessdistancemax = value; }
		}
		
		private uint _roundrole3stealssuccessdistancemax = default(uint);
		[ProtoMember(261, IsRequired = false, Name=@"roundrole3stealssuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3stealssuccessdistancemax
		{
			get { return _roundrole3stealssuccessdistancemax; }
			set { _roundrole3stealssuccessdistancemax = value; }
		}
		
		/// <summary>
		/// Rebound success data takes three fields per role at 259 + 3r, 260 + 3r and 261 + 3r:
		/// distancemax, balldistancemax, ballhightmax. Role 1 uses 262 to 264 and role 2 uses 265
		/// to 267.
		/// </summary>
		private uint _roundrole1reboundsuccessdistancemax = default(uint);
		[ProtoMember(262, IsRequired = false, Name=@"roundrole1reboundsuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1reboundsuccessdistancemax
		{
			get { return _roundrole1reboundsuccessdistancemax; }
			set { _roundrole1reboundsuccessdistancemax = value; }
		}
		
		private uint _roundrole1reboundsuccessballdistancemax = default(uint);
		[ProtoMember(263, IsRequired = false, Name=@"roundrole1reboundsuccessballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1reboundsuccessballdistancemax
		{
			get { return _roundrole1reboundsuccessballdistancemax; }
			set { _roundrole1reboundsuccessballdistancemax = value; }
		}
		
		/// <summary>
		/// The member names in this group are matched to the wire only through their field numbers
		/// (264, 267, 270 for the third field of each role). Their Name strings must be kept
		/// exactly as they are wherever a generated schema is compared against them.
		/// </summary>
		private uint _roundrole1reboundsuccessballhightmax = default(uint);
		[ProtoMember(264, IsRequired = false, Name=@"roundrole1reboundsuccessballhightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1reboundsuccessballhightmax
		{
			get { return _roundrole1reboundsuccessballhightmax; }
			set { _roundrole1reboundsuccessballhightmax = value; }
		}
		
		private uint _roundrole2reboundsuccessdistancemax = default(uint);
		[ProtoMember(265, IsRequired = false, Name=@"roundrole2reboundsuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2reboundsuccessdistancemax
		{
			get { return _roundrole2reboundsuccessdistancemax; }
			set { _roundrole2reboundsuccessdistancemax = value; }
		}
		
		private uint _roundrole2reboundsuccessballdistancemax = default(uint);
		[ProtoMember(266, IsRequired = false, Name=@"roundrole2reboundsuccessballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2reboundsuccessballdistancemax
		{
			get { return _roundrole2reboundsuccessballdistancemax; }
			set { _roundrole2reboundsuccessballdistancemax = value; }
		}
		
		private uint _roundrole2reboundsuccessballhightmax = default(uint);
		[ProtoMember(267, IsRequired = false, Name=@"roundrole2reboundsuccessballhightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2reboundsuccessballhightmax
		{
			get { return _roundrole2reboundsuccessballhightmax; }
			set { _roundrole2reboundsuccessballhightmax = value; }
		}
		
		private uint _roundrole3reboundsuccessdistancemax = default(uint);
		[ProtoMember(268, IsRequired = false, Name=@"roundrole3reboundsuccessdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3reboundsuccessdistancemax
		{
			get { return _roundrole3reboundsuccessdistancemax; }
			set { _roundrole3reboundsuccessdistancemax = value; }
		}
		
		private uint _roundrole3reboundsuccessballdistancemax = default(uint);
		[ProtoMember(269, IsRequired = false, Name=@"roundrole3reboundsuccessballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3reboundsuccessballdistancemax
		{
			get { return _roundrole3reboundsuccessballdistancemax; }
			set { _roundrole3reboundsuccessballdistancemax = value; }
		}
		
		private uint _roundrole3reboundsuccessballhightmax = default(uint);
		[ProtoMember(270, IsRequired = false, Name=@"roundrole3reboundsuccessballhightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3reboundsuccessballhightmax
		{
			get { return _roundrole3reboundsuccessballhightmax; }
			set { _roundrole3reboundsuccessballhightmax = value; }
		}
		
		/// <summary>
		/// Pickup data takes two fields per role at 269 + 2r and 270 + 2r, distance maximum then
		/// height maximum. Role 1 uses 271 and 272, and role 3 uses 275 and 276.
		/// </summary>
		private uint _roundrole1pickupballdistancemax = default(uint);
		[ProtoMember(271, IsRequired = false, Name=@"roundrole1pickupballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1pickupballdistancemax
		{
			get { return _roundrole1pickupballdistancemax; }
			set { _roundrole1pickupballdistancemax = value; }
		}
		
		private uint _roundrole1pickupballheightmax = default(uint);
		[ProtoMember(272, IsRequired = false, Name=@"roundrole1pickupballheightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole1pickupballheightmax
		{
			get { return _roundrole1pickupballheightmax; }
			set { _roundrole1pickupballheightmax = value; }
		}
		
		private uint _roundrole2pickupballdistancemax = default(uint);
		[ProtoMember(273, IsRequired = false, Name=@"roundrole2pickupballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2pickupballdistancemax
		{
			get { return _roundrole2pickupballdistancemax; }
			set { _roundrole2pickupballdistancemax = value; }
		}
		
		private uint _roundrole2pickupballheightmax = default(uint);
		[ProtoMember(274, IsRequired = false, Name=@"roundrole2pickupballheightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole2pickupballheightmax
		{
			get { return _roundrole2pickupballheightmax; }
			set { _roundrole2pickupballheightmax = value; }
		}
		
		private uint _roundrole3pickupballdistancemax = default(uint);
		[ProtoMember(275, IsRequired = false, Name=@"roundrole3pickupballdistancemax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3pickupballdistancemax
		{
			get { return _roundrole3pickupballdistancemax; }
			set { _roundrole3pickupballdistancemax = value; }
		}
		
		private uint _roundrole3pickupballheightmax = default(uint);
		[ProtoMember(276, IsRequired = false, Name=@"roundrole3pickupballheightmax", DataFormat = DataFormat.TwosComplement)]
		[DefaultValue((uint)0)]
		public uint roundrole3pickupballheightmax
		{
			get { return _roundrole3pickupballheightmax; }
			set { _roundrole3pickupballheightmax = value; }
		}
		
		/// <summary>
		/// Fields 277 to 306 are ten strings per role: a talent attr list and num, then an attr
		/// list and num for each of skills 1 to 4. With base = 267 + 10r, the talent list is at
		/// base and skill s's list at base + 2s, its num at base + 2s + 1. For role 2, skill 3,
		/// that gives 287 + 6 = 293 and 294.
		/// </summary>
		private string _roundrole1talentattrlist = "";
		[ProtoMember(277, IsRequired = false, Name=@"roundrole1talentattrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1talentattrlist
		{
			get { return _roundrole1talentattrlist; }
			set { _roundrole1talentattrlist = value; }
		}
		
		private string _roundrole1talentattrnum = "";
		[ProtoMember(278, IsRequired = false, Name=@"roundrole1talentattrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1talentattrnum
		{
			get { return _roundrole1talentattrnum; }
			set { _roundrole1talentattrnum = value; }
		}
		
		private string _roundrole1skill1attrlist = "";
		[ProtoMember(279, IsRequired = false, Name=@"roundrole1skill1attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill1attrlist
		{
			get { return _roundrole1skill1attrlist; }
			set { _roundrole1skill1attrlist = value; }
		}
		
		private string _roundrole1skill1attrnum = "";
		[ProtoMember(280, IsRequired = false, Name=@"roundrole1skill1attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill1attrnum
		{
			get { return _roundrole1skill1attrnum; }
			set { _roundrole1skill1attrnum = value; }
		}
		
		private string _roundrole1skill2attrlist = "";
		[ProtoMember(281, IsRequired = false, Name=@"roundrole1skill2attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill2attrlist
		{
			get { return _roundrole1skill2attrlist; }
			set { _roundrole1skill2attrlist = value; }
		}
		
		private string _roundrole1skill2attrnum = "";
		[ProtoMember(282, IsRequired = false, Name=@"roundrole1skill2attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill2attrnum
		{
			get { return _roundrole1skill2attrnum; }
			set { _roundrole1skill2attrnum = value; }
		}
		
		private string _roundrole1skill3attrlist = "";
		[ProtoMember(283, IsRequired = false, Name=@"roundrole1skill3attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill3attrlist
		{
			get { return _roundrole1skill3attrlist; }
			set { _roundrole1skill3attrlist = value; }
		}
		
		private string _roundrole1skill3attrnum = "";
		[ProtoMember(284, IsRequired = false, Name=@"roundrole1skill3attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill3attrnum
		{
			get { return _roundrole1skill3attrnum; }
			set { _roundrole1skill3attrnum = value; }
		}
		
		private string _roundrole1skill4attrlist = "";
		[ProtoMember(285, IsRequired = false, Name=@"roundrole1skill4attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill4attrlist
		{
			get { return _roundrole1skill4attrlist; }
			set { _roundrole1skill4attrlist = value; }
		}
		
		private string _roundrole1skill4attrnum = "";
		[ProtoMember(286, IsRequired = false, Name=@"roundrole1skill4attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole1skill4attrnum
		{
			get { return _roundrole1skill4attrnum; }
			set { _roundrole1skill4attrnum = value; }
		}
		
		/// <summary>
		/// The second role's ten strings start at base 287. Its talent list is 287 and its skill 4
		/// num is 287 + 9 = 296, the last field for that role.
		/// </summary>
		private string _roundrole2talentattrlist = "";
		[ProtoMember(287, IsRequired = false, Name=@"roundrole2talentattrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2talentattrlist
		{
			get { return _roundrole2talentattrlist; }
			set { _roundrole2talentattrlist = value; }
		}
		
		private string _roundrole2talentattrnum = "";
		[ProtoMember(288, IsRequired = false, Name=@"roundrole2talentattrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2talentattrnum
		{
			get { return _roundrole2talentattrnum; }
			set { _roundrole2talentattrnum = value; }
		}
		
		private string _roundrole2skill1attrlist = "";
		[ProtoMember(289, IsRequired = false, Name=@"roundrole2skill1attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill1attrlist
		{
			get { return _roundrole2skill1attrlist; }
			set { _roundrole2skill1attrlist = value; }
		}
		
		private string _roundrole2skill1attrnum = "";
		[ProtoMember(290, IsRequired = false, Name=@"roundrole2skill1attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill1attrnum
		{
			get { return _roundrole2skill1attrnum; }
			set { _roundrole2skill1attrnum = value; }
		}
		
		private string _roundrole2skill2attrlist = "";
		[ProtoMember(291, IsRequired = false, Name=@"roundrole2skill2attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill2attrlist
		{
			get { return _roundrole2skill2attrlist; }
			set { _roundrole2skill2attrlist = value; }
		}
		
		private string _roundrole2skill2attrnum = "";
		[ProtoMember(292, IsRequired = false, Name=@"roundrole2skill2attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill2attrnum
		{
			get { return _roundrole2skill2attrnum; }
			set { _roundrole2skill2attrnum = value; }
		}
		
		private string _roundrole2skill3attrlist = "";
		[ProtoMember(293, IsRequired = false, Name=@"roundrole2skill3attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill3attrlist
		{
			get { return _roundrole2skill3attrlist; }
			set { _roundrole2skill3attrlist = value; }
		}
		
		private string _roundrole2skill3attrnum = "";
		[ProtoMember(294, IsRequired = false, Name=@"roundrole2skill3attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill3attrnum
		{
			get { return _roundrole2skill3attrnum; }
			set { _roundrole2skill3attrnum = value; }
		}
		
		private string _roundrole2skill4attrlist = "";
		[ProtoMember(295, IsRequired = false, Name=@"roundrole2skill4attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill4attrlist
		{
			get { return _roundrole2skill4attrlist; }
			set { _roundrole2skill4attrlist = value; }
		}
		
		private string _roundrole2skill4attrnum = "";
		[ProtoMember(296, IsRequired = false, Name=@"roundrole2skill4attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole2skill4attrnum
		{
			get { return _roundrole2skill4attrnum; }
			set { _roundrole2skill4attrnum = value; }
		}
		
		/// <summary>
		/// The third role's ten strings start at base 297 and end at 306 with
		/// roundrole3skill4attrnum. As with the other roles, each list and num is stored on its
		/// own, and their entry counts are not compared.
		/// </summary>
		private string _roundrole3talentattrlist = "";
		[ProtoMember(297, IsRequired = false, Name=@"roundrole3talentattrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3talentattrlist
		{
			get { return _roundrole3talentattrlist; }
			set { _roundrole3talentattrlist = value; }
		}
		
		private string _roundrole3talentattrnum = "";
		[ProtoMember(298, IsRequired = false, Name=@"roundrole3talentattrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3talentattrnum
		{
			get { return _roundrole3talentattrnum; }
			set { _roundrole3talentattrnum = value; }
		}
		
		private string _roundrole3skill1attrlist = "";
		[ProtoMember(299, IsRequired = false, Name=@"roundrole3skill1attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill1attrlist
		{
			get { return _roundrole3skill1attrlist; }
			set { _roundrole3skill1attrlist = value; }
		}
		
		private string _roundrole3skill1attrnum = "";
		[ProtoMember(300, IsRequired = false, Name=@"roundrole3skill1attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill1attrnum
		{
			get { return _roundrole3skill1attrnum; }
			set { _roundrole3skill1attrnum = value; }
		}
		
		private string _roundrole3skill2attrlist = "";
		[ProtoMember(301, IsRequired = false, Name=@"roundrole3skill2attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill2attrlist
		{
			get { return _roundrole3skill2attrlist; }
			set { _roundrole3skill2attrlist = value; }
		}
		
		private string _roundrole3skill2attrnum = "";
		[ProtoMember(302, IsRequired = false, Name=@"roundrole3skill2attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill2attrnum
		{
			get { return _roundrole3skill2attrnum; }
			set { _roundrole3skill2attrnum = value; }
		}
		
		private string _roundrole3skill3attrlist = "";
		[ProtoMember(303, IsRequired = false, Name=@"roundrole3skill3attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill3attrlist
		{
			get { return _roundrole3skill3attrlist; }
			set { _roundrole3skill3attrlist = value; }
		}
		
		private string _roundrole3skill3attrnum = "";
		[ProtoMember(304, IsRequired = false, Name=@"roundrole3skill3attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill3attrnum
		{
			get { return _roundrole3skill3attrnum; }
			set { _roundrole3skill3attrnum = value; }
		}
		
		private string _roundrole3skill4attrlist = "";
		[ProtoMember(305, IsRequired = false, Name=@"roundrole3skill4attrlist", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill4attrlist
		{
			get { return _roundrole3skill4attrlist; }
			set { _roundrole3skill4attrlist = value; }
		}
		
		private string _roundrole3skill4attrnum = "";
		[ProtoMember(306, IsRequired = false, Name=@"roundrole3skill4attrnum", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundrole3skill4attrnum
		{
			get { return _roundrole3skill4attrnum; }
			set { _roundrole3skill4attrnum = value; }
		}
		
		/// <summary>
		/// Both closing members, 307 and 308, are strings rather than bool or uint. Any text can be
		/// sent, and the class does not restrict them to a flag form; an empty string is omitted
		/// like every other string here.
		/// </summary>
		private string _roundplayerishanghp = "";
		[ProtoMember(307, IsRequired = false, Name=@"roundplayerishanghp", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundplayerishanghp
		{
			get { return _roundplayerishanghp; }
			set { _roundplayerishanghp = value; }
		}
		
		private string _roundplayerismanaged = "";
		/// <summary>
		/// Field 308 is the highest number in the contract. Its key as a string is (308 &lt;&lt; 3)
		/// | 2 = 2466, written A2 13, and a future field numbered above 308 would still fit a
		/// two-byte key up to 2047.
		/// </summary>
		[ProtoMember(308, IsRequired = false, Name=@"roundplayerismanaged", DataFormat = DataFormat.Default)]
		[DefaultValue("")]
		public string roundplayerismanaged
		{
			get { return _roundplayerismanaged; }
			set { _roundplayerismanaged = value; }
		}
		
		/// <summary>
		/// This field holds fields the reader did not recognize. When protobuf-net reads a field
		/// number outside 1 to 308, it keeps the raw bytes here instead of dropping them and writes
		/// them back if this instance is serialized again. A message passed through this class
		/// therefore keeps fields it has no property for. The field stays null until something asks
		/// for it.
		/// </summary>
		private IExtension extensionObject;
		/// <summary>
		/// protobuf-net calls this explicit interface member. Extensible.GetExtensionObject
		/// allocates a buffer into extensionObject only when createIfMissing is true and none
		/// exists yet; with false it returns the current value, which may be null. Reading a
		/// message with no unknown fields therefore leaves the field unallocated.
		/// </summary>
		IExtension IExtensible.GetExtensionObject(bool createIfMissing)
		{ return Extensible.GetExtensionObject(ref extensionObject, createIfMissing); }
	}

}
