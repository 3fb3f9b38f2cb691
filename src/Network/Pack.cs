/*
 * Frames protobuf messages for a byte stream and parses them back. Encode prefixes the serialized
 * body with two big-endian words, the length of id plus body and then the message id; Read undoes
 * this through ReadExactly and returns null when the stream ends, even in the middle of a frame.
 * WriteUInt and ReadUInt keep both directions on the same byte order, and Deserialize turns a
 * received body into the type the caller names.
 */
using System;
using System.IO;

/// <summary>The ids of the messages that the client sends and handles.</summary>
public enum MsgID : uint
{
    GatewaySecretKeyReqID = 1001,
    GatewaySecretKeyRespID = 1002,
    AlreadyWatchVideoID = 2101,
    AlreadyWatchVideoRespID = 2102,
    NoticeToClientID = 3001,
    UpdateAppsflyerInfoID = 3002,
}

/// <summary>
/// One message on the wire: a 4-byte big-endian length of what follows, the 4-byte big-endian
/// message id, then the protobuf body.
/// </summary>
public class Pack
{
    public MsgID id;
    public byte[] body;

    public T Deserialize<T>()
    {
        using (var stream = new MemoryStream(body))
        {
            return ProtoBuf.Serializer.Deserialize<T>(stream);
        }
    }

    public static byte[] Encode<T>(MsgID id, T message)
    {
        using (var bodyStream = new MemoryStream())
        {
            ProtoBuf.Serializer.Serialize(bodyStream, message);
            byte[] body = bodyStream.ToArray();
            byte[] frame = new byte[8 + body.Length];
            // The length counts the 4-byte id plus the body: a 10-byte body writes 14, in an
            // 18-byte frame.
            WriteUInt(frame, 0, (uint)(4 + body.Length));
            WriteUInt(frame, 4, (uint)id);
            Buffer.BlockCopy(body, 0, frame, 8, body.Length);
            return frame;
        }
    }

    /// <summary>Reads one frame; null at the end of the stream.</summary>
    public static Pack Read(Stream stream)
    {
        byte[] head = ReadExactly(stream, 4);
        if (head == null)
        {
            return null;
        }
        uint length = ReadUInt(head, 0);
        // Below 4 there is no room for the id; the cap is 16 MiB, 16777216 bytes.
        if (length < 4 || length > 16 * 1024 * 1024)
        {
            throw new InvalidDataException("bad frame length " + length);
        }
        byte[] rest = ReadExactly(stream, (int)length);
        if (rest == null)
        {
            return null;
        }
        var body = new byte[length - 4];
        // The first 4 bytes of rest hold the id, so the body is copied from offset 4.
        Buffer.BlockCopy(rest, 4, body, 0, body.Length);
        return new Pack { id = (MsgID)ReadUInt(rest, 0), body = body };
    }

    static byte[] ReadExactly(Stream stream, int count)
    {
        var buffer = new byte[count];
        int done = 0;
        while (done < count)
        {
            int read = stream.Read(buffer, done, count - done);
            // Stream.Read returns 0 at the end of the stream; bytes already read for this call are
            // then dropped.
            if (read <= 0)
            {
                return null;
            }
            done += read;
        }
        return buffer;
    }

    static void WriteUInt(byte[] buffer, int offset, uint value)
    {
        buffer[offset] = (byte)(value >> 24);
        buffer[offset + 1] = (byte)(value >> 16);
        buffer[offset + 2] = (byte)(value >> 8);
        buffer[offset + 3] = (byte)value;
    }

    static uint ReadUInt(byte[] buffer, int offset)
    {
        // Big-endian: the bytes 00 00 00 0E read back as 14.
        return (uint)(buffer[offset] << 24 | buffer[offset + 1] << 16 | buffer[offset + 2] << 8 | buffer[offset + 3]);
    }
}
