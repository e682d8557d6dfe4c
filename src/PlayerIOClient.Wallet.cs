/*
 * Encodes the wallet requests and replies in the protocol-buffer wire format and sends them
 * through caller objects on a ProtocolBase channel. The debit request carries a currency string
 * and an integer amount, each written only when non-null or non-zero. The reply messages and the
 * read request have no fields and discard everything they read. Each caller therefore reports
 * completion with no result data. As with the other callers, Channel must be set first, and
 * CallAsync works once per object.
 */
using System;
using System.Linq;

namespace PlayerIOClient.Internal {
    public abstract partial class ProtocolBase {

        public partial class DebitWalletInputMessage : LiteMessage {

            /// <summary>
            /// Size cache keyed by reference to the id object passed to CalculateSize.
            /// </summary>
            object cachedSizeId;
            int cachedSize;

            /// <summary>
            /// Currency goes in field 1 as a string and Amount in field 2 as a varint; null and 0
            /// count as absent.
            /// </summary>
            string _Currency;
            int _Amount;

            public string Currency { get { return _Currency; } set { _Currency = value; } }
            public int Amount { get { return _Amount; } set { _Amount = value; } }

            /// <summary>
            /// Fields are written in number order, and an Amount of 0 is omitted entirely.
            /// </summary>
            public void Serialize(CodedOutputStream writer, object sizeCacheId) {

                if (Currency != null) {
                    writer.WriteTag(1, WireType.LengthDelimited);
                    writer.WriteString(_Currency);
                }

                if (Amount != 0) {
                    writer.WriteTag(2, WireType.Varint);
                    writer.WriteInt32(Amount);
                }
            }

            /// <summary>
            /// A mismatched wire type for field 1 or 2 throws; a repeated field overwrites the
            /// earlier value; unknown fields are skipped.
            /// </summary>
            public void Deserialize(CodedInputStream reader) {

                int fieldHeader; WireType fieldType;

                while (reader.ReadHeader(out fieldHeader, out fieldType))

                    switch (fieldHeader) {
                        case 1:
                            if (fieldType == WireType.LengthDelimited) {

                                Currency = reader.ReadString();

                            } else
                                throw new InvalidProtocolBufferException(1, "Currency");
                            break;

                        case 2:
                            if (fieldType == WireType.Varint) {

                                Amount = reader.ReadInt32();

                            } else
                                throw new InvalidProtocolBufferException(2, "Amount");
                            break;

                        default:

                            reader.Skip(fieldHeader, fieldType);
                            break;
                    }
            }

            /// <summary>
            /// Example: Currency "gold" and Amount 10 give (1+1+4) + (1+1) = 8 bytes.
            /// </summary>
            public int CalculateSize(object sizeCacheId) {

                if (cachedSizeId == sizeCacheId)
                    return cachedSize;

                int result = 0;

                if (Currency != null)
                    result += CodedOutputStream.GetTagSize(1) + CodedOutputStream.GetStringSize(Currency);

                if (Amount != 0)
                    result += CodedOutputStream.GetTagSize(2) + CodedOutputStream.GetInt32Size(Amount);

                cachedSizeId = sizeCacheId;
                cachedSize = result;

                return result;
            }
        }

        public partial class DebitWalletOutputMessage : LiteMessage {

            /// <summary>
            /// Reply with no fields: it encodes to zero bytes and ignores everything it reads.
            /// </summary>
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

        public partial class ReadWalletOutputMessage : LiteMessage {

            /// <summary>
            /// No fields are decoded, so the wallet reply carries no data to the caller.
            /// </summary>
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

        /// <summary>
        /// Empty request with no fields, so it encodes to zero bytes.
        /// </summary>
        public class ReadWalletInputMessage : LiteMessage {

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

        /// <summary>
        /// Copies Currency and Amount into a debit request; neither call returns a value because
        /// the reply is empty.
        /// </summary>
        public class DebitWalletCaller {

            public ProtocolBase Channel;

            bool inUse;
            Callback onSuccess;

            /// <summary>
            /// Read when the request is built; a null Currency or zero Amount is left off the wire.
            /// </summary>
            public string Currency;
            public int Amount;

            public void Call() {

                DebitWalletInputMessage input = new DebitWalletInputMessage() { Currency = Currency, Amount = Amount };

                // The reply is dropped; both call forms use 314.
                Channel.Call<DebitWalletInputMessage, DebitWalletOutputMessage, PlayerIOError>(314, input);
            }

            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                // Never reset, so any second CallAsync on this object throws before sending.
                inUse = true;

                this.onSuccess = onSuccess;

                DebitWalletInputMessage input = new DebitWalletInputMessage() { Currency = Currency, Amount = Amount };
                Channel.Call<DebitWalletInputMessage, DebitWalletOutputMessage, PlayerIOError>(314, input, success, onError);
            }

            /// <summary>
            /// The reply has no content, so only the no-argument callback is invoked, and nothing
            /// happens when it is null.
            /// </summary>
            void success(DebitWalletOutputMessage output) {

                if (onSuccess != null)
                    onSuccess();
            }
        }

        /// <summary>
        /// Sends an empty request with 317 and reports completion only, since the reply type
        /// decodes no fields.
        /// </summary>
        public class ReadWalletCaller {

            public ProtocolBase Channel;

            bool inUse;
            Callback onSuccess;

            public void Call() {

                ReadWalletInputMessage input = new ReadWalletInputMessage() {  };

                // The blocking form skips the inUse check and discards the reply.
                Channel.Call<ReadWalletInputMessage, ReadWalletOutputMessage, PlayerIOError>(317, input);
            }

            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                inUse = true;

                this.onSuccess = onSuccess;

                ReadWalletInputMessage input = new ReadWalletInputMessage() {  };
                Channel.Call<ReadWalletInputMessage, ReadWalletOutputMessage, PlayerIOError>(317, input, success, onError);
            }

            /// <summary>
            /// Invokes the stored callback with no data; the wallet reply is not exposed.
            /// </summary>
            void success(ReadWalletOutputMessage output) {

                if (onSuccess != null)
                    onSuccess();
            }
        }
    }
}
