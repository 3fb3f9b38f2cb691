/*
 * Checks the protobuf-net contracts of the message types by serialising to a MemoryStream and
 * reading back. RoundTrip may read into a different type than it wrote, which lets the second test
 * pass data between a contract that knows more fields and one that knows fewer.
 */
using System.IO;
using fogs.proto.msg;
using ProtoBuf;
using Xunit;

public class ProtoContractsTests
{
    /// <summary>
    /// Writes with TIn's contract, rewinds the stream and reads the data as T. The stream is
    /// disposed on exit.
    /// </summary>
    static T RoundTrip<TIn, T>(TIn message)
    {
        using (var stream = new MemoryStream())
        {
            Serializer.Serialize(stream, message);
            // Serialize leaves the position at the end, and reading from there would yield an
            // empty message.
            stream.Position = 0;
            return Serializer.Deserialize<T>(stream);
        }
    }

    [Fact]
    public void RepeatedAndEnumFieldsReadBack()
    {
        var reply = new GetShareCallBackAwardResp { result = 2, share_times = 3 };
        reply.awards.Add(new KeyValueData { id = 1001, value = 5 });
        reply.awards.Add(new KeyValueData { id = 1002, value = 1 });
        var back = RoundTrip<GetShareCallBackAwardResp, GetShareCallBackAwardResp>(reply);
        Assert.Equal(new uint[] { 1001, 1002 }, back.awards.ConvertAll(a => a.id));
        Assert.Equal(5u, back.awards[0].value);
        Assert.Equal(3u, back.share_times);

        var node = RoundTrip<ZkServerNodeInfo, ZkServerNodeInfo>(new ZkServerNodeInfo { ip = "127.0.0.1", port = 8080, state = NodeStateTypes.NODE_STATE_SERVICES });
        Assert.Equal(NodeStateTypes.NODE_STATE_SERVICES, node.state);
        Assert.Equal(8080u, node.port);
        // A type field that is never set reads back as SAT_DAY.
        Assert.Equal(SignAwardType.SAT_DAY, RoundTrip<GetSignAwardResp, GetSignAwardResp>(new GetSignAwardResp { result = 1 }).type);
    }

    [Fact]
    public void UnknownFieldsFromANewerPeerSurviveAReadAndAWrite()
    {
        var newer = new GetShareCallBackAwardResp { result = 1, share_times = 7, award_times = 4 };
        newer.awards.Add(new KeyValueData { id = 9, value = 2 });
        // ConfirmBackResp knows fields 1 and 2 only; 3 and 4 travel in its extension object.
        var older = RoundTrip<GetShareCallBackAwardResp, ConfirmBackResp>(newer);
        Assert.Equal(1u, older.result);
        // Writing the older message emits the unknown fields it kept, so the newer type reads
        // share_times 7, award_times 4 and award id 9 back.
        var again = RoundTrip<ConfirmBackResp, GetShareCallBackAwardResp>(older);
        Assert.Equal(7u, again.share_times);
        Assert.Equal(4u, again.award_times);
        Assert.Equal(9u, again.awards[0].id);
    }
}
