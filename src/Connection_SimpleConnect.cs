/*
 * Defines the request and reply messages for two account calls, sign-in by username or email and
 * user registration, plus a generic caller that sends the sign-in request over a Connection. In
 * each message class, Serialize writes a numbered tag before each present value. CalculateSize
 * walks the same fields with the same skip tests, so its total matches what Serialize emits.
 * Deserialize reads tags in any order, throws when a known field number arrives with the wrong
 * wire type, and skips unknown numbers. Sizes are memoised per sizeCacheId, and that same id is
 * handed to nested JsonObject and PlayerInsightSnapshot messages. QuickConnect_Caller copies its
 * public fields into a fresh QuickConnect_Input, passes it to Channel.Call and feeds the reply
 * through the subclass's Convert.
 */
using System;
using System.Collections.Generic;

namespace PlayerIOClient.Internal
{
    public abstract partial class Connection
    {
        #region SimpleConnect.QuickConnect

        /// <summary>
        /// Request body for the sign-in call, with field numbers 1 to 6. A string field set to null
        /// is left out of the encoding. PlayerInsightSegments (4) and ClientInfo (6) are repeated
        /// fields, written as one tag per element rather than as a single block.
        /// </summary>
        public class QuickConnect_Input : ProtocolBuffer
        {
            /// <summary>
            /// Identity of the last sizing pass. CalculateSize compares it by reference, and it
            /// starts as null on a new object.
            /// </summary>
            private object cachedSizeId;
            /// <summary>
            /// Byte count stored for cachedSizeId. No setter clears it, so it describes the fields
            /// only as they were when it was computed.
            /// </summary>
            private int cachedSize;
            private string gameId;
            private string usernameOrEmail;
            private string password;
            /// <summary>
            /// Repeated field 4. Each non-null entry becomes its own tag-4 string; null entries are
            /// dropped, and an empty list adds no bytes at all.
            /// </summary>
            private List<string> playerInsightSegments;
            private string clientAPI;
            /// <summary>
            /// Repeated field 6 of nested JsonObject messages. Deserialize creates this list only
            /// when a tag-6 entry arrives, so after reading input without one it keeps its earlier
            /// value, which is null on a fresh object.
            /// </summary>
            private List<JsonObject> clientInfo;

            /// <summary>
            /// Presence is tested with null only, so an empty string is still written as a field
            /// while null removes it from both Serialize and CalculateSize.
            /// </summary>
            public string GameId
            {
                get { return gameId; }
                set { gameId = value; }
            }

            public string UsernameOrEmail
            {
                get { return usernameOrEmail; }
                set { usernameOrEmail = value; }
            }

            public string Password
            {
                get { return password; }
                set { password = value; }
            }

            /// <summary>
            /// The setter keeps the caller's list reference itself, so later edits to that list
            /// change what the next Serialize or CalculateSize sees.
            /// </summary>
            public List<string> PlayerInsightSegments
            {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }

            public string ClientAPI
            {
                get { return clientAPI; }
                set { clientAPI = value; }
            }

            public List<JsonObject> ClientInfo
            {
                get { return clientInfo; }
                set { clientInfo = value; }
            }

