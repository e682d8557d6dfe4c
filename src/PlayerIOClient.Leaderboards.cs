/*
 * Encodes and decodes the leaderboard and event-logging requests and replies in the
 * protocol-buffer wire format, and wraps each request in a caller object that sends it through a
 * ProtocolBase channel. Each message writes a field only when it is non-null or non-zero. Messages
 * with fields read them in any order, skip unknown ones and throw on a mismatched wire type. Each
 * message also caches its computed size against a caller-supplied id object. A caller copies its
 * public fields into a fresh input message, passes it with a fixed number to Channel.Call, and
 * either returns the reply (Call) or hands it to a success callback (CallAsync). Generic callers
 * leave turning the reply into a result to a subclass's Convert, and Channel must be set before
 * either call.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace PlayerIOClient.Internal {
    public abstract partial class ProtocolBase {

        public partial class AddLeaderboardRowInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            string _UserId;
            int _Score;

            public string UserId { get { return _UserId; } set { _UserId = value; } }
            public int Score { get { return _Score; } set { _Score = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (UserId != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_UserId);
                }

                if (Score != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(Score);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                UserId = reader.ReadString();

                            } else
                                throw new InvalidProtocolBufferException(1, "UserId");
                            break;

                        case 2:
                            if (fieldType == WireType.Varint) {

                                Score = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(2, "Score");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            /// <summary>
            /// Sums the encoded bytes of each field that Serialize would write, so the total
            /// matches the bytes actually emitted; for example UserId "abc" and Score 5 give (1 tag
            /// + 1 length + 3 chars) + (1 tag + 1 varint) = 7.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {
                // The id is compared by reference, so a repeated request with the same id object
                // returns the stored size even if fields changed since; a new id object forces a
                // fresh count.
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (UserId != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetStringSize(UserId);

                // A zero Score is left out of the size just as it is left off the wire, so a
                // reader sees the default 0 either way.
                if (Score != 0)
                    result += CodedOutputStream.GetTagSize(2) + CodedOutputStream.GetInt32Size(Score);

                // Remembering the id alongside the result lets nested size and write passes that
                // share one id reuse this number instead of recounting.
                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        /// <summary>
        /// Request of the event writing (311): the events, each a nested field-1 message.
        /// </summary>
        public class WriteEventsInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            List<AddLeaderboardRowInputMessage> _Events;

            public List<AddLeaderboardRowInputMessage> Events { get { return _Events; } set { _Events = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (Events != null && Events.Count > 0)
                    foreach (var element in Events)
                        if (element != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                if (Events == null) Events = new List<AddLeaderboardRowInputMessage>();
                                this.Events.Add(reader.ReadMessage(new AddLeaderboardRowInputMessage()));

                            } else
                                throw new InvalidProtocolBufferException(1, "Events");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (Events != null && Events.Count > 0)
                    foreach (var element in Events)
                        if (element != null)
                            result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetMessageSize(element, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class NullMessage : LiteMessage {

            /// <summary>
            /// Size cache for a message with no fields; the cached value can only ever be 0.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            /// <summary>
            /// Writes nothing, so the encoded form is zero bytes long.
            /// </summary>
            public void Serialize(CodedOutputStream writer, object sizeCacheId){}

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader;
                WireType fieldType;

                // Reads every header until input ends and discards each field, so any reply
                // content is accepted and dropped without error.
                while (reader.ReadHeader(out fieldHeader, out fieldType))
                    reader.Skip(fieldHeader, fieldType);
            }

            /// <summary>
            /// With no fields the result is 0 every time; the cache check only spares the
            /// assignment.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        /// <summary>
        /// Sends a list of events in one request and reports completion with no result data, since
        /// the reply type carries no fields.
        /// </summary>
        public class WriteEventsCaller {

            /// <summary>
            /// Must be assigned before Call or CallAsync, both of which dereference it directly.
            /// </summary>
            public ProtocolBase Channel;

            /// <summary>
            /// Set by CallAsync and never cleared, so one caller object allows a single
            /// asynchronous request.
            /// </summary>
            bool inUse;
            Callback onSuccess;

            public List<AddLeaderboardRowInputMessage> Events;

            /// <summary>
            /// Blocking variant that neither checks nor sets inUse, so it can be called repeatedly
            /// and also alongside CallAsync.
            /// </summary>
            public void Call() {

                WriteEventsInputMessage input = new WriteEventsInputMessage() { Events = Events };

                // The reply is discarded; Call and CallAsync pass the same 311, so both must
                // change together.
                Channel.Call<WriteEventsInputMessage, NullMessage, PlayerIOError>(311, input);
            }

            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {

                // A second CallAsync on the same object throws here before anything is sent.
                if (inUse)
                    throw new Exception("Caller already in use");
                // The flag is set before the channel call, so the object stays marked as used even
                // if that call throws.
                inUse = true;

                // Kept in a field because the private success method, not the caller, receives the
                // reply.
                this.onSuccess = onSuccess;

                WriteEventsInputMessage input = new WriteEventsInputMessage() { Events = Events };
                // The error callback goes straight to the channel, while success is routed through
                // the method below so the empty reply can be dropped.
                Channel.Call<WriteEventsInputMessage, NullMessage, PlayerIOError>(311, input, success, onError);
            }

            /// <summary>
            /// Ignores the reply and invokes the stored callback with no arguments; a null callback
            /// makes success silent.
            /// </summary>
            void success(NullMessage output) {

                if (onSuccess != null)
                    onSuccess();
            }
        }

        /// <summary>
        /// Carries a repeated string field 1; each entry is written as its own tag and string.
        /// </summary>
        public class RemoveUsersLeaderboardInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            List<string> _UserIds;

            /// <summary>
            /// Assigned lists are held by reference, so the list seen when the message is written
            /// is the caller's own instance.
            /// </summary>
            public List<string> UserIds { get { return _UserIds; } set { _UserIds = value; } }

            /// <summary>
            /// A null or empty list writes nothing, and null entries are skipped, so ["a", null]
            /// goes out as one entry.
            /// </summary>
            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (UserIds != null && UserIds.Count > 0)
                    foreach (var element in UserIds)
                        if (element != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            writer.WriteString(element);
                        }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                // Field numbers may arrive in any order and repeat; each field 1 occurrence
                // appends one entry.
                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            // Field 1 must be length-delimited; any other wire type aborts
                            // decoding with InvalidProtocolBufferException.
                            if (fieldType == WireType.LengthDelimited) {

                                // The list is created on the first entry, so a message with no
                                // field 1 decodes with UserIds left null rather than empty.
                                if (UserIds == null) UserIds = new List<string>();
                                this.UserIds.Add(reader.ReadString());

                            } else
                                throw new InvalidProtocolBufferException(1, "UserIds");
                            break;

                        default:
                            // Unknown field numbers are skipped, letting newer senders add fields
                            // without breaking this reader.
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                // Mirrors Serialize's skipping of null entries; for ["ab", null, "c"] the size is
                // (1+1+2) + (1+1+1) = 7.
                if (UserIds != null && UserIds.Count > 0)
                    foreach (var element in UserIds)
                        if (element != null)
                            result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetStringSize(element);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class GetRangeLeaderboardOutputMessage : LiteMessage {

            /// <summary>
            /// Size cache keyed by the id object; see the same pattern in the messages above.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            List<Leaderboard> _OneScores;

            /// <summary>
            /// Each list element becomes one repeated field 1 entry holding a nested Leaderboard
            /// message.
            /// </summary>
            public List<Leaderboard> OneScores { get { return _OneScores; } set { _OneScores = value; } }

            /// <summary>
            /// Null elements and an empty or null list produce no bytes, matching CalculateSize
            /// below.
            /// </summary>
            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (OneScores != null && OneScores.Count > 0)
                    foreach (var element in OneScores)
                        if (element != null) {
                            writer.WriteTag(1, WireType.LengthDelimited);
                            // Passing the same sizeCacheId lets the nested message reuse the
                            // length it cached during the size pass instead of recounting it.
                            writer.WriteMessage(element, sizeCacheId);
                        }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                // Like UserIds above, the list stays null when the input holds no
                                // field 1.
                                if (OneScores == null) OneScores = new List<Leaderboard>();
                                // Each entry is decoded into a new Leaderboard, so entries never
                                // share state.
                                this.OneScores.Add(reader.ReadMessage(new Leaderboard()));

                            } else
                                throw new InvalidProtocolBufferException(1, "OneScores");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                // Nested sizes are computed with the same id, which seeds each Leaderboard's cache
                // for the write that follows.
                if (OneScores != null && OneScores.Count > 0)
                    foreach (var element in OneScores)
                        if (element != null)
                            result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetMessageSize(element, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class Leaderboard : LiteMessage {

            /// <summary>
            /// Per-instance size cache; a Leaderboard nested in several parents keeps only the last
            /// id it was sized with.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            /// <summary>
            /// Backing fields for the four wire fields 1 to 4; zero or null values stand for
            /// absent.
            /// </summary>
            string _UserId;
            int _Score;
            float _Percentile;
            int _TopRank;

            public string UserId { get { return _UserId; } set { _UserId = value; } }
            public int Score { get { return _Score; } set { _Score = value; } }
            public float Percentile { get { return _Percentile; } set { _Percentile = value; } }
            public int TopRank { get { return _TopRank; } set { _TopRank = value; } }

            /// <summary>
            /// Fields are written in number order 1 to 4, each only when it differs from its
            /// default.
            /// </summary>
            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (UserId != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_UserId);
                }

                if (Score != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(Score);
                }

                // Percentile is a 4-byte fixed32 float; -0f compares equal to 0f and so is not
                // written, while NaN compares unequal and is written.
                if (Percentile != 0f) {
                    writer.WriteTag(3, WireType.Fixed32);
                    writer.WriteFloat(_Percentile);
                }

                if (TopRank != 0) {
                    writer.WriteTag(4, WireType.Varint);
                    writer.WriteInt32(TopRank);
                }
            }

            /// <summary>
            /// Each recognised field must carry its expected wire type or decoding throws; a
            /// repeated field number overwrites the earlier value.
            /// </summary>
            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                UserId = reader.ReadString();

                            } else
                                throw new InvalidProtocolBufferException(1, "UserId");
                            break;

                        case 2:
                            if (fieldType == WireType.Varint) {

                                Score = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(2, "Score");
                            break;

                        case 3:
                            if (fieldType == WireType.Fixed32) {

                                Percentile = reader.ReadFloat();

                            } else
                                throw new InvalidProtocolBufferException(3, "Percentile");
                            break;

                        case 4:
                            if (fieldType == WireType.Varint) {

                                TopRank = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(4, "TopRank");
                            break;

                        default:

                            // Unknown fields are skipped, so replies with extra fields still
                            // decode.
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            /// <summary>
            /// Example: UserId "abc", Score 5, Percentile 0.5, TopRank 0 gives (1+1+3) + (1+1) +
            /// (1+4) + 0 = 12 bytes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (UserId != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetStringSize(UserId);

                if (Score != 0)
                    result += CodedOutputStream.GetTagSize(2) + CodedOutputStream.GetInt32Size(Score);

                if (Percentile != 0f)
                    result += CodedOutputStream.GetTagSize(3) + CodedOutputStream.GetFloatSize(Percentile);

                if (TopRank != 0)
                    result += CodedOutputStream.GetTagSize(4) + CodedOutputStream.GetInt32Size(TopRank);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        /// <summary>
        /// Request with no fields: it encodes to zero bytes and skips every field it reads.
        /// </summary>
        public class GetHighscoresInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            public void Serialize(CodedOutputStream writer, object sizeCacheId){}

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader;
                WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))
                    reader.Skip(fieldHeader, fieldType);
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class GetHighscoresOutputMessage : LiteMessage {

            /// <summary>
            /// Reply holding at most one nested Leaderboard in field 1.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            Leaderboard _OneScore;
            public Leaderboard OneScore { get { return _OneScore; } set { _OneScore = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                // A null OneScore writes nothing, so an empty reply decodes with OneScore still
                // null.
                if (OneScore != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(OneScore, sizeCacheId);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                // A later field 1 replaces any earlier one rather than merging
                                // into it.
                                this.OneScore = reader.ReadMessage(new Leaderboard());

                            } else
                                throw new InvalidProtocolBufferException(1, "OneScore");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                // The nested length is counted with the shared id so WriteMessage can reuse it.
                if (OneScore != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetMessageSize(OneScore, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        /// <summary>
        /// Request carrying a single varint Score in field 1, omitted when 0.
        /// </summary>
        public class AddLeaderboardScoreInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            int _Score;
            public int Score { get { return _Score; } set { _Score = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                // A Score of 0 is not sent, so the receiver cannot tell 0 from absent.
                if (Score != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteInt32(Score);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.Varint) {

                                Score = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(1, "Score");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            /// <summary>
            /// Example: Score 300 needs a 2-byte varint, giving 1 tag byte + 2 = 3; a negative
            /// Score takes the full ten-byte varint form.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (Score != 0)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetInt32Size(Score);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class AddLeaderboardRowOutputMessage : LiteMessage {

            /// <summary>
            /// Same layout as GetHighscoresOutputMessage: one optional nested Leaderboard in field
            /// 1.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            Leaderboard _OneScore;
            public Leaderboard OneScore { get { return _OneScore; } set { _OneScore = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (OneScore != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(OneScore, sizeCacheId);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                // The last field 1 seen wins; earlier ones are discarded.
                                this.OneScore = reader.ReadMessage(new Leaderboard());

                            } else
                                throw new InvalidProtocolBufferException(1, "OneScore");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (OneScore != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetMessageSize(OneScore, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        /// <summary>
        /// Same layout as AddLeaderboardScoreInputMessage: one varint Score in field 1, omitted
        /// when 0.
        /// </summary>
        public class UpdateRowLeaderboardInputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            int _Score;
            public int Score { get { return _Score; } set { _Score = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (Score != 0) {
                    writer.WriteTag(1, WireType.Varint);
                    writer.WriteInt32(Score);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.Varint) {

                                Score = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(1, "Score");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (Score != 0)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetInt32Size(Score);

                // Cached only for this id object; a different id object recomputes the size.
                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class UpdateRowLeaderboardOutputMessage : LiteMessage {

            /// <summary>
            /// One optional nested Leaderboard in field 1, decoded into a fresh instance.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            Leaderboard _OneScore;
            public Leaderboard OneScore { get { return _OneScore; } set { _OneScore = value; } }

            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (OneScore != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteMessage(OneScore, sizeCacheId);
                }
            }

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                // Replaces any previously decoded OneScore rather than merging
                                // into it.
                                this.OneScore = reader.ReadMessage(new Leaderboard());

                            } else
                                throw new InvalidProtocolBufferException(1, "OneScore");
                            break;

                        default:
                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (OneScore != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetMessageSize(OneScore, sizeCacheId);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }


        /// <summary>
        /// Sends a list of user ids and returns a caller-defined T built by Convert from the
        /// reply's list of Leaderboard entries.
        /// </summary>
        public abstract class GetRangeLeaderboardCaller<T> {

            public ProtocolBase Channel;

            bool inUse;
            Callback<T> onSuccess;

            /// <summary>
            /// Copied by reference into the request when Call or CallAsync runs; null or empty
            /// sends no ids.
            /// </summary>
            public List<string> UserIds;

            /// <summary>
            /// Subclasses turn the decoded reply into the result type; it runs for both blocking
            /// and asynchronous calls.
            /// </summary>
            public abstract T Convert(GetRangeLeaderboardOutputMessage output);

            /// <summary>
            /// Blocking form that does not touch inUse; Convert receives the reply that
            /// Channel.Call returns.
            /// </summary>
            public T Call() {

                // The request type here is RemoveUsersLeaderboardInputMessage, whose only content
                // is the repeated UserIds field.
                RemoveUsersLeaderboardInputMessage input = new RemoveUsersLeaderboardInputMessage() { UserIds = UserIds };

                return Convert(Channel.Call<RemoveUsersLeaderboardInputMessage, GetRangeLeaderboardOutputMessage, PlayerIOError>(351, input));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                // Marked before sending, so a throw from Channel.Call still leaves the object
                // unusable for another CallAsync.
                inUse = true;

                this.onSuccess = onSuccess;

                RemoveUsersLeaderboardInputMessage input = new RemoveUsersLeaderboardInputMessage() { UserIds = UserIds };
                Channel.Call<RemoveUsersLeaderboardInputMessage, GetRangeLeaderboardOutputMessage, PlayerIOError>(351, input, success, onError);
            }

            /// <summary>
            /// Convert runs before the null check, so it executes even when no success callback was
            /// given.
            /// </summary>
            void success(GetRangeLeaderboardOutputMessage output) {

                T convertedOutput = Convert(output);

                if (onSuccess != null)
                    onSuccess(convertedOutput);
            }
        }

        /// <summary>
        /// Requests with an empty message and returns Convert's result built from the single
        /// optional Leaderboard in the reply.
        /// </summary>
        public abstract class GetHighscoreLeaderboardCaller<T> {

            public ProtocolBase Channel;

            bool inUse;
            Callback<T> onSuccess;

            /// <summary>
            /// The reply's OneScore may be null if the response held no field 1, so implementations
            /// see that case.
            /// </summary>
            public abstract T Convert(GetHighscoresOutputMessage output);

            public T Call() {

                // The request has no fields, so it encodes to zero bytes.
                GetHighscoresInputMessage input = new GetHighscoresInputMessage() { };

                return Convert(Channel.Call<GetHighscoresInputMessage, GetHighscoresOutputMessage, PlayerIOError>(360, input));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                inUse = true;

                this.onSuccess = onSuccess;

                GetHighscoresInputMessage input = new GetHighscoresInputMessage() { };
                Channel.Call<GetHighscoresInputMessage, GetHighscoresOutputMessage, PlayerIOError>(360, input, success, onError);
            }

            /// <summary>
            /// The converted value is passed to the stored callback; any exception from Convert
            /// happens before the callback runs.
            /// </summary>
            void success(GetHighscoresOutputMessage output) {

                T convertedOutput = Convert(output);

                if (onSuccess != null)
                    onSuccess(convertedOutput);
            }
        }

        /// <summary>
        /// Sends one score and returns Convert's result built from the Leaderboard in the reply.
        /// </summary>
        public abstract class AddLeaderboardRowCaller<T> {

            public ProtocolBase Channel;

            bool inUse;
            Callback<T> onSuccess;

            /// <summary>
            /// Copied into the request at call time; a value of 0 is omitted from the wire.
            /// </summary>
            public int Score;

            public abstract T Convert(AddLeaderboardRowOutputMessage output);

            public T Call() {

                // The request is an AddLeaderboardScoreInputMessage holding only this Score.
                AddLeaderboardScoreInputMessage input = new AddLeaderboardScoreInputMessage() { Score = Score };

                return Convert(Channel.Call<AddLeaderboardScoreInputMessage, AddLeaderboardRowOutputMessage, PlayerIOError>(354, input));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                inUse = true;

                this.onSuccess = onSuccess;

                AddLeaderboardScoreInputMessage input = new AddLeaderboardScoreInputMessage() { Score = Score };
                Channel.Call<AddLeaderboardScoreInputMessage, AddLeaderboardRowOutputMessage, PlayerIOError>(354, input, success, onError);
            }

            /// <summary>
            /// Converts the reply, then hands it to the callback stored by CallAsync if one was
            /// given.
            /// </summary>
            void success(AddLeaderboardRowOutputMessage output) {

                T convertedOutput = Convert(output);

                if (onSuccess != null)
                    onSuccess(convertedOutput);
            }
        }

        /// <summary>
        /// Same flow as AddLeaderboardRowCaller, but with request number 357 and the
        /// UpdateRowLeaderboard message pair.
        /// </summary>
        public abstract class UpdateRowLeaderboardCaller<T> {

            public ProtocolBase Channel;

            bool inUse;
            Callback<T> onSuccess;

            /// <summary>
            /// Read when Call or CallAsync builds the request, so later changes do not affect a
            /// request already built.
            /// </summary>
            public int Score;

            public abstract T Convert(UpdateRowLeaderboardOutputMessage output);

            public T Call() {

                UpdateRowLeaderboardInputMessage input = new UpdateRowLeaderboardInputMessage() { Score = Score };

                // Call and CallAsync both use 357, so they must change together.
                return Convert(Channel.Call<UpdateRowLeaderboardInputMessage, UpdateRowLeaderboardOutputMessage, PlayerIOError>(357, input));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                inUse = true;

                this.onSuccess = onSuccess;

                UpdateRowLeaderboardInputMessage input = new UpdateRowLeaderboardInputMessage() { Score = Score };
                Channel.Call<UpdateRowLeaderboardInputMessage, UpdateRowLeaderboardOutputMessage, PlayerIOError>(357, input, success, onError);
            }

            /// <summary>
            /// Convert runs even without a success callback; its result is then dropped.
            /// </summary>
            void success(UpdateRowLeaderboardOutputMessage output) {

                T convertedOutput = Convert(output);

                if (onSuccess != null)
                    onSuccess(convertedOutput);
            }
        }
    }
}
