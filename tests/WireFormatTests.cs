/*
 * Each message family written, sized and read back in the wire format, and the reader's error path.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Google.ProtocolBuffers;
using PlayerIOClient;
using PlayerIOClient.Internal;
using Xunit;

/// <summary>
/// Round-trips one message from each family through the wire format. RoundTrip serializes a message
/// into a MemoryStream, checks that CalculateSize matches the byte count exactly, then reads a new
/// instance back from a copy of the bytes. The chosen values test empty strings against unset
/// fields, nulls inside repeated lists, nested messages, values past 32 bits, negative and large
/// unsigned numbers, and floats. The last test feeds hand-built bytes to the reader.
/// </summary>
public class WireFormatTests
{
    /// <summary>Writes the message, checks CalculateSize against the bytes, and reads it back.</summary>
    static T RoundTrip<T>(identifier1042 message) where T : identifier1042, new()
    {
        // Serialize takes an identifier1068 over the stream and a fresh object. CalculateSize gets
        // its own fresh object, and the two results must agree.
        MemoryStream stream = new MemoryStream();
        message.Serialize(new identifier1068(stream), new object());
        // Requires exact equality, so a one-byte error in any field's size estimate fails the
        // test.
        Assert.Equal(stream.Length, message.CalculateSize(new object()));
        T back = new T();
        // ToArray copies every byte regardless of the stream's position, which sits at the end
        // after writing, so no rewind is needed.
        back.Deserialize(new identifier1066(stream.ToArray()));
        return back;
    }

    [Fact]
    public void SignInRequestKeepsRepeatedAndNestedFields()
    {
        // Password is an empty string while ClientAPI is never set. After the round trip they must
        // read as "" and null respectively, so an empty field stays distinct from an unset one.
        Connection.QuickConnect_Input back = RoundTrip<Connection.QuickConnect_Input>(new Connection.QuickConnect_Input
        {
            GameId = "game",
            UsernameOrEmail = "ann",
            Password = "",
            PlayerInsightSegments = new List<string> { "a", null, "b" },
            ClientInfo = Types.Convert(new Dictionary<string, string> { { "os", "linux" }, { "lang", "é" } }),
        });
        Assert.Equal("game", back.GameId);
        Assert.Equal("", back.Password);
        Assert.Null(back.ClientAPI);
        // The null in the segment list is dropped, so three entries come back as two.
        Assert.Equal(new[] { "a", "b" }, back.PlayerInsightSegments);
        // Types.Convert turns the dictionary into name/value pairs, and the non-ASCII value must
        // survive the string encoding.
        Assert.Equal(new[] { "os=linux", "lang=é" }, back.ClientInfo.Select(j => j.Name + "=" + j.Value));
    }

    [Fact]
    public void AchievementListKeepsItsItems()
    {
        identifier117.identifier477 back = RoundTrip<identifier117.identifier477>(new identifier117.identifier477
        {
            identifier478 = "v2",
            identifier479 = new List<identifier117.identifier480>
            {
                new identifier117.identifier480 { identifier481 = "first", identifier485 = 300, identifier486 = 7, identifier487 = 1L << 40 },
                new identifier117.identifier480 { identifier481 = "second", identifier482 = "Second" },
            },
        });
        Assert.Equal("v2", back.identifier478);
        Assert.Equal(new[] { "first", "second" }, back.identifier479.Select(a => a.identifier481));
        // 300 is above 127, so its varint takes two bytes rather than one.
        Assert.Equal(300u, back.identifier479[0].identifier485);
        Assert.Equal(7u, back.identifier479[0].identifier486);
        // 1L << 40 needs more than 32 bits, which tests a 64-bit field.
        Assert.Equal(1L << 40, back.identifier479[0].identifier487);
        // The second item sets only identifier481 and identifier482; all its other fields stay
        // unset.
        Assert.Equal("Second", back.identifier479[1].identifier482);
    }

    [Fact]
    public void ServerHelloResultKeepsRoomsAndResources()
    {
        ServerEndpointImpl.ServerEndpointHelloResult back = RoundTrip<ServerEndpointImpl.ServerEndpointHelloResult>(new ServerEndpointImpl.ServerEndpointHelloResult
        {
            ServerId = "s1",
            MachineCPU = -5,
            RunningRooms = new List<ServerEndpointImpl.RoomStat>
            {
                new ServerEndpointImpl.RoomStat { ExtendedRoomId = "room", OnlineCount = 2, OnlineUserIds = new List<uint> { 1, 4000000000 }, OnlinePlayerTokens = new List<string> { "t" } },
            },
            UsedResources = new List<ServerEndpointImpl.ResourceStat> { new ServerEndpointImpl.ResourceStat { MaxCPU = 90, MaxCPUTime = 123456789012 } },
        });
        Assert.Equal("s1", back.ServerId);
        // A negative value must come back intact.
        Assert.Equal(-5, back.MachineCPU);
        ServerEndpointImpl.RoomStat room = Assert.Single(back.RunningRooms);
        Assert.Equal("room", room.ExtendedRoomId);
        Assert.Equal(2, room.OnlineCount);
        // 4000000000 is above int.MaxValue (2147483647), so it survives only in an unsigned field.
        Assert.Equal(new uint[] { 1, 4000000000 }, room.OnlineUserIds);
        Assert.Equal(new[] { "t" }, room.OnlinePlayerTokens);
        // 123456789012 needs 37 bits.
        Assert.Equal(123456789012, Assert.Single(back.UsedResources).MaxCPUTime);
    }

    [Fact]
    public void ServerReportAndItsReplyKeepTheirFields()
    {
        identifier117.identifier719 report = RoundTrip<identifier117.identifier719>(new identifier117.identifier719
        {
            identifier720 = "s1",
            identifier723 = -3,
            identifier728 = new List<identifier117.identifier737> { new identifier117.identifier737 { ExtendedRoomId = "room", OnlineCount = 2 } },
            identifier729 = new List<identifier117.identifier743> { new identifier117.identifier743() },
            identifier735 = 4000000000,
            identifier736 = 1L << 40,
        });
        Assert.Equal("s1", report.identifier720);
        Assert.Equal(-3, report.identifier723);
        Assert.Equal(2, Assert.Single(report.identifier728).OnlineCount);
        // A nested element with no fields set must still read back as one element.
        Assert.Single(report.identifier729);
        Assert.Equal(4000000000, report.identifier735);
        Assert.Equal(1L << 40, report.identifier736);

        // Runs the same checks on the reply: the empty string is kept and the null list element is
        // dropped.
        identifier117.identifier760 reply = RoundTrip<identifier117.identifier760>(new identifier117.identifier760 { identifier761 = "", identifier762 = new List<string> { "a", null, "b" } });
        Assert.Equal("", reply.identifier761);
        Assert.Equal(new[] { "a", "b" }, reply.identifier762);
    }

    [Fact]
    public void LeaderboardRangeKeepsRowsWithFloats()
    {
        ProtocolBase.GetRangeLeaderboardOutputMessage back = RoundTrip<ProtocolBase.GetRangeLeaderboardOutputMessage>(new ProtocolBase.GetRangeLeaderboardOutputMessage
        {
            OneScores = new List<ProtocolBase.Leaderboard>
            {
                new ProtocolBase.Leaderboard { UserId = "ann", Score = 10, Percentile = 62.5f, TopRank = 2 },
                new ProtocolBase.Leaderboard { UserId = "bob", Score = 300 },
            },
        });
        // 62.5 is exact in binary, so it prints as 62.5. Bob's unset Percentile and TopRank read
        // back as 0.
        Assert.Equal(new[] { "ann:10:62.5:2", "bob:300:0:0" }, back.OneScores.Select(r => r.UserId + ":" + r.Score + ":" + r.Percentile + ":" + r.TopRank));
    }

    /// <summary>
    /// Uses raw bytes, built by protobuf's tag rule of (field &lt;&lt; 3) | wire type, so 0x08 is
    /// field 1 with wire type 0. A known field with the wrong wire type must throw
    /// identifier1061.identifier1062.
    /// </summary>
    [Fact]
    public void KnownFieldWithWrongWireTypeThrowsAndUnknownFieldIsSkipped()
    {
        // Field 1 (GameId) sent as a varint instead of a string.
        Assert.Throws<identifier1061.identifier1062>(() => new Connection.QuickConnect_Input().Deserialize(new identifier1066(new byte[] { 0x08, 0x01 })));
        // Field 15 as a string, then field 2 (UsernameOrEmail) = "a".
        Connection.QuickConnect_Input input = new Connection.QuickConnect_Input();
        // 0x7A is field 15 with wire type 2 and length 2, which is unknown to this message. 0x12
        // is field 2 with wire type 2 and length 1.
        input.Deserialize(new identifier1066(new byte[] { 0x7A, 0x02, 0x78, 0x79, 0x12, 0x01, 0x61 }));
        // Reading UsernameOrEmail correctly shows that skipping the unknown field consumed exactly
        // its length.
        Assert.Equal("a", input.UsernameOrEmail);
    }
}
