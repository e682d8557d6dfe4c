/*
 * Starts the stand-in API server and makes one call through a caller of each channel type.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;
using PlayerIOClient.Stubs;

using ApiServer server = new ApiServer();
// The stub checks sign-in against this password, so a different password in the SignIn below would
// come back as an error reply instead of a user id.
server.AddUser("ann", "secret");
// The stub treats 1 as this achievement's progress goal and starts a user's progress at 0, so the
// single step of 1 below reaches the goal and prints "first-win 1/1, completed".
server.Achievements.Add(new identifier117.identifier480 { identifier481 = "first-win", identifier485 = 1 });
server.Balances["gold"] = 10;

// This sign-in must come first: the stub's achievement, leaderboard and wallet answers act for the
// user who signed in last and fail with NotSignedIn before any sign-in.
string user = new SignIn { Channel = new Connection.Http(server.BaseUrl), UsernameOrEmail = "ann", Password = "secret" }.Call();
Console.WriteLine("Signed in as " + user);

string progress = new AddProgress { Channel = new identifier117.Http(server.BaseUrl), AchievementId = "first-win", ProgressDelta = 1 }.Call();
Console.WriteLine("Achievement: " + progress);

// One channel can serve several callers; only its BaseUrl is stored.
ProtocolBase game = new ProtocolBase.Http(server.BaseUrl);
// The stub ranks a row at 1 plus the number of higher scores, so with 42 as the only score this
// prints rank 1.
string row = new AddScore { Channel = game, Score = 42 }.Call();
Console.WriteLine("Leaderboard: " + row);
new ProtocolBase.DebitWalletCaller { Channel = game, Currency = "gold", Amount = 4 }.Call();
// The balance is read from the server's state because the stub's debit reply carries no fields.
Console.WriteLine("Gold left: " + server.Balances["gold"]);

// The key must equal the server's ClusterAccessKey or the stub answers AccessDenied; the id comes
// back as "box/m1".
string hello = new Hello { Channel = new ServerEndpointImpl.Http(server.BaseUrl), ClusterAccessKey = server.ClusterAccessKey, MachineName = "box", MachineId = "m1", Ports = new List<int> { 8184 } }.Call();
Console.WriteLine("Server: " + hello);

class SignIn : Connection.QuickConnect_Caller<string>
{
    public override string Convert(Connection.QuickConnect_Output output)
    {
        return output.UserId;
    }
}

class AddProgress : identifier117.identifier510<string>
{
    public override string Convert(identifier117.identifier507 output)
    {
        // Prints id, progress, slash, goal; ", completed" is added only when this call is the one
        // that reached the goal.
        return output.identifier508.identifier481 + " " + output.identifier508.identifier486 + "/" + output.identifier508.identifier485 + (output.identifier509 ? ", completed" : "");
    }
}

class AddScore : ProtocolBase.AddLeaderboardRowCaller<string>
{
    public override string Convert(ProtocolBase.AddLeaderboardRowOutputMessage output)
    {
        return output.OneScore.UserId + " scored " + output.OneScore.Score + ", rank " + output.OneScore.TopRank;
    }
}

class Hello : ServerEndpointImpl.ServerCallerBase<string>
{
    public override string Convert(ServerEndpointImpl.ServerEndpointHelloResult output)
    {
        return output.ServerId;
    }
}
