/*
 * Each caller family through its real caller, an Http channel and the stand-in server.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PlayerIOClient;
using PlayerIOClient.Internal;
using PlayerIOClient.Stubs;
using Xunit;

public class ChannelTests : IDisposable
{
    /// <summary>
    /// xUnit builds a new ChannelTests for each test, so each test gets its own server, users and
    /// state, and Dispose stops that server afterwards.
    /// </summary>
    readonly ApiServer server = new ApiServer();

    public ChannelTests()
    {
        // Every sign-in below relies on these two users and passwords.
        server.AddUser("ann", "pw");
        server.AddUser("bob", "pw2");
    }

    public void Dispose()
    {
        server.Dispose();
    }

    /// <summary>
    /// Adapts a callback-style CallAsync. SetResult serves as the success callback and SetException
    /// as the error callback, which works because PlayerIOError is an Exception.
    /// </summary>
    static T Await<T>(Action<Callback<T>, Callback<PlayerIOError>> start)
    {
        TaskCompletionSource<T> done = new TaskCompletionSource<T>();
        start(done.SetResult, done.SetException);
        // GetResult rethrows the error itself, not an AggregateException. If no callback fires
        // within ten seconds, WaitAsync fails with a TimeoutException, so the test does not hang.
        return done.Task.WaitAsync(TimeSpan.FromSeconds(10)).GetAwaiter().GetResult();
    }

    /// <summary>
    /// For calls that are expected to fail. A success completes the task normally, so Assert.Throws
    /// fails the test. Only a PlayerIOError of exactly that type passes, and it is returned so the
    /// test can check its ErrorCode.
    /// </summary>
    static PlayerIOError AwaitError(Action<Callback, Callback<PlayerIOError>> start)
    {
        TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
        start(delegate { done.SetResult(true); }, done.SetException);
        return Assert.Throws<PlayerIOError>(delegate { done.Task.WaitAsync(TimeSpan.FromSeconds(10)).GetAwaiter().GetResult(); });
    }

    /// <summary>
    /// Credentials go in as properties, and Convert keeps only the user id from the reply, so Call
    /// returns a plain string.
    /// </summary>
    class SignIn : Connection.QuickConnect_Caller<string>
    {
        public override string Convert(Connection.QuickConnect_Output output)
        {
            return output.UserId;
        }
    }

    class Login : identifier117.identifier777<string>
    {
        public override string Convert(identifier117.identifier774 output)
        {
            return output.identifier776;
        }
    }

    class Requests : identifier117.identifier474<int>
    {
        public override int Convert(identifier117.identifier471 output)
        {
            return output.identifier472.Count;
        }
    }

    /// <summary>
    /// Converts to the whole output, so the test can read both the item list and identifier478,
    /// which it later sends back as LastVersion.
    /// </summary>
    class AchievementList : identifier117.identifier488<identifier117.identifier477>
    {
        public override identifier117.identifier477 Convert(identifier117.identifier477 output)
        {
            return output;
        }
    }

    class UserProgress : identifier117.identifier496<List<identifier117.identifier493>>
    {
        public override List<identifier117.identifier493> Convert(identifier117.identifier491 output)
        {
            return output.identifier492;
        }
    }

    class SetProgress : identifier117.identifier503<identifier117.identifier500>
    {
        public override identifier117.identifier500 Convert(identifier117.identifier500 output)
        {
            return output;
        }
    }

    class AddProgress : identifier117.identifier510<identifier117.identifier507>
    {
        public override identifier117.identifier507 Convert(identifier117.identifier507 output)
        {
            return output;
        }
    }

    class Report : identifier117.identifier763<identifier117.identifier760>
    {
        public override identifier117.identifier760 Convert(identifier117.identifier760 output)
        {
            return output;
        }
    }

    class Machines : identifier117.identifier770<List<string>>
    {
        public override List<string> Convert(identifier117.identifier768 output)
        {
            return output.identifier769;
        }
    }

    class Unserved : identifier117.identifier781<identifier117.identifier779>
    {
        public override identifier117.identifier779 Convert(identifier117.identifier779 output)
        {
            return output;
        }
    }

    class AddScore : ProtocolBase.AddLeaderboardRowCaller<ProtocolBase.Leaderboard>
    {
        public override ProtocolBase.Leaderboard Convert(ProtocolBase.AddLeaderboardRowOutputMessage output)
        {
            return output.OneScore;
        }
    }

    class Range : ProtocolBase.GetRangeLeaderboardCaller<List<ProtocolBase.Leaderboard>>
    {
        public override List<ProtocolBase.Leaderboard> Convert(ProtocolBase.GetRangeLeaderboardOutputMessage output)
        {
            return output.OneScores;
        }
    }

    class Hello : ServerEndpointImpl.ServerCallerBase<string>
    {
        public override string Convert(ServerEndpointImpl.ServerEndpointHelloResult output)
        {
            return output.ServerId;
        }
    }

    /// <summary>
    /// Builds a fresh Connection channel and caller for each sign-in.
    /// </summary>
    string SignInAs(string user, string password)
    {
        return new SignIn { Channel = new Connection.Http(server.BaseUrl), UsernameOrEmail = user, Password = password }.Call();
    }

    [Fact]
    public void SignInThroughConnection()
    {
        Assert.Equal("ann", SignInAs("ann", "pw"));
        // A wrong password must surface as a thrown PlayerIOError carrying the server's
        // InvalidPassword code.
        Assert.Equal(ApiServer.InvalidPassword, Assert.Throws<PlayerIOError>(delegate { SignInAs("ann", "nope"); }).ErrorCode);

        SignIn caller = new SignIn { Channel = new Connection.Http(server.BaseUrl), UsernameOrEmail = "bob", Password = "pw2" };
        // Passing the method group caller.CallAsync lets Await supply both callbacks.
        Assert.Equal("bob", Await<string>(caller.CallAsync));
        // A caller runs only once. A second CallAsync on the same instance must throw a plain
        // Exception with this message, even with null callbacks. Assert.Throws needs exactly the
        // type Exception here.
        Assert.Equal("Caller already in use", Assert.Throws<Exception>(delegate { caller.CallAsync(null, null); }).Message);
    }

    [Fact]
    public void AchievementsThroughIdentifier117()
    {
        // Seeds achievement "a" with an identifier485 of 9, which is the same value SetProgress
        // sets below.
        server.Achievements.Add(new identifier117.identifier480 { identifier481 = "a", identifier485 = 9 });
        identifier117 channel = new identifier117.Http(server.BaseUrl);
        // Login returns the identifier776 of its reply, which is expected to equal the user name.
        Assert.Equal("ann", new Login { Channel = channel, Username = "ann", Password = "pw" }.Call());

        Assert.Equal(2u, Await<identifier117.identifier507>(new AddProgress { Channel = channel, AchievementId = "a", ProgressDelta = 2 }.CallAsync).identifier508.identifier486);
        // Starting from 2, a delta of -5 must leave identifier486 at 0 and identifier509 false.
        identifier117.identifier507 lowered = new AddProgress { Channel = channel, AchievementId = "a", ProgressDelta = -5 }.Call();
        Assert.Equal(0u, lowered.identifier508.identifier486);
        Assert.False(lowered.identifier509);
        // Setting 9, the seeded identifier485, must report identifier502 true.
        identifier117.identifier500 set = new SetProgress { Channel = channel, AchievementId = "a", Progress = 9 }.Call();
        Assert.Equal(9u, set.identifier501.identifier486);
        Assert.True(set.identifier502);

        identifier117.identifier477 list = new AchievementList { Channel = channel }.Call();
        Assert.Equal("a", Assert.Single(list.identifier479).identifier481);
        server.Achievements.Add(new identifier117.identifier480 { identifier481 = "b", identifier485 = 1 });
        // Passing the earlier identifier478 as LastVersion must still return both items once "b"
        // has been added on the server.
        Assert.Equal(2, new AchievementList { Channel = channel, LastVersion = list.identifier478 }.Call().identifier479.Count);
        // Progress persists across calls: ann's single entry must carry the 9 set above.
        identifier117.identifier493 ann = Assert.Single(new UserProgress { Channel = channel, UserIds = new List<string> { "ann" } }.Call());
        Assert.Equal(9u, Assert.Single(ann.identifier495).identifier486);
        // Requests reduces its reply to a count, so two ids give 2.
        Assert.Equal(2, new Requests { Channel = channel, RequestIds = new List<string> { "r1", "r2" } }.Call());
        // The server must answer this caller's request with UnknownMethod, and Call must throw it.
        Assert.Equal(ApiServer.UnknownMethod, Assert.Throws<PlayerIOError>(delegate { new Unserved { Channel = channel }.Call(); }).ErrorCode);
    }

    [Fact]
    public void ServerReportsThroughIdentifier117()
    {
        identifier117 channel = new identifier117.Http(server.BaseUrl);
        List<identifier117.identifier743> resources = new List<identifier117.identifier743> { new identifier117.identifier743 { identifier746 = 300 } };
        // Sends one running room and one resource entry. The reply must echo both the server id
        // and the room id.
        identifier117.identifier760 reply = new Report { Channel = channel, ServerId = "s1", RunningRooms = new List<identifier117.identifier737> { new identifier117.identifier737 { ExtendedRoomId = "room" } }, UsedResources = resources }.Call();
        Assert.Equal("s1", reply.identifier761);
        Assert.Equal(new[] { "room" }, reply.identifier762);
        // LastReport shows what arrived at the server, here the resource's 300.
        Assert.Equal(300u, Assert.Single(server.LastReport.identifier729).identifier746);

        // Registers m1 first. The call for m2 must then list both machines in that order, so the
        // server keeps machines across calls.
        new Machines { Channel = channel, ClusterAccessKey = server.ClusterAccessKey, GameCodeId = "g", MachineId = "m1" }.Call();
        Assert.Equal(new[] { "m1", "m2" }, new Machines { Channel = channel, ClusterAccessKey = server.ClusterAccessKey, GameCodeId = "g", MachineId = "m2" }.Call());
    }

    [Fact]
    public void LeaderboardEventsMessagesAndWalletThroughProtocolBase()
    {
        ProtocolBase channel = new ProtocolBase.Http(server.BaseUrl);
        // Signs ann in over a separate Connection channel before the ProtocolBase calls; the
        // returned id is not used.
        SignInAs("ann", "pw");
        // AddScore sets no UserId, yet its reply row must carry the score 10.
        Assert.Equal(10, new AddScore { Channel = channel, Score = 10 }.Call().Score);
        // Writes bob's score of 30 as an event rather than through AddScore.
        new ProtocolBase.WriteEventsCaller { Channel = channel, Events = new List<ProtocolBase.AddLeaderboardRowInputMessage> { new ProtocolBase.AddLeaderboardRowInputMessage { UserId = "bob", Score = 30 } } }.Call();
        // Only checks that listing messages completes without error.
        new ProtocolBase.ListMessagesCaller { Channel = channel }.Call();

        // Expects two rows, and the second must be bob's, holding the 30 written as an event.
        List<ProtocolBase.Leaderboard> rows = Await<List<ProtocolBase.Leaderboard>>(new Range { Channel = channel, UserIds = new List<string> { "ann", "bob" } }.CallAsync);
        Assert.Equal(2, rows.Count);
        Assert.Equal("bob", rows[1].UserId);
        Assert.Equal(30, rows[1].Score);

        // A balance of 5 minus a debit of 3 leaves 2.
        server.Balances["gold"] = 5;
        new ProtocolBase.DebitWalletCaller { Channel = channel, Currency = "gold", Amount = 3 }.Call();
        Assert.Equal(2, server.Balances["gold"]);
        // A second debit of 3 against a balance of 2 must fail with NotEnoughCoins through the
        // error callback and leave the balance at 2.
        Assert.Equal(ApiServer.NotEnoughCoins, AwaitError(new ProtocolBase.DebitWalletCaller { Channel = channel, Currency = "gold", Amount = 3 }.CallAsync).ErrorCode);
        Assert.Equal(2, server.Balances["gold"]);
    }

    [Fact]
    public void HelloThroughServerEndpointImpl()
    {
        ServerEndpointImpl channel = new ServerEndpointImpl.Http(server.BaseUrl);
        // The server id must come back as MachineName and MachineId joined by a slash.
        Assert.Equal("box/m1", new Hello { Channel = channel, ClusterAccessKey = server.ClusterAccessKey, MachineName = "box", MachineId = "m1" }.Call());
    }

    [Fact]
    public void AsyncCallToStoppedServerReachesOnError()
    {
        // The channel is built while the server runs; the server is then stopped before the call.
        ProtocolBase channel = new ProtocolBase.Http(server.BaseUrl);
        server.Dispose();
        // With the server gone, the failure must reach the error callback as a PlayerIOError with
        // code 0.
        Assert.Equal(0, AwaitError(new ProtocolBase.ListMessagesCaller { Channel = channel }.CallAsync).ErrorCode);
    }
}