            /// <summary>
            /// Writes each present field as a tag (field number plus wire type) followed by its
            /// value, in field-number order 1 to 6. Every presence test here is repeated in
            /// CalculateSize so the reported size equals the bytes written. A change to one method
            /// needs the same change in the other, and in the matching case of Deserialize.
            /// </summary>
            public void Serialize(ProtocolBufferWriter writer, object sizeCacheId)
            {
                if (gameId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(gameId);
                }
                if (usernameOrEmail != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(usernameOrEmail);
                }
                if (password != null)
                {
                    writer.WriteTag(3, WireType.LengthDelimited);
                    writer.WriteString(password);
                }
                // The Count > 0 test only avoids starting the loop; an empty list would write
                // nothing either way.
                if (playerInsightSegments != null && playerInsightSegments.Count > 0)
                {
                    foreach (string element in playerInsightSegments)
                    {
                        // Null elements are skipped, not encoded, so a list of "a", null, "b"
                        // produces exactly two tag-4 entries and a reader gets back a two-item
                        // list.
                        if (element != null)
                        {
                            writer.WriteTag(4, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }

                if (clientAPI != null)
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(clientAPI);
                }
                if (clientInfo != null && clientInfo.Count > 0)
                {
                    // Each JsonObject goes out as a length-delimited nested message. sizeCacheId
                    // is passed down so the nested object is handled under the same pass id as
                    // this message.
                    foreach (JsonObject element in clientInfo)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(6, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Reads headers until ReadHeader returns false and assigns each recognised field.
            /// Fields are not reset first, so anything absent from the input keeps its current
            /// value. For a single string field the last occurrence wins, and repeated fields
            /// append. Example: tag 4 "x", tag 1 "g", tag 4 "y" sets GameId to "g" and appends "x"
            /// then "y" to PlayerInsightSegments.
            /// </summary>
            public void Deserialize(ProtocolBufferReader reader)
            {
                int tag;
                WireType wireType;

                while (reader.ReadHeader(out tag, out wireType))
                {
                    // Fields may arrive in any order because dispatch is by field number alone.
                    // Only entries sharing one repeated number keep their relative order.
                    switch (tag)
                    {
                        case 1:
                            // A known field number with any wire type other than LengthDelimited
                            // throws InvalidProtocolBufferException carrying that number and the
                            // property name. Fields already read before the throw stay assigned.
                            if (wireType == WireType.LengthDelimited)
                            {
                                gameId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                usernameOrEmail = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(2, "UsernameOrEmail");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited)
                            {
                                password = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(3, "Password");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // The list is created on the first tag-4 entry, not up front.
                                // Entries are added onto any list already present, so reading
                                // twice into one object keeps the earlier segments and adds the
                                // new ones after them.
                                if (playerInsightSegments == null)
                                {
                                    playerInsightSegments = new List<string>();
                                }
                                playerInsightSegments.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(4, "PlayerInsightSegments");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.LengthDelimited)
                            {
                                clientAPI = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(5, "ClientAPI");
                            }
                            break;
                        case 6:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (clientInfo == null)
                                {
                                    clientInfo = new List<JsonObject>();
                                }
                                // Each entry is read into a newly created JsonObject, so no two
                                // list items share an instance.
                                clientInfo.Add(reader.ReadMessage<JsonObject>(new JsonObject()));
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(6, "ClientInfo");
                            }
                            break;
                        // Unknown field numbers go to reader.Skip with their wire type, so input
                        // carrying extra fields still reads instead of failing.
                        default:
                            reader.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Returns the encoded byte count as the sum, over every present field, of the tag size
            /// plus the value size, using the same presence tests as Serialize. Example: with only
            /// GameId and Password set, the result is GetTagSize(1) + GetStringSize(gameId) +
            /// GetTagSize(3) + GetStringSize(password).
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // == on object is a reference test. A second call with the same id returns the
                // stored number without walking the fields again, even if a property changed in
                // between, so a new id is needed after any edit. A null id on a fresh object
                // matches the initial null field and returns the initial 0.
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int size = 0;
                if (gameId != null)
                    size += ProtocolBufferWriter.GetTagSize(1) + ProtocolBufferWriter.GetStringSize(gameId);
                if (usernameOrEmail != null)
                    size += ProtocolBufferWriter.GetTagSize(2) + ProtocolBufferWriter.GetStringSize(usernameOrEmail);
                if (password != null)
                    size += ProtocolBufferWriter.GetTagSize(3) + ProtocolBufferWriter.GetStringSize(password);
                if (playerInsightSegments != null && playerInsightSegments.Count > 0)
                {
                    // Each non-null segment adds its own tag and string, mirroring the
                    // one-tag-per-element layout that Serialize writes.
                    foreach (string element in playerInsightSegments)
                    {
                        if (element != null)
                        {
                            size += ProtocolBufferWriter.GetTagSize(4) + ProtocolBufferWriter.GetStringSize(element);
                        }
                    }
                }

                if (clientAPI != null)
                    size += ProtocolBufferWriter.GetTagSize(5) + ProtocolBufferWriter.GetStringSize(clientAPI);
                if (clientInfo != null && clientInfo.Count > 0)
                {
                    foreach (JsonObject element in clientInfo)
                    {
                        if (element != null)
                        {
                            // Nested sizes are requested with the same sizeCacheId, so each
                            // JsonObject can answer from its own cache within one pass.
                            size += ProtocolBufferWriter.GetTagSize(6) + ProtocolBufferWriter.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }

                // The id and size are stored only after the whole sum succeeds. An exception from
                // a nested size therefore leaves the previous cache entry untouched.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Reply to the sign-in call, with fields 1 to 6: two strings, a flag, two more strings and
        /// an optional nested PlayerInsightSnapshot. Strings and the snapshot are omitted when
        /// null, and the flag is omitted when false.
        /// </summary>
        public class QuickConnect_Output : ProtocolBuffer
        {
            private object cachedSizeId;
            private int cachedSize;
            private string token;
            private string userId;
            /// <summary>
            /// Field 3 is the only non-string scalar. A false value is not written, so a reply
            /// without tag 3 leaves this at its prior value, which is false on a new object.
            /// </summary>
            private bool showBranding;
            private string gameFSRedirectMap;
            private string partnerId;
            /// <summary>
            /// Nested message for field 6; null means the field is absent.
            /// </summary>
            private PlayerInsightSnapshot playerInsightState;

            public string Token
            {
                get { return token; }
                set { token = value; }
            }

            public string UserId
            {
                get { return userId; }
                set { userId = value; }
            }

            public bool ShowBranding
            {
                get { return showBranding; }
                set { showBranding = value; }
            }

            public string GameFSRedirectMap
            {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }

            public string PartnerId
            {
                get { return partnerId; }
                set { partnerId = value; }
            }

            public PlayerInsightSnapshot PlayerInsightState
            {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }

            public void Serialize(ProtocolBufferWriter writer, object sizeCacheId)
            {
                if (token != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(token);
                }
                if (userId != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(userId);
                }
                // Only true is written; false produces no bytes, and CalculateSize skips it under
                // the same test.
                if (showBranding)
                {
                    // Varint wire type, unlike every other field in these messages. Deserialize
                    // demands Varint for tag 3 and throws otherwise.
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(showBranding);
                }
                if (gameFSRedirectMap != null)
                {
                    writer.WriteTag(4, WireType.LengthDelimited);
                    writer.WriteString(gameFSRedirectMap);
                }
                if (partnerId != null)
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(partnerId);
                }
                // Written as one length-delimited nested message, with sizeCacheId handed to it as
                // for the request's JsonObjects.
                if (playerInsightState != null)
                {
                    writer.WriteTag(6, WireType.LengthDelimited);
                    writer.WriteMessage(playerInsightState, sizeCacheId);
                }
            }

            /// <summary>
            /// Same loop as the request's Deserialize: recognised tags assign their field, wrong
            /// wire types throw, and unknown numbers are skipped. Fields missing from the input
            /// keep their prior values.
            /// </summary>
            public void Deserialize(ProtocolBufferReader reader)
            {
                int tag;
                WireType wireType;

                while (reader.ReadHeader(out tag, out wireType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                token = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                userId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(2, "UserId");
                            }
                            break;
                        case 3:
                            // A LengthDelimited tag 3 is rejected with an exception instead of
                            // being skipped, because the number is known.
                            if (wireType == WireType.Varint)
                            {
                                showBranding = reader.ReadBool();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                gameFSRedirectMap = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.LengthDelimited)
                            {
                                partnerId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(5, "PartnerId");
                            }
                            break;
                        case 6:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // A second tag 6 replaces the snapshot with a newly created one
                                // instead of merging into the first.
                                playerInsightState = reader.ReadMessage<PlayerInsightSnapshot>(new PlayerInsightSnapshot());
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(6, "PlayerInsightState");
                            }
                            break;
                        default:
                            reader.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Memoised by reference on sizeCacheId like the request sizes, and the nested
            /// snapshot's size is fetched with the same id.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int size = 0;
                if (token != null)
                    size += ProtocolBufferWriter.GetTagSize(1) + ProtocolBufferWriter.GetStringSize(token);
                if (userId != null)
                    size += ProtocolBufferWriter.GetTagSize(2) + ProtocolBufferWriter.GetStringSize(userId);
                // Example: a reply with Token, UserId and ShowBranding true, others null, sums
                // GetTagSize(1)+GetStringSize(token), GetTagSize(2)+GetStringSize(userId) and
                // GetTagSize(3)+GetBoolSize(true).
                if (showBranding)
                    size += ProtocolBufferWriter.GetTagSize(3) + ProtocolBufferWriter.GetBoolSize(showBranding);
                if (gameFSRedirectMap != null)
                    size += ProtocolBufferWriter.GetTagSize(4) + ProtocolBufferWriter.GetStringSize(gameFSRedirectMap);
                if (partnerId != null)
                    size += ProtocolBufferWriter.GetTagSize(5) + ProtocolBufferWriter.GetStringSize(partnerId);
                if (playerInsightState != null)
                    size += ProtocolBufferWriter.GetTagSize(6) + ProtocolBufferWriter.GetMessageSize(playerInsightState, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Base for a sign-in call whose result type T the subclass chooses by implementing
        /// Convert. The public fields are read when Call or CallAsync runs, not when they are
        /// assigned, and each run builds a new QuickConnect_Input from them.
        /// </summary>
        public abstract class QuickConnect_Caller<T>
        {
            public Connection Channel;
            /// <summary>
            /// Set by CallAsync and, being private, never cleared anywhere in this class. Each
            /// instance therefore accepts one CallAsync; Call does not check or change it.
            /// </summary>
            private bool inUse;
            /// <summary>
            /// Success handler saved by CallAsync and read later by success once the reply arrives.
            /// </summary>
            private Callback<T> onSuccess;
            public string GameId;
            public string UsernameOrEmail;
            public string Password;
            public List<string> PlayerInsightSegments;
            public string ClientAPI;
            /// <summary>
            /// Kept as a dictionary here and turned into the List&lt;JsonObject&gt; form the input
            /// message carries by Types.Convert each time a request is built.
            /// </summary>
            public Dictionary<string, string> ClientInfo;

            /// <summary>
            /// Subclass hook that turns the raw reply into T. Both Call and the async success path
            /// pass their reply through it.
            /// </summary>
            public abstract T Convert(QuickConnect_Output output);

            /// <summary>
            /// Passes 400 as the first argument to Channel.Call, with QuickConnect_Output as the
            /// reply type and PlayerIOError as the error type, then returns Convert of the reply.
            /// CallAsync uses the same value. No handler is attached here, so anything Channel.Call
            /// throws reaches the caller of Call.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<QuickConnect_Input, QuickConnect_Output, PlayerIOError>(400, new QuickConnect_Input
                {
                    GameId = GameId,
                    UsernameOrEmail = UsernameOrEmail,
                    Password = Password,
                    PlayerInsightSegments = PlayerInsightSegments,
                    ClientAPI = ClientAPI,
                    ClientInfo = Types.Convert(ClientInfo),
                }));
            }

            /// <summary>
            /// Builds the same request as Call, then hands Channel.Call a success callback bound to
            /// this instance along with onError as given. Failures reach onError without passing
            /// through Convert. A second call on the same instance throws "Caller already in use"
            /// before anything is sent.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    // The flag is set before Channel.Call runs, so it stays set even if that call
                    // throws.
                    inUse = true;
                    // Stored in a field because success has only the reply as a parameter and
                    // reads the handler from here.
                    this.onSuccess = onSuccess;
                    Channel.Call<QuickConnect_Input, QuickConnect_Output, PlayerIOError>(400, new QuickConnect_Input
                    {
                        GameId = GameId,
                        UsernameOrEmail = UsernameOrEmail,
                        Password = Password,
                        PlayerInsightSegments = PlayerInsightSegments,
                        ClientAPI = ClientAPI,
                        ClientInfo = Types.Convert(ClientInfo),
                    },
                    new Callback<QuickConnect_Output>(success), onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }


            /// <summary>
            /// Converts first and only then looks at onSuccess, so Convert runs even when no
            /// handler was given. A null onSuccess is allowed and discards the result.
            /// </summary>
            private void success(QuickConnect_Output output)
            {
                var result = Convert(output);
                if (onSuccess != null)
                    onSuccess(result);
            }
        }

        #endregion
        #region SimpleConnect.RegisterUser

        /// <summary>
        /// Request body for sign-up, with eleven fields numbered 1 to 11. Strings are omitted when
        /// null. ExtraData (5), PlayerInsightSegments (9) and ClientInfo (11) are repeated fields
        /// with one tag per non-null element.
        /// </summary>
        public class RegisterUser_Input : ProtocolBuffer
        {
            /// <summary>
            /// Per-pass size cache with the same reference-equality rule as in QuickConnect_Input.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string gameId;
            private string username;
            private string password;
            private string email;
            private string captchaKey;
            private string captchaValue;
            /// <summary>
            /// Repeated field 5 of nested JsonObjects. Its number sits between Email (4) and
            /// CaptchaKey (6), but Serialize writes it after CaptchaValue (7).
            /// </summary>
            private List<JsonObject> extraData;
            private string partnerId;
            /// <summary>
            /// Uses field 9 here, whereas the sign-in request carries segments as field 4; numbers
            /// belong to each message separately.
            /// </summary>
            private List<string> playerInsightSegments;
            private string clientAPI;
            private List<JsonObject> clientInfo;

            public string GameId
            {
                get { return gameId; }
                set { gameId = value; }
            }

            public string Username
            {
                get { return username; }
                set { username = value; }
            }

            public string Password
            {
                get { return password; }
                set { password = value; }
            }

            public string Email
            {
                get { return email; }
                set { email = value; }
            }

            public string CaptchaKey
            {
                get { return captchaKey; }
                set { captchaKey = value; }
            }

            public string CaptchaValue
            {
                get { return captchaValue; }
                set { captchaValue = value; }
            }

            public List<JsonObject> ExtraData
            {
                get { return extraData; }
                set { extraData = value; }
            }

            public string PartnerId
            {
                get { return partnerId; }
                set { partnerId = value; }
            }

            public List<string> PlayerInsightSegments
            {
                get { return playerInsightSegments; }
                set { playerInsightSegments = value; }
            }

            public string ClientAPI
            {
                get { return clientAPI; }
                set { clientAPI = value; }
            }

            public List<JsonObject> ClientInfo
            {
                get { return clientInfo; }
                set { clientInfo = value; }
            }

            /// <summary>
            /// Writes fields in the order 1, 2, 3, 4, 6, 7, 5, 8, 9, 10, 11. The reader dispatches
            /// by number, so this order shapes the byte layout but not what Deserialize recovers.
            /// CalculateSize walks the same order, although a sum does not depend on it.
            /// </summary>
            public void Serialize(ProtocolBufferWriter writer, object sizeCacheId)
            {
                if (gameId != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(gameId);
                }
                if (username != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(username);
                }
                if (password != null)
                {
                    writer.WriteTag(3, WireType.LengthDelimited);
                    writer.WriteString(password);
                }
                if (email != null)
                {
                    writer.WriteTag(4, WireType.LengthDelimited);
                    writer.WriteString(email);
                }
                // CaptchaKey and CaptchaValue are tested separately, so either can be sent without
                // the other.
                if (captchaKey != null)
                {
                    writer.WriteTag(6, WireType.LengthDelimited);
                    writer.WriteString(captchaKey);
                }
                if (captchaValue != null)
                {
                    writer.WriteTag(7, WireType.LengthDelimited);
                    writer.WriteString(captchaValue);
                }
                // Each non-null ExtraData object becomes one tag-5 nested message; nulls and an
                // empty list add nothing.
                if (extraData != null && extraData.Count > 0)
                {
                    foreach (JsonObject element in extraData)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(5, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }

                if (partnerId != null)
                {
                    writer.WriteTag(8, WireType.LengthDelimited);
                    writer.WriteString(partnerId);
                }
                if (playerInsightSegments != null && playerInsightSegments.Count > 0)
                {
                    foreach (string element in playerInsightSegments)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(9, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }

                if (clientAPI != null)
                {
                    writer.WriteTag(10, WireType.LengthDelimited);
                    writer.WriteString(clientAPI);
                }
                // ClientInfo objects go out under field 11 with the shared sizeCacheId, like
                // ExtraData under field 5.
                if (clientInfo != null && clientInfo.Count > 0)
                {
                    foreach (JsonObject element in clientInfo)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(11, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }
            }

            /// <summary>
            /// Same read loop as the other messages. Example: two tag-5 entries append two separate
            /// JsonObjects to ExtraData, and a tag 2 sent as Varint throws
            /// InvalidProtocolBufferException(2, "Username").
            /// </summary>
            public void Deserialize(ProtocolBufferReader reader)
            {
                int tag;
                WireType wireType;

                while (reader.ReadHeader(out tag, out wireType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                gameId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(1, "GameId");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                username = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(2, "Username");
                            }
                            break;
                        case 3:
                            if (wireType == WireType.LengthDelimited)
                            {
                                password = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(3, "Password");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                email = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(4, "Email");
                            }
                            break;
                        // The case labels follow the write order 6, 7, 5, but a switch matches by
                        // value, so their order has no effect on which case runs.
                        case 6:
                            if (wireType == WireType.LengthDelimited)
                            {
                                captchaKey = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(6, "CaptchaKey");
                            }
                            break;
                        case 7:
                            if (wireType == WireType.LengthDelimited)
                            {
                                captchaValue = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(7, "CaptchaValue");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // ExtraData is created on the first tag-5 entry and otherwise
                                // keeps its prior value; later entries accumulate onto any list
                                // already present.
                                if (extraData == null)
                                {
                                    extraData = new List<JsonObject>();
                                }
                                extraData.Add(reader.ReadMessage<JsonObject>(new JsonObject()));
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(5, "ExtraData");
                            }
                            break;
                        case 8:
                            if (wireType == WireType.LengthDelimited)
                            {
                                partnerId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(8, "PartnerId");
                            }
                            break;
                        case 9:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // Segments accumulate onto any list already present, so reading
                                // the same bytes twice into one object lists each segment twice.
                                if (playerInsightSegments == null)
                                {
                                    playerInsightSegments = new List<string>();
                                }
                                playerInsightSegments.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(9, "PlayerInsightSegments");
                            }
                            break;
                        case 10:
                            if (wireType == WireType.LengthDelimited)
                            {
                                clientAPI = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(10, "ClientAPI");
                            }
                            break;
                        case 11:
                            if (wireType == WireType.LengthDelimited)
                            {
                                if (clientInfo == null)
                                {
                                    clientInfo = new List<JsonObject>();
                                }
                                clientInfo.Add(reader.ReadMessage<JsonObject>(new JsonObject()));
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(11, "ClientInfo");
                            }
                            break;

                        // Unknown numbers, including any outside 1 to 11, are skipped by wire type
                        // instead of causing an error.
                        default:
                            reader.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Sums tag and value sizes under the same presence tests and order as Serialize,
            /// memoised by reference on sizeCacheId. Example: Username "a", Password "b", Email
            /// null and two non-null ExtraData objects give GetTagSize(2)+GetStringSize("a") +
            /// GetTagSize(3)+GetStringSize("b") + two GetTagSize(5) terms + each object's
            /// GetMessageSize.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // A cache hit returns the stored figure without checking the fields, so a change
                // made after sizing needs a new id to be counted.
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int size = 0;
                if (gameId != null)
                    size += ProtocolBufferWriter.GetTagSize(1) + ProtocolBufferWriter.GetStringSize(gameId);
                if (username != null)
                    size += ProtocolBufferWriter.GetTagSize(2) + ProtocolBufferWriter.GetStringSize(username);
                if (password != null)
                    size += ProtocolBufferWriter.GetTagSize(3) + ProtocolBufferWriter.GetStringSize(password);
                if (email != null)
                    size += ProtocolBufferWriter.GetTagSize(4) + ProtocolBufferWriter.GetStringSize(email);
                if (captchaKey != null)
                    size += ProtocolBufferWriter.GetTagSize(6) + ProtocolBufferWriter.GetStringSize(captchaKey);
                if (captchaValue != null)
                    size += ProtocolBufferWriter.GetTagSize(7) + ProtocolBufferWriter.GetStringSize(captchaValue);
                if (extraData != null && extraData.Count > 0)
                {
                    foreach (JsonObject element in extraData)
                    {
                        if (element != null)
                        {
                            size += ProtocolBufferWriter.GetTagSize(5) + ProtocolBufferWriter.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }

                if (partnerId != null)
                    size += ProtocolBufferWriter.GetTagSize(8) + ProtocolBufferWriter.GetStringSize(partnerId);
                if (playerInsightSegments != null && playerInsightSegments.Count > 0)
                {
                    foreach (string element in playerInsightSegments)
                    {
                        if (element != null)
                        {
                            size += ProtocolBufferWriter.GetTagSize(9) + ProtocolBufferWriter.GetStringSize(element);
                        }
                    }
                }

                if (clientAPI != null)
                    size += ProtocolBufferWriter.GetTagSize(10) + ProtocolBufferWriter.GetStringSize(clientAPI);
                if (clientInfo != null && clientInfo.Count > 0)
                {
                    foreach (JsonObject element in clientInfo)
                    {
                        if (element != null)
                        {
                            size += ProtocolBufferWriter.GetTagSize(11) + ProtocolBufferWriter.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }

                // Stored only once the full sum is known, so a failure partway leaves the earlier
                // cache entry as it was.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Reply to sign-up, with the same six fields, numbers, wire types and presence rules as
        /// QuickConnect_Output, so equal values encode to the same bytes in both.
        /// </summary>
        public class RegisterUser_Output : ProtocolBuffer
        {
            private object cachedSizeId;
            private int cachedSize;
            private string token;
            private string userId;
            private bool showBranding;
            private string gameFSRedirectMap;
            private string partnerId;
            /// <summary>
            /// Nested snapshot for field 6; null means absent, and a read replaces it with a new
            /// instance.
            /// </summary>
            private PlayerInsightSnapshot playerInsightState;

            public string Token
            {
                get { return token; }
                set { token = value; }
            }

            public string UserId
            {
                get { return userId; }
                set { userId = value; }
            }

            public bool ShowBranding
            {
                get { return showBranding; }
                set { showBranding = value; }
            }

            public string GameFSRedirectMap
            {
                get { return gameFSRedirectMap; }
                set { gameFSRedirectMap = value; }
            }

            public string PartnerId
            {
                get { return partnerId; }
                set { partnerId = value; }
            }

            public PlayerInsightSnapshot PlayerInsightState
            {
                get { return playerInsightState; }
                set { playerInsightState = value; }
            }

            public void Serialize(ProtocolBufferWriter writer, object sizeCacheId)
            {
                if (token != null)
                {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(token);
                }
                if (userId != null)
                {
                    writer.WriteTag(2, WireType.LengthDelimited);
                    writer.WriteString(userId);
                }
                // False is omitted here and in CalculateSize alike. A reader therefore cannot tell
                // an explicit false from a missing field.
                if (showBranding)
                {
                    writer.WriteTag(3, WireType.Varint);
                    writer.WriteBool(showBranding);
                }
                if (gameFSRedirectMap != null)
                {
                    writer.WriteTag(4, WireType.LengthDelimited);
                    writer.WriteString(gameFSRedirectMap);
                }
                if (partnerId != null)
                {
                    writer.WriteTag(5, WireType.LengthDelimited);
                    writer.WriteString(partnerId);
                }
                if (playerInsightState != null)
                {
                    writer.WriteTag(6, WireType.LengthDelimited);
                    writer.WriteMessage(playerInsightState, sizeCacheId);
                }
            }

            /// <summary>
            /// Reads tags until ReadHeader returns false. It throws for a known number with the
            /// wrong wire type, skips unknown numbers, and leaves absent fields at their prior
            /// values.
            /// </summary>
            public void Deserialize(ProtocolBufferReader reader)
            {
                int tag;
                WireType wireType;

                while (reader.ReadHeader(out tag, out wireType))
                {
                    switch (tag)
                    {
                        case 1:
                            if (wireType == WireType.LengthDelimited)
                            {
                                token = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(1, "Token");
                            }
                            break;
                        case 2:
                            if (wireType == WireType.LengthDelimited)
                            {
                                userId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(2, "UserId");
                            }
                            break;
                        case 3:
                            // Tag 3 is accepted only as Varint, matching the wire type Serialize
                            // uses for it.
                            if (wireType == WireType.Varint)
                            {
                                showBranding = reader.ReadBool();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(3, "ShowBranding");
                            }
                            break;
                        case 4:
                            if (wireType == WireType.LengthDelimited)
                            {
                                gameFSRedirectMap = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(4, "GameFSRedirectMap");
                            }
                            break;
                        case 5:
                            if (wireType == WireType.LengthDelimited)
                            {
                                partnerId = reader.ReadString();
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(5, "PartnerId");
                            }
                            break;
                        case 6:
                            if (wireType == WireType.LengthDelimited)
                            {
                                // Each tag 6 replaces the snapshot with a newly read one; nothing
                                // is merged.
                                playerInsightState = reader.ReadMessage<PlayerInsightSnapshot>(new PlayerInsightSnapshot());
                            }
                            else
                            {
                                throw new InvalidProtocolBufferException(6, "PlayerInsightState");
                            }
                            break;
                        default:
                            reader.Skip(tag, wireType);
                            break;
                    }
                }
            }

            /// <summary>
            /// Memoised by reference on sizeCacheId. Example: Token and PartnerId set with the flag
            /// false sum GetTagSize(1)+GetStringSize(token) and
            /// GetTagSize(5)+GetStringSize(partnerId), with nothing added for field 3.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int size = 0;
                if (token != null)
                    size += ProtocolBufferWriter.GetTagSize(1) + ProtocolBufferWriter.GetStringSize(token);
                if (userId != null)
                    size += ProtocolBufferWriter.GetTagSize(2) + ProtocolBufferWriter.GetStringSize(userId);
                if (showBranding)
                    size += ProtocolBufferWriter.GetTagSize(3) + ProtocolBufferWriter.GetBoolSize(showBranding);
                if (gameFSRedirectMap != null)
                    size += ProtocolBufferWriter.GetTagSize(4) + ProtocolBufferWriter.GetStringSize(gameFSRedirectMap);
                if (partnerId != null)
                    size += ProtocolBufferWriter.GetTagSize(5) + ProtocolBufferWriter.GetStringSize(partnerId);
                if (playerInsightState != null)
                    size += ProtocolBufferWriter.GetTagSize(6) + ProtocolBufferWriter.GetMessageSize(playerInsightState, sizeCacheId);

                // Recorded after the sum completes, so the next call with the same id returns this
                // figure unchanged.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        #endregion
    }
}
