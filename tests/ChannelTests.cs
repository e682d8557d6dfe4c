using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using PlayerIOClient;
using PlayerIOClient.Internal;
using PlayerIOClient.Stubs;
using Xunit;

/// <summary>Each caller family through its real caller, an Http channel and the stand-in server.</summary>
public class ChannelTests : IDisposable
{
    readonly ApiServer server = new ApiServer();

    public ChannelTests()
    {
        server.AddUser("ann", "pw");
        server.AddUser("bob", "pw2");
    }

    public void Dispose() => server.Dispose();

    static T Await<T>(Action<Callback<T>, Callback<PlayerIOError>> start)
    {
        TaskCompletionSource<T> done = new TaskCompletionSource<T>();
        start(done.SetResult, done.SetException);
        return done.Task.WaitAsync(TimeSpan.FromSeconds(10)).GetAwaiter().GetResult();
    }

    class SignIn : Connection.QuickConnect_Caller<string>
    {
        public override string Convert(Connection.QuickConnect_Output output) => output.UserId;
    }

    class Login : identifier117.identifier777<string>
    {
        public override string Convert(identifier117.identifier774 output) => output.identifier776;
    }

    class AddProgress : identifier117.identifier510<identifier117.identifier507>
    {
        public override identifier117.identifier507 Convert(identifier117.identifier507 output) => output;
    }

    class Unserved : identifier117.identifier781<identifier117.identifier779>
    {
        public override identifier117.identifier779 Convert(identifier117.identifier779 output) => output;
    }

    class AddScore : ProtocolBase.AddLeaderboardRowCaller<ProtocolBase.Leaderboard>
    {
        public override ProtocolBase.Leaderboard Convert(ProtocolBase.AddLeaderboardRowOutputMessage output) => output.OneScore;
    }

    class Range : ProtocolBase.GetRangeLeaderboardCaller<List<ProtocolBase.Leaderboard>>
    {
        public override List<ProtocolBase.Leaderboard> Convert(ProtocolBase.GetRangeLeaderboardOutputMessage output) => output.OneScores;
    }

    class Hello : ServerEndpointImpl.ServerCallerBase<string>
    {
        public override string Convert(ServerEndpointImpl.ServerEndpointHelloResult output) => output.ServerId + " " + output.ServerTypes;
    }

    string SignInAs(string user, string password)
    {
        return new SignIn { Channel = new Connection.Http(server.BaseUrl), UsernameOrEmail = user, Password = password }.Call();
    }

    [Fact]
    public void SignInThroughConnection()
    {
        Assert.Equal("ann", SignInAs("ann", "pw"));
        PlayerIOError wrong = Assert.Throws<PlayerIOError>(() => SignInAs("ann", "nope"));
        Assert.Equal(ApiServer.InvalidPassword, wrong.ErrorCode);
        Assert.Contains("ann", wrong.Message);

        SignIn caller = new SignIn { Channel = new Connection.Http(server.BaseUrl), UsernameOrEmail = "bob", Password = "pw2" };
        Assert.Equal("bob", Await<string>(caller.CallAsync));
        Assert.Equal("Caller already in use", Assert.Throws<Exception>(() => caller.CallAsync(null, null)).Message);
    }

    [Fact]
    public void AchievementProgressThroughIdentifier117()
    {
        server.Achievements.Add(new identifier117.identifier480 { identifier481 = "a", identifier485 = 3 });
        identifier117 channel = new identifier117.Http(server.BaseUrl);
        Assert.Equal("ann", new Login { Channel = channel, Username = "ann", Password = "pw" }.Call());

        identifier117.identifier507 first = Await<identifier117.identifier507>(new AddProgress { Channel = channel, AchievementId = "a", ProgressDelta = 2 }.CallAsync);
        Assert.Equal(2u, first.identifier508.identifier486);
        Assert.False(first.identifier509);
        identifier117.identifier507 second = new AddProgress { Channel = channel, AchievementId = "a", ProgressDelta = 5 }.Call();
        Assert.Equal(3u, second.identifier508.identifier486);
        Assert.True(second.identifier509);

        Assert.Equal(ApiServer.UnknownAchievement, Assert.Throws<PlayerIOError>(() => new AddProgress { Channel = channel, AchievementId = "b", ProgressDelta = 1 }.Call()).ErrorCode);
        Assert.Equal(ApiServer.UnknownMethod, Assert.Throws<PlayerIOError>(() => new Unserved { Channel = channel }.Call()).ErrorCode);
    }

    [Fact]
    public void LeaderboardAndWalletThroughProtocolBase()
    {
        ProtocolBase channel = new ProtocolBase.Http(server.BaseUrl);
        SignInAs("ann", "pw");
        Assert.Equal(10, new AddScore { Channel = channel, Score = 10 }.Call().Score);
        SignInAs("bob", "pw2");
        Assert.Equal(1, new AddScore { Channel = channel, Score = 30 }.Call().TopRank);

        List<ProtocolBase.Leaderboard> rows = Await<List<ProtocolBase.Leaderboard>>(new Range { Channel = channel, UserIds = new List<string> { "ann", "bob" } }.CallAsync);
        Assert.Equal(new[] { "ann", "bob" }, rows.ConvertAll(r => r.UserId));
        Assert.Equal(2, rows[0].TopRank);
        Assert.Equal(50f, rows[0].Percentile);

        server.Balances["gold"] = 5;
        new ProtocolBase.DebitWalletCaller { Channel = channel, Currency = "gold", Amount = 3 }.Call();
        Assert.Equal(2, server.Balances["gold"]);
        TaskCompletionSource<bool> done = new TaskCompletionSource<bool>();
        new ProtocolBase.DebitWalletCaller { Channel = channel, Currency = "gold", Amount = 3 }.CallAsync(() => done.SetResult(true), done.SetException);
        PlayerIOError error = Assert.Throws<PlayerIOError>(() => done.Task.WaitAsync(TimeSpan.FromSeconds(10)).GetAwaiter().GetResult());
        Assert.Equal(ApiServer.NotEnoughCoins, error.ErrorCode);
        Assert.Equal(2, server.Balances["gold"]);
    }

    [Fact]
    public void HelloThroughServerEndpointImpl()
    {
        ServerEndpointImpl channel = new ServerEndpointImpl.Http(server.BaseUrl);
        Hello hello = new Hello { Channel = channel, ClusterAccessKey = server.ClusterAccessKey, MachineName = "box", MachineId = "m1", Ports = new List<int> { 8184, 8185 } };
        Assert.Equal("box/m1 2", hello.Call());

        hello.ClusterAccessKey = "wrong";
        PlayerIOError error = Assert.Throws<PlayerIOError>(() => Await<string>(hello.CallAsync));
        Assert.Equal(ApiServer.AccessDenied, error.ErrorCode);
    }
}
