/*
 * The client-side types that the callers, the channels and the wallet share: the callbacks, the
 * error every call reports, the wallet's item records, and the nested messages of the sign-in,
 * achievement and room messages.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient
{
    public delegate void Callback();

    public delegate void Callback<T>(T value);

    /// <summary>
    /// The error a call reports: thrown by a blocking call, handed to the error callback of an
    /// asynchronous one. The API server sends it as the body of an error reply.
    /// </summary>
    public class PlayerIOError : Exception, IProtoMessage
    {
        /// <summary>
        /// Holds the sizing-pass object whose size is cached. It is compared by reference, so each
        /// new object() passed in forces a fresh count.
        /// </summary>
        private object cachedSizeId;
        private int cachedSize;
        /// <summary>
        /// A code of 0 is left off the wire, and an absent field decodes as 0, so 0 survives the
        /// round trip.
        /// </summary>
        public int ErrorCode;
        private string message;

        public PlayerIOError()
        {
        }

        /// <summary>
        /// ApiChannel's asynchronous Call builds this with code 0 and the exception's message for
        /// failures that are not error replies.
        /// </summary>
        public PlayerIOError(int errorCode, string message)
        {
            ErrorCode = errorCode;
            this.message = message;
        }

        /// <summary>
        /// Overrides Exception.Message with the decoded or given text; the parameterless
        /// constructor leaves it null, and then field 2 is not sent.
        /// </summary>
        public override string Message
        {
            get { return message; }
        }

        public void Serialize(CodedOutputStream writer, object sizeCacheId)
        {
            if (ErrorCode != 0)
            {
                writer.WriteTag(1, WireType.Varint);
                writer.WriteInt32(ErrorCode);
            }
            // An empty string is still written, as a zero length, and decodes back to an empty
            // string rather than null.
            if (Message != null)
            {
                writer.WriteTag(2, WireType.LengthDelimited);
                writer.WriteString(Message);
            }
        }

        public void Deserialize(CodedInputStream reader)
        {
            int field;
            WireType wireType;
            // ReadHeader returns false at the end of the input or of an enclosing nested message,
            // which ends the loop. A field that repeats overwrites the earlier value.
            while (reader.ReadHeader(out field, out wireType))
            {
                switch (field)
                {
                    case 1:
                        if (wireType == WireType.Varint)
                        {
                            ErrorCode = reader.ReadInt32();
                        }
                        else
                        {
                            throw new InvalidProtocolBufferException(1, "ErrorCode");
                        }
                        break;
                    case 2:
                        if (wireType == WireType.LengthDelimited)
                        {
                            message = reader.ReadString();
                        }
                        else
                        {
                            throw new InvalidProtocolBufferException(2, "Message");
                        }
                        break;
                    default:
                        // Unknown field numbers are passed over, so newer senders with extra
                        // fields still decode.
                        reader.Skip(field, wireType);
                        break;
                }
            }
        }

        /// <summary>
        /// The cache must not outlive a change to the fields within one pass, or Serialize's length
        /// prefix and the written bytes disagree. For example, code 5 with "Not signed in" gives
        /// 1+1 plus 1+1+13, so 17; a negative code counts 10 bytes for the value.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId)
                return cachedSize;
            int size = 0;
            if (ErrorCode != 0)
                size += WireSize.GetTagSize(1) + WireSize.GetInt32Size(ErrorCode);
            if (Message != null)
                size += WireSize.GetTagSize(2) + WireSize.GetStringSize(Message);
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }
    }

    public class VaultItem
    {
        public string ItemKey;
    }

    public class BuyItemInfo
    {
        public string ItemKey;
    }

    public class PayVaultHistoryEntry
    {
    }

    /// <summary>
    /// One name and value pair of the ClientInfo and ExtraData lists.
    /// </summary>
    public class JsonObject : IProtoMessage
    {
        private object cachedSizeId;
        private int cachedSize;
        public string Name;
        public string Value;

        public void Serialize(CodedOutputStream writer, object sizeCacheId)
        {
            // Null fields are left off the wire and decode as null.
            if (Name != null)
            {
                writer.WriteTag(1, WireType.LengthDelimited);
                writer.WriteString(Name);
            }
            if (Value != null)
            {
                writer.WriteTag(2, WireType.LengthDelimited);
                writer.WriteString(Value);
            }
        }

        public void Deserialize(CodedInputStream reader)
        {
            int field;
            WireType wireType;
            while (reader.ReadHeader(out field, out wireType))
            {
                switch (field)
                {
                    case 1:
                        if (wireType == WireType.LengthDelimited)
                        {
                            Name = reader.ReadString();
                        }
                        else
                        {
                            throw new InvalidProtocolBufferException(1, "Name");
                        }
                        break;
                    case 2:
                        if (wireType == WireType.LengthDelimited)
                        {
                            Value = reader.ReadString();
                        }
                        else
                        {
                            throw new InvalidProtocolBufferException(2, "Value");
                        }
                        break;
                    default:
                        reader.Skip(field, wireType);
                        break;
                }
            }
        }

        /// <summary>
        /// For example, Name "a" and Value "bc" give 1+1+1 plus 1+1+2, so 7.
        /// </summary>
        public int CalculateSize(object sizeCacheId)
        {
            if (cachedSizeId == sizeCacheId)
                return cachedSize;
            int size = 0;
            if (Name != null)
                size += WireSize.GetTagSize(1) + WireSize.GetStringSize(Name);
            if (Value != null)
                size += WireSize.GetTagSize(2) + WireSize.GetStringSize(Value);
            cachedSizeId = sizeCacheId;
            cachedSize = size;
            return size;
        }
    }

    public class PlayerInsightSnapshot : ProtocolBase.NullMessage
    {
    }

    public class Message : ProtocolBase.NullMessage
    {
    }

    public static class Types
    {
        /// <summary>
        /// Turns a dictionary into its name and value pairs; null gives null, which sends none.
        /// </summary>
        public static List<JsonObject> Convert(Dictionary<string, string> values)
        {
            if (values == null)
                return null;
            List<JsonObject> result = new List<JsonObject>();
            // The pairs follow the dictionary's enumeration order. A null value gives a pair that
            // carries only its name, because Serialize omits null fields.
            foreach (KeyValuePair<string, string> pair in values)
                result.Add(new JsonObject { Name = pair.Key, Value = pair.Value });
            return result;
        }
    }
}
