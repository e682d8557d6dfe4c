/*
 * Stand-in for the game service's API server, which cannot be had here. It is a small HTTP
 * listener on localhost that takes the channels' POST {BaseUrl}/api/{method}, decodes the body
 * with the library's own message classes and answers from in-memory state. It serves one client
 * at a time: the user who signed in last is the one that the achievement, leaderboard and wallet
 * calls act for. An error goes back as status 400 with an encoded PlayerIOError.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Security.Cryptography;
using System.Threading.Tasks;
using Google.ProtocolBuffers;
using PlayerIOClient.Internal;
using static PlayerIOClient.Internal.Connection;
using static PlayerIOClient.Internal.identifier117;
using static PlayerIOClient.Internal.ProtocolBase;
using static PlayerIOClient.Internal.ServerEndpointImpl;

namespace PlayerIOClient.Stubs
{
    /// <summary>
    /// Serves the client's API calls from memory: Serve waits for each request, copies its body,
    /// takes the method number from the last URL segment and, while holding gate, lets Answer
    /// decode the input with Read and build the output. Users, achievement progress, scores and
    /// cluster machines sit in dictionaries that every call shares, so AddUser must come before a
    /// sign-in by method 400 or 524, and a sign-in must come before any call that goes through
    /// CurrentUser. Achievement calls go through Achievement, which clamps progress between zero
    /// and the goal and reports completion only on the call that reaches it. A thrown PlayerIOError
    /// keeps its code, and any other exception becomes code 0 with its message. The port comes from
    /// binding a TcpListener to port 0 and releasing it before HttpListener takes it.
    /// </summary>
    public class ApiServer : IDisposable
    {
        public const int UnknownMethod = 1, UnknownUser = 2, InvalidPassword = 3, UnknownAchievement = 4,
            NotEnoughCoins = 5, AccessDenied = 6, NotSignedIn = 7;

        private readonly HttpListener listener = new HttpListener();
        private readonly object gate = new object();
        private readonly Dictionary<string, string> passwords = new Dictionary<string, string>();
        private readonly Dictionary<string, List<identifier480>> progress = new Dictionary<string, List<identifier480>>();
        private readonly Dictionary<string, int> scores = new Dictionary<string, int>();
        private readonly Dictionary<string, List<string>> machines = new Dictionary<string, List<string>>();
        private string user;

        /// <summary>Achievements of the game: Identifier (481), Title (482) and ProgressGoal (485).</summary>
        public List<identifier480> Achievements = new List<identifier480>();
        /// <summary>Coins per currency of the signed-in user.</summary>
        public Dictionary<string, int> Balances = new Dictionary<string, int>();
        /// <summary>Key that the server calls (504, 513) must carry.</summary>
        public string ClusterAccessKey = "cluster";
        /// <summary>The last status report that 510 received.</summary>
        public identifier719 LastReport;

        public string BaseUrl { get; }

        public ApiServer()
        {
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            BaseUrl = "http://localhost:" + port + "/";
            listener.Prefixes.Add(BaseUrl);
            listener.Start();
            Task.Run(Serve);
        }

        public void AddUser(string username, string password)
        {
            lock (gate) passwords[username] = password;
        }

        public void Dispose()
        {
            listener.Close();
        }

        private async Task Serve()
        {
            while (listener.IsListening)
            {
                HttpListenerContext context;
                try { context = await listener.GetContextAsync(); }
                catch (Exception) { return; }
                MemoryStream body = new MemoryStream();
                context.Request.InputStream.CopyTo(body);
                MemoryStream reply = new MemoryStream();
                identifier1042 output;
                try
                {
                    lock (gate)
                        output = Answer(int.Parse(context.Request.Url.Segments.Last()), new identifier1066(body.ToArray()));
                }
                catch (Exception error)
                {
                    context.Response.StatusCode = (int)HttpStatusCode.BadRequest;
                    output = error as PlayerIOError ?? new PlayerIOError(0, error.Message);
                }
                output.Serialize(new identifier1068(reply), new object());
                context.Response.OutputStream.Write(reply.ToArray(), 0, (int)reply.Length);
                context.Response.Close();
            }
        }

        private static T Read<T>(identifier1066 reader) where T : identifier1042, new()
        {
            T input = new T();
            input.Deserialize(reader);
            return input;
        }

        private identifier1042 Answer(int method, identifier1066 reader)
        {
            switch (method)
            {
                case 400:
                    QuickConnect_Input signIn = Read<QuickConnect_Input>(reader);
                    SignIn(signIn.UsernameOrEmail, signIn.Password);
                    return new QuickConnect_Output { Token = Guid.NewGuid().ToString(), UserId = user };
                case 524:
                    identifier771 login = Read<identifier771>(reader);
                    SignIn(login.identifier772, login.identifier773);
                    return new identifier774 { identifier775 = Guid.NewGuid().ToString(), identifier776 = user };
                case 247:
                    return new identifier471 { identifier472 = (Read<identifier469>(reader).identifier470 ?? new List<string>()).Select(id => new identifier462()).ToList() };
                case 271:
                    identifier475 list = Read<identifier475>(reader);
                    string version = AchievementsVersion();
                    return new identifier477 { identifier478 = version, identifier479 = list.identifier476 == version ? new List<identifier480>() : Achievements.Select(Copy).ToList() };
                case 274:
                    identifier491 users = new identifier491 { identifier492 = new List<identifier493>() };
                    foreach (string id in Read<identifier489>(reader).identifier490 ?? new List<string>())
                        users.identifier492.Add(new identifier493 { identifier494 = id, identifier495 = progress.ContainsKey(id) ? progress[id] : new List<identifier480>() });
                    return users;
                case 277:
                    identifier497 set = Read<identifier497>(reader);
                    identifier480 setItem = Achievement(set.identifier498, out bool setDone, p => set.identifier499);
                    return new identifier500 { identifier501 = setItem, identifier502 = setDone };
                case 280:
                    identifier504 add = Read<identifier504>(reader);
                    identifier480 addItem = Achievement(add.identifier505, out bool addDone, p => p + add.identifier506);
                    return new identifier507 { identifier508 = addItem, identifier509 = addDone };
                case 283:
                    identifier511 raise = Read<identifier511>(reader);
                    identifier480 raiseItem = Achievement(raise.identifier512, out bool raiseDone, p => Math.Max(p, raise.identifier513));
                    return new identifier514 { identifier515 = raiseItem, identifier516 = raiseDone };
                case 286:
                    identifier480 doneItem = Achievement(Read<identifier518>(reader).identifier519, out bool done, p => uint.MaxValue);
                    return new identifier520 { identifier521 = doneItem, identifier522 = done };
                case 301:
                    CurrentUser();
                    return new identifier525 { identifier526 = new identifier138() };
                case 304:
                    Read<identifier528>(reader);
                    return new identifier530 { identifier531 = new identifier138() };
                case 307:
                    Read<identifier533>(reader);
                    return new identifier536();
                case 311:
                    foreach (AddLeaderboardRowInputMessage row in Read<WriteEventsInputMessage>(reader).Events ?? new List<AddLeaderboardRowInputMessage>())
                        scores[row.UserId ?? ""] = row.Score;
                    return new NullMessage();
                case 351:
                    return new GetRangeLeaderboardOutputMessage { OneScores = (Read<RemoveUsersLeaderboardInputMessage>(reader).UserIds ?? new List<string>()).Where(scores.ContainsKey).Select(Row).ToList() };
                case 354:
                    scores[CurrentUser()] = Read<AddLeaderboardScoreInputMessage>(reader).Score;
                    return new AddLeaderboardRowOutputMessage { OneScore = Row(user) };
                case 357:
                    int score = Read<UpdateRowLeaderboardInputMessage>(reader).Score;
                    if (!scores.ContainsKey(CurrentUser()) || scores[user] < score)
                        scores[user] = score;
                    return new UpdateRowLeaderboardOutputMessage { OneScore = Row(user) };
                case 360:
                    return new GetHighscoresOutputMessage { OneScore = scores.ContainsKey(CurrentUser()) ? Row(user) : null };
                case 320:
                    CurrentUser();
                    return new ListMessagesOutputMessage();
                case 314:
                    DebitWalletInputMessage debit = Read<DebitWalletInputMessage>(reader);
                    CurrentUser();
                    string currency = debit.Currency ?? "";
                    int balance = Balances.ContainsKey(currency) ? Balances[currency] : 0;
                    if (debit.Amount > balance)
                        throw new PlayerIOError(NotEnoughCoins, "Balance of " + currency + " is " + balance);
                    Balances[currency] = balance - debit.Amount;
                    return new DebitWalletOutputMessage();
                case 317:
                    CurrentUser();
                    return new ReadWalletOutputMessage();
                case 504:
                    InternalHello hello = Read<InternalHello>(reader);
                    CheckKey(hello.ClusterAccessKey);
                    return new ServerEndpointHelloResult { ServerId = hello.MachineName + "/" + hello.MachineId };
                case 510:
                    identifier719 stats = LastReport = Read<identifier719>(reader);
                    return new identifier760 { identifier761 = stats.identifier720, identifier762 = (stats.identifier728 ?? new List<identifier737>()).Select(room => room.ExtendedRoomId).ToList() };
                case 513:
                    identifier764 machine = Read<identifier764>(reader);
                    CheckKey(machine.identifier765);
                    string cluster = machine.identifier766 ?? "";
                    if (!machines.ContainsKey(cluster))
                        machines[cluster] = new List<string>();
                    if (!machines[cluster].Contains(machine.identifier767 ?? ""))
                        machines[cluster].Add(machine.identifier767 ?? "");
                    return new identifier768 { identifier769 = machines[cluster].ToList() };
                default:
                    throw new PlayerIOError(UnknownMethod, "Unknown method " + method);
            }
        }

        private void SignIn(string username, string password)
        {
            if (username == null || !passwords.ContainsKey(username))
                throw new PlayerIOError(UnknownUser, "Unknown user " + username);
            if (passwords[username] != password)
                throw new PlayerIOError(InvalidPassword, "Invalid password for " + username);
            user = username;
        }

        private string CurrentUser()
        {
            if (user == null)
                throw new PlayerIOError(NotSignedIn, "Not signed in");
            return user;
        }

        private void CheckKey(string key)
        {
            if (key != ClusterAccessKey)
                throw new PlayerIOError(AccessDenied, "Invalid cluster access key");
        }

        /// <summary>
        /// Applies change to the signed-in user's progress on the achievement, kept between 0 and
        /// its goal, and tells whether this call completed it.
        /// </summary>
        private identifier480 Achievement(string id, out bool completed, Func<long, long> change)
        {
            identifier480 definition = Achievements.FirstOrDefault(a => a.identifier481 == id);
            if (definition == null)
                throw new PlayerIOError(UnknownAchievement, "Unknown achievement " + id);
            if (!progress.ContainsKey(CurrentUser()))
                progress[user] = new List<identifier480>();
            identifier480 item = progress[user].FirstOrDefault(a => a.identifier481 == id);
            if (item == null)
                progress[user].Add(item = Copy(definition));
            uint before = item.identifier486;
            item.identifier486 = (uint)Math.Min(Math.Max(change(before), 0), item.identifier485);
            item.identifier487 = DateTimeOffset.UtcNow.ToUnixTimeSeconds();
            completed = before < item.identifier485 && item.identifier486 == item.identifier485;
            return item;
        }

        /// <summary>The list's version: a hash of the encoded definitions, so any change to them gives a new one.</summary>
        private string AchievementsVersion()
        {
            MemoryStream encoded = new MemoryStream();
            new identifier477 { identifier479 = Achievements }.Serialize(new identifier1068(encoded), new object());
            return Convert.ToBase64String(SHA256.HashData(encoded.ToArray()));
        }

        private static identifier480 Copy(identifier480 a)
        {
            return new identifier480 { identifier481 = a.identifier481, identifier482 = a.identifier482, identifier483 = a.identifier483, identifier484 = a.identifier484, identifier485 = a.identifier485 };
        }

        /// <summary>TopRank counts the rows that score higher; Percentile is the share of rows at or below.</summary>
        private Leaderboard Row(string id)
        {
            int score = scores[id];
            return new Leaderboard { UserId = id, Score = score, TopRank = 1 + scores.Values.Count(s => s > score), Percentile = 100f * scores.Values.Count(s => s <= score) / scores.Count };
        }
    }
}
