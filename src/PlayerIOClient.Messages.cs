/*
 * Defines an empty request and reply for listing messages and a caller that sends the request with
 * 320 through a ProtocolBase channel. Both messages encode to zero bytes and discard any field
 * they read, so the caller reports only completion. Channel must be set first, and CallAsync may
 * run once per object.
 */
using System;
using System.Linq;

namespace PlayerIOClient.Internal {
    public abstract partial class ProtocolBase {

        /// <summary>
        /// No fields: Serialize writes nothing, Deserialize skips every field, and CalculateSize
        /// returns 0.
        /// </summary>
        public class ListMessagesInputMessage : LiteMessage {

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

        public partial class ListMessagesOutputMessage : LiteMessage {

            object cachedSizeId;
            int cachedSize;

            public void Serialize(CodedOutputStream writer, object sizeCacheId){}

            public void Deserialize(CodedInputStream reader) {

                int fieldHeader;
                WireType fieldType;

                // Any reply content is read and dropped here, so nothing reaches the caller.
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
        /// Call blocks and discards the reply; CallAsync stores the success callback and marks the
        /// object used, so a second CallAsync throws.
        /// </summary>
        public class ListMessagesCaller {

            public ProtocolBase Channel;

            bool inUse;
            Callback onSuccess;

            public void Call() {

                ListMessagesInputMessage input = new ListMessagesInputMessage() {  };

                // Both call forms pass 320, so they must change together.
                Channel.Call<ListMessagesInputMessage, ListMessagesOutputMessage, PlayerIOError>(320, input);
            }

            public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError) {

                if (inUse)
                    throw new Exception("Caller already in use");
                inUse = true;

                this.onSuccess = onSuccess;

                ListMessagesInputMessage input = new ListMessagesInputMessage() {  };
                Channel.Call<ListMessagesInputMessage, ListMessagesOutputMessage, PlayerIOError>(320, input, success, onError);
            }

            /// <summary>
            /// The reply is ignored; a null callback means completion goes unreported.
            /// </summary>
            void success(ListMessagesOutputMessage output) {

                if (onSuccess != null)
                    onSuccess();
            }
        }
    }
}
