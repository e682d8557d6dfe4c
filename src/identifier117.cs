/*
 * Defines binary messages and caller classes. Each message writes its set fields as a tag and wire
 * type, reads them back field by field, and sums its encoded size. Each generic caller builds a
 * request message from its public fields and sends it through the shared identifier117 Channel
 * with a fixed number (247, 271, 274 or 277), then turns the typed response into a caller-chosen T
 * through an abstract Convert. Call blocks and returns the converted value. CallAsync passes a
 * private success handler to the channel, which converts the response and forwards it to
 * onSuccess, while onError goes to the channel unchanged. On write, messages leave off fields that
 * hold a default (null, false, zero, or a list with no elements), and Deserialize only creates a
 * list when an element arrives. CalculateSize caches its sum under the sizeCacheId object, and
 * Serialize hands the same id to nested messages, so one pass should use one id and changed fields
 * need a new id.
 */
using System;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier117
    {
        public partial class identifier471 : global::Google.ProtocolBuffers.identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            public System.Collections.Generic.List<identifier462> identifier472;
            public bool identifier473;

            /// <summary>
            /// Writes each non-null request as field 1, in list order, then field 2 only when it is
            /// true; a null or empty list writes nothing for field 1. CalculateSize sums the same
            /// fields under the same conditions, so a change to either method must be mirrored in
            /// the other.
            /// </summary>
            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				// Null entries are skipped, so a list of three requests with one null sends two
				// field-1 entries and the reading side rebuilds a list of two.
				if (identifier472 != null && identifier472.Count > 0) {
	                foreach (identifier462 request in identifier472) {
	                    if (request != null) {
	                        writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                        // The same sizeCacheId goes to WriteMessage here and to GetMessageSize
	                        // in CalculateSize, so both work under one id for the nested request.
	                        writer.WriteMessage(request, sizeCacheId);
	                    }
	                }
				}
				// false is the default and is left off the wire, so only true is ever transmitted;
				// a reader that finds no field 2 keeps the value it already had.
				if (identifier473 != false) {
	                writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.Varint);
	                writer.WriteBool(identifier473);
				}
            }

            /// <summary>
            /// Reads headers until the reader reports none left and dispatches on the field number.
            /// A known field with the wrong wire type throws identifier1062 carrying the number and
            /// name, while unknown numbers are skipped so messages carrying extra fields still
            /// parse.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// The list is created on the first element, so a message with no
								// field-1 entries leaves it as it was. Each entry is appended in
								// arrival order, and reading into an object that already holds a
								// list adds to it instead of replacing it.
								if (identifier472 == null) {
									identifier472 = new System.Collections.Generic.List<identifier462>();
								}
	                            identifier472.Add(reader.ReadMessage<identifier462>(new identifier462()));
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "Requests"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								// A repeated field 2 overwrites, so the last value read wins.
								identifier473 = reader.ReadBool();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "MoreRequestsWaiting"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Returns the encoded byte count, cached under sizeCacheId. A second call with the
            /// same object, compared by reference since both sides are typed object, returns the
            /// stored number without walking the fields, even if they changed in between. Example:
            /// one non-null request and the flag true gives GetTagSize(1)+GetMessageSize plus
            /// GetTagSize(2)+GetBoolSize.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier472 != null && identifier472.Count > 0) {
					  foreach (identifier462 request in identifier472) {
					    if (request != null) { 
					      size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetMessageSize(request, sizeCacheId);
					    }
					  }
				}
				if (identifier473 != false) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetBoolSize(identifier473);
				}
				// The id and the size are stored together only after the full sum, so an exception
				// midway leaves the earlier cache entry as it was.
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// The state nested in the 301 and 304 replies; it carries no field that this library
        /// reads.
        /// </summary>
        public class identifier138 : ProtocolBase.NullMessage
        {
        }

        /// <summary>
        /// One request of the 247 reply; it carries no field that this library reads.
        /// </summary>
        public class identifier462 : ProtocolBase.NullMessage
        {
        }

        /// <summary>
        /// Request for method 247: the request ids, each its own field-1 string.
        /// </summary>
        public class identifier469 : global::Google.ProtocolBuffers.identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            public System.Collections.Generic.List<string> identifier470;

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier470 != null && identifier470.Count > 0) {
					foreach (string id in identifier470) {
						if (id != null) {
							writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
							writer.WriteString(id);
						}
					}
				}
            }

            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) {
								if (identifier470 == null) {
									identifier470 = new System.Collections.Generic.List<string>();
								}
								identifier470.Add(reader.ReadString());
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "RequestIds");
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                    return cachedSize;
                int size = 0;
				if (identifier470 != null && identifier470.Count > 0) {
					foreach (string id in identifier470) {
						if (id != null) {
							size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(id);
						}
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for number 247: both Call and CallAsync build an identifier469 from RequestIds
        /// and expect an identifier471 back, and a subclass decides through Convert what T the
        /// caller gets. Channel must be set before either call, since it is dereferenced without a
        /// null check.
        /// </summary>
        public abstract class identifier474<T>
        {
            public identifier117 Channel;
            /// <summary>
            /// Set by the first CallAsync and never cleared in this class, so one instance makes at
            /// most one asynchronous call; Call does not consult it.
            /// </summary>
            bool inUse;
            /// <summary>
            /// Stored by CallAsync for success to use when the channel hands back the response.
            /// </summary>
            Callback<T> onSuccess;
            public System.Collections.Generic.List<string> RequestIds;

            /// <summary>
            /// Maps the raw response to T; it runs on both the blocking and the asynchronous path,
            /// so a subclass must not rely on which one called it.
            /// </summary>
            public abstract T Convert(identifier117.identifier471 output);

            public T Call()
            {
                // The same number and type arguments appear in CallAsync, so keep the two in step.
                // The response goes straight into Convert, and its result is what the caller
                // receives.
                return Convert(Channel.Call<identifier469, identifier117.identifier471, PlayerIOError>(247, new identifier117.identifier469() {
                    identifier470 = this.RequestIds
                }));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // A second CallAsync on the same instance throws here before anything is sent,
                // even if the first call has already completed.
                if (!inUse)
                {
                    inUse = true;
                    // onSuccess is stored before the request goes out, so it is in place before
                    // the channel can invoke success.
                    this.onSuccess = onSuccess;
                    // success is handed over instead of onSuccess so the response is converted
                    // first; onError is passed through unchanged and receives the channel's errors
                    // directly.
                    Channel.Call<identifier469, identifier117.identifier471, PlayerIOError>(247, new identifier117.identifier469()
                    {
                        identifier470 = this.RequestIds
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts before checking onSuccess, so Convert runs even with a null callback, and
            /// an exception from Convert stops onSuccess from running.
            /// </summary>
            void success(identifier117.identifier471 output)
            {
                var result = Convert(output);
                // A null onSuccess is allowed; the converted result is then dropped.
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        /// <summary>
        /// Request message for number 271, holding one optional string in field 1 that
        /// identifier488 fills from LastVersion.
        /// </summary>
        public class identifier475 : global::Google.ProtocolBuffers.identifier1042
        {
            /// <summary>
            /// cachedSize is valid only while cachedSizeId is the object that computed it. Because
            /// cachedSizeId starts as null, a first CalculateSize call with a null id returns the
            /// initial 0 without looking at the fields.
            /// </summary>
            int cachedSize = 0;
            object cachedSizeId = null;

            private string lastVersion;
            public string identifier476 {
                get { return lastVersion; }
                set {
                  lastVersion = value;
                }
            }

            /// <summary>
            /// A null string is left off the wire; an empty string is non-null and is therefore
            /// written as field 1.
            /// </summary>
            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier476 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier476);
				}
            }

            /// <summary>
            /// Field 1 must arrive length-delimited or identifier1062 is thrown; other field
            /// numbers are skipped, and a repeated field 1 keeps the last string.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier476 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "LastVersion"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// With identifier476 null the size is 0 and Serialize writes nothing, so the request
            /// body is empty.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier476 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier476);
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Response message for number 271: a string in field 1, followed on the wire by a repeated
        /// identifier480 in field 2.
        /// </summary>
        public class identifier477 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private string version;
            public string identifier478 {
                get { return version; }
                set {
                  version = value;
                }
            }
            private System.Collections.Generic.List<identifier480> achievements;
            public System.Collections.Generic.List<identifier480> identifier479 {
                get { return achievements; }
                set {
                    achievements = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier478 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier478);
				}
				// Each non-null achievement becomes its own field-2 entry, and nulls are dropped,
				// so the reading side can end up with fewer items than Count here.
				if (identifier479 != null && identifier479.Count > 0) {
	                foreach (identifier480 achievement in identifier479) {
	                    if (achievement != null) {
	                        writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                        writer.WriteMessage(achievement, sizeCacheId);
	                    }
	                }
				}
            }

            /// <summary>
            /// Field 1 overwrites on repeat while field 2 appends, so a stream with two field-1
            /// entries keeps the second string and all field-2 entries accumulate in order.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier478 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "Version"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// Created only when the first achievement arrives, so a response
								// with none leaves identifier479 null and readers must check
								// before iterating.
								if (identifier479 == null) {
									identifier479 = new System.Collections.Generic.List<identifier480>();
								}
	                            identifier479.Add(reader.ReadMessage<identifier480>(new identifier480()));
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "Achievements"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Mirrors Serialize: the string counts only when non-null, and each non-null
            /// achievement adds its tag plus a nested size measured under the same sizeCacheId.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier478 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier478);
				}
				if (identifier479 != null && identifier479.Count > 0) {
					  foreach (identifier480 achievement in identifier479) {
					    if (achievement != null) { 
					      size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetMessageSize(achievement, sizeCacheId);
					    }
					  }
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Single achievement record with seven fields: four strings (1 to 4), two unsigned 32-bit
        /// counters (5, 6) and a signed 64-bit value (7). It is nested inside identifier477,
        /// identifier493 and identifier500.
        /// </summary>
        public class identifier480 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private string identifier;
            public string identifier481 {
                get { return identifier; }
                set {
                  identifier = value;
                }
            }
            private string title;
            public string identifier482 {
                get { return title; }
                set {
                  title = value;
                }
            }
            private string description;
            public string identifier483 {
                get { return description; }
                set {
                  description = value;
                }
            }
            private string imageUrl;
            public string identifier484 {
                get { return imageUrl; }
                set {
                  imageUrl = value;
                }
            }
            /// <summary>
            /// Unsigned, so values above int.MaxValue pass through WriteUInt32 and ReadUInt32
            /// without turning negative, unlike the signed identifier499 in identifier497.
            /// </summary>
            private uint progressGoal;
            public uint identifier485 {
                get { return progressGoal; }
                set {
                  progressGoal = value;
                }
            }
            private uint progress;
            public uint identifier486 {
                get { return progress; }
                set {
                  progress = value;
                }
            }
            /// <summary>
            /// Carried as a raw long; this class applies no unit or conversion to it.
            /// </summary>
            private long lastUpdated;
            public long identifier487 {
                get { return lastUpdated; }
                set {
                  lastUpdated = value;
                }
            }

            /// <summary>
            /// Fields go out in number order 1 to 7, each only when it differs from its default.
            /// Null strings and zero numbers are omitted, so an achievement with progress 0 has no
            /// field 6 on the wire.
            /// </summary>
            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier481 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier481);
				}
				if (identifier482 != null) {
	                writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier482);
				}
				if (identifier483 != null) {
	                writer.WriteTag(3, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier483);
				}
				if (identifier484 != null) {
	                writer.WriteTag(4, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier484);
				}
				// A zero goal cannot be told apart on the wire from a goal that was never set;
				// both read back as 0.
				if (identifier485 != 0) {
	                writer.WriteTag(5, global::Google.ProtocolBuffers.identifier1046.Varint);
					writer.WriteUInt32(identifier485);
				}
				if (identifier486 != 0) {
	                writer.WriteTag(6, global::Google.ProtocolBuffers.identifier1046.Varint);
					writer.WriteUInt32(identifier486);
				}
				// The comparison uses 0L to match the long type; any non-zero value, negative ones
				// included, is written.
				if (identifier487 != 0L) {
	                writer.WriteTag(7, global::Google.ProtocolBuffers.identifier1046.Varint);
					writer.WriteInt64(identifier487);
				}
            }

            /// <summary>
            /// Each field number has a fixed expected wire type: 1 to 4 length-delimited, 5 to 7
            /// varint. A mismatch throws identifier1062 with the number and name, and an unlisted
            /// number is skipped.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier481 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "Identifier"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier482 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "Title"); 
							}
						} break;
						case 3: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier483 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(3, "Description"); 
							}
						} break;
						case 4: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier484 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(4, "ImageUrl"); 
							}
						} break;
						case 5: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								identifier485 = reader.ReadUInt32();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(5, "ProgressGoal"); 
							}
						} break;
						case 6: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								identifier486 = reader.ReadUInt32();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(6, "Progress"); 
							}
						} break;
						case 7: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								identifier487 = reader.ReadInt64();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(7, "LastUpdated"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Example: identifier481 set, goal 10, everything else default. The size is
            /// GetTagSize(1)+GetStringSize(identifier481) plus GetTagSize(5)+GetUInt32Size(10), and
            /// the other five fields add nothing.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier481 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier481);
				}
				if (identifier482 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier482);
				}
				if (identifier483 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(3) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier483);
				}
				if (identifier484 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(4) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier484);
				}
				if (identifier485 != 0) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(5) + global::Google.ProtocolBuffers.identifier1067.GetUInt32Size(identifier485);
				}
				if (identifier486 != 0) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(6) + global::Google.ProtocolBuffers.identifier1067.GetUInt32Size(identifier486);
				}
				if (identifier487 != 0L) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(7) + global::Google.ProtocolBuffers.identifier1067.GetInt64Size(identifier487);
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Caller for number 271: builds an identifier475 from LastVersion, expects an
        /// identifier477 and hands it to Convert. The same rules as identifier474 apply: set
        /// Channel first, make at most one CallAsync per instance, and repeat Call freely.
        /// </summary>
        public abstract class identifier488<T>
        {
            public identifier117 Channel;
            bool inUse;
            Callback<T> onSuccess;
            /// <summary>
            /// Copied into the request each time Call or CallAsync runs; leaving it null sends a
            /// request with no field 1.
            /// </summary>
            public string LastVersion;

            public abstract T Convert(identifier117.identifier477 output);

            public T Call()
            {
                // Call and CallAsync must use the same number and message types, and Convert
                // receives the channel's result directly.
                return Convert(Channel.Call<identifier117.identifier475, identifier117.identifier477, PlayerIOError>(271, new identifier117.identifier475() {
                    identifier476 = this.LastVersion
                }));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                // Throws before sending if this instance has already started an asynchronous call.
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<identifier117.identifier475, identifier117.identifier477, PlayerIOError>(271, new identifier117.identifier475()
                    {
                        identifier476 = this.LastVersion
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Runs Convert first, then forwards the result only when an onSuccess was given.
            /// </summary>
            void success(identifier117.identifier477 output)
            {
                var result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        /// <summary>
        /// Request message for number 274: a repeated string in field 1, one entry per non-null id,
        /// built by identifier496 from its UserIds.
        /// </summary>
        public class identifier489 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            /// <summary>
            /// identifier490's setter only assigns, so the message holds the caller's list object
            /// itself.
            /// </summary>
            private System.Collections.Generic.List<string> userIds;
            public System.Collections.Generic.List<string> identifier490 {
                get { return userIds; }
                set {
                    userIds = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				// Null ids are dropped, and a null or empty list writes nothing. Duplicates are
				// not removed, so the same id given twice is sent twice.
				if (identifier490 != null && identifier490.Count > 0) {
	                foreach (string userId in identifier490) {
	                    if (userId != null) {
	                        writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                        writer.WriteString(userId);
	                    }
	                }
				}
            }

            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// The list is created on the first id, and each field-1 entry
								// appends, keeping order and duplicates.
								if (identifier490 == null) {
									identifier490 = new System.Collections.Generic.List<string>();
								}
	                            identifier490.Add(reader.ReadString());
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "UserIds"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Example: ids "a", null and "b" give two GetTagSize(1)+GetStringSize terms; the null
            /// adds nothing, matching Serialize.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier490 != null && identifier490.Count > 0) {
					  foreach (string userId in identifier490) {
					    if (userId != null) { 
					      size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(userId);
					    }
					  }
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Response message for number 274: a repeated identifier493 in field 1, kept in arrival
        /// order by Deserialize.
        /// </summary>
        public class identifier491 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private System.Collections.Generic.List<identifier493> userAchievements;
            public System.Collections.Generic.List<identifier493> identifier492 {
                get { return userAchievements; }
                set {
                    userAchievements = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				// Null entries are skipped, the same as in the size sum below.
				if (identifier492 != null && identifier492.Count > 0) {
	                foreach (identifier493 userAchievement in identifier492) {
	                    if (userAchievement != null) {
	                        writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                        writer.WriteMessage(userAchievement, sizeCacheId);
	                    }
	                }
				}
            }

            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// A response with no entries leaves identifier492 null rather than
								// empty.
								if (identifier492 == null) {
									identifier492 = new System.Collections.Generic.List<identifier493>();
								}
	                            identifier492.Add(reader.ReadMessage<identifier493>(new identifier493()));
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "UserAchievements"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier492 != null && identifier492.Count > 0) {
					  foreach (identifier493 userAchievement in identifier492) {
					    if (userAchievement != null) { 
					      size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetMessageSize(userAchievement, sizeCacheId);
					    }
					  }
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Entry inside identifier491: an id string in field 1 and a repeated identifier480 in
        /// field 2, with the same null-skipping and append rules as identifier477.
        /// </summary>
        public class identifier493 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private string userId;
            public string identifier494 {
                get { return userId; }
                set {
                  userId = value;
                }
            }
            private System.Collections.Generic.List<identifier480> achievements;
            public System.Collections.Generic.List<identifier480> identifier495 {
                get { return achievements; }
                set {
                    achievements = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier494 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier494);
				}
				if (identifier495 != null && identifier495.Count > 0) {
	                foreach (identifier480 achievement in identifier495) {
	                    if (achievement != null) {
	                        writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                        writer.WriteMessage(achievement, sizeCacheId);
	                    }
	                }
				}
            }

            /// <summary>
            /// Field 1 overwrites and field 2 appends; each nested achievement is read into a fresh
            /// identifier480.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier494 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "UserId"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// Null until the first achievement arrives, so an entry with none
								// has a null list.
								if (identifier495 == null) {
									identifier495 = new System.Collections.Generic.List<identifier480>();
								}
	                            identifier495.Add(reader.ReadMessage<identifier480>(new identifier480()));
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "Achievements"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Nested sizes use the same sizeCacheId, so each nested identifier480 keeps its own
            /// cache and a second call with that id returns this message's stored total.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier494 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier494);
				}
				if (identifier495 != null && identifier495.Count > 0) {
					  foreach (identifier480 achievement in identifier495) {
					    if (achievement != null) { 
					      size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetMessageSize(achievement, sizeCacheId);
					    }
					  }
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Caller for number 274: sends UserIds in an identifier489 and converts the identifier491
        /// reply. The Channel and single-CallAsync rules are the same as in the other callers.
        /// </summary>
        public abstract class identifier496<T>
        {
            public identifier117 Channel;
            bool inUse;
            Callback<T> onSuccess;
            /// <summary>
            /// A null or empty list is accepted by the message and yields an empty request body.
            /// </summary>
            public System.Collections.Generic.List<string> UserIds;

            public abstract T Convert(identifier117.identifier491 output);

            public T Call()
            {
                // Because identifier490's setter only assigns, the request shares the UserIds list
                // object instead of copying it.
                return Convert(Channel.Call<identifier117.identifier489, identifier117.identifier491, PlayerIOError>(274, new identifier117.identifier489() {
                    identifier490 = this.UserIds
                }));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Builds the same request as Call, with success wrapping onSuccess and onError
                    // passed straight through.
                    Channel.Call<identifier117.identifier489, identifier117.identifier491, PlayerIOError>(274, new identifier117.identifier489()
                    {
                        identifier490 = this.UserIds
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Convert first, then the optional onSuccess.
            /// </summary>
            void success(identifier117.identifier491 output)
            {
                var result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        /// <summary>
        /// Request message for number 277, built by identifier503: an id string in field 1 and a
        /// signed int in field 2.
        /// </summary>
        public class identifier497 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private string achievementId;
            public string identifier498 {
                get { return achievementId; }
                set {
                  achievementId = value;
                }
            }
            private int progress;
            public int identifier499 {
                get { return progress; }
                set {
                  progress = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier498 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier498);
				}
				// Zero is omitted, so Progress 0 sends only the id and the reading side finds no
				// field 2. A negative value is non-zero and is written.
				if (identifier499 != 0) {
	                writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.Varint);
					writer.WriteInt32(identifier499);
				}
            }

            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier498 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "AchievementId"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								// ReadInt32 pairs with WriteInt32 above, so the value keeps its
								// sign.
								identifier499 = reader.ReadInt32();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "Progress"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Example: id set and progress 5 give
            /// GetTagSize(1)+GetStringSize(id)+GetTagSize(2)+GetInt32Size(5); progress 0 drops the
            /// last two terms.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier498 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetStringSize(identifier498);
				}
				if (identifier499 != 0) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetInt32Size(identifier499);
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Response message for number 277: one nested identifier480 in field 1 and a bool in field
        /// 2 that is written only when true.
        /// </summary>
        public class identifier500 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private identifier480 achievement;
            public identifier480 identifier501 {
                get { return achievement; }
                set {
                  achievement = value;
                }
            }
            private bool completedNow;
            public bool identifier502 {
                get { return completedNow; }
                set {
                  completedNow = value;
                }
            }

            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				// A null nested achievement is left off entirely, so the reading side keeps
				// identifier501 null.
				if (identifier501 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteMessage(identifier501, sizeCacheId);
				}
				if (identifier502 != false) {
	                writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.Varint);
	                writer.WriteBool(identifier502);
				}
            }

            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								// Each field-1 entry replaces the nested achievement with a
								// freshly read one instead of merging into the existing one.
								identifier501 = reader.ReadMessage<identifier480>(new identifier480());
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "Achievement"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								identifier502 = reader.ReadBool();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "CompletedNow"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }

            /// <summary>
            /// Counts the nested message under the same sizeCacheId that Serialize passes to
            /// WriteMessage.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            { 
                if (cachedSizeId == sizeCacheId)
                    return cachedSize; 
                int size = 0; 
				if (identifier501 != null) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(1) + global::Google.ProtocolBuffers.identifier1067.GetMessageSize(identifier501, sizeCacheId);
				}
				if (identifier502 != false) {
					  size += global::Google.ProtocolBuffers.identifier1067.GetTagSize(2) + global::Google.ProtocolBuffers.identifier1067.GetBoolSize(identifier502);
				}
				cachedSizeId = sizeCacheId; 
				cachedSize = size; 
                return size; 
            }
        }

        /// <summary>
        /// Caller for number 277: copies AchievementId and Progress into an identifier497 and
        /// converts the identifier500 reply. The Channel and single-CallAsync rules are the same as
        /// in the other callers.
        /// </summary>
        public abstract class identifier503<T>
        {
            public identifier117 Channel;
            bool inUse;
            Callback<T> onSuccess;
            public string AchievementId;
            /// <summary>
            /// Sent as given, with no range check here; a value of 0 is left off the wire by
            /// identifier497.
            /// </summary>
            public int Progress;

            public abstract T Convert(identifier117.identifier500 output);

            public T Call()
            {
                // Both values are copied into the request when it is built, so changing the fields
                // afterwards does not alter a request already made.
                return Convert(Channel.Call<identifier117.identifier497, identifier117.identifier500, PlayerIOError>(277, new identifier117.identifier497() {
                    identifier498 = this.AchievementId, 
                    identifier499 = this.Progress
                }));
            }

            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // The request is built the same way as in Call; success wraps onSuccess, and
                    // onError goes straight to the channel.
                    Channel.Call<identifier117.identifier497, identifier117.identifier500, PlayerIOError>(277, new identifier117.identifier497()
                    {
                        identifier498 = this.AchievementId, 
                        identifier499 = this.Progress
                    }, success, onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Convert runs before the optional onSuccess, as in the other callers.
            /// </summary>
            void success(identifier117.identifier500 output)
            {
                var result = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(result);
                }
            }
        }

        public partial class identifier504 : global::Google.ProtocolBuffers.identifier1042
        {
            int cachedSize = 0;
            object cachedSizeId = null;

            private string achievementId;
            public string identifier505 {
                get { return achievementId; }
                set {
                  achievementId = value;
                }
            }
            private int progressDelta;
            public int identifier506 {
                get { return progressDelta; }
                set {
                  progressDelta = value;
                }
            }

            /// <summary>
            /// Same layout as identifier497: the id goes in field 1 when non-null and the int in
            /// field 2 when non-zero, so a zero value sends only the id.
            /// </summary>
            public void Serialize(global::Google.ProtocolBuffers.identifier1068 writer, object sizeCacheId)
            {
				if (identifier505 != null) {
	                writer.WriteTag(1, global::Google.ProtocolBuffers.identifier1046.LengthDelimited);
	                writer.WriteString(identifier505);
				}
				if (identifier506 != 0) {
	                writer.WriteTag(2, global::Google.ProtocolBuffers.identifier1046.Varint);
					writer.WriteInt32(identifier506);
				}
            }

            /// <summary>
            /// A wrong wire type on field 1 or 2 throws identifier1062 naming the field, unknown
            /// numbers are skipped, and a repeated field overwrites the earlier value.
            /// </summary>
            public void Deserialize(global::Google.ProtocolBuffers.identifier1066 reader)
            {
				int fieldId, index; global::Google.ProtocolBuffers.identifier1046 wireType;
				while (reader.ReadHeader(out fieldId, out wireType))
                {
                    index = fieldId;
					switch (index) {
						case 1: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.LengthDelimited) { 
								identifier505 = reader.ReadString();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(1, "AchievementId"); 
							}
						} break;
						case 2: {
							if (wireType == global::Google.ProtocolBuffers.identifier1046.Varint) { 
								// Signed read, so a negative value written with WriteInt32 comes
								// back negative.
								identifier506 = reader.ReadInt32();
							}
							else {
								throw new global::Google.ProtocolBuffers.identifier1061.identifier1062(2, "ProgressDelta"); 
							}
						} break;
						default: {
							reader.Skip(fieldId, wireType);
						} break;
					}
                }
            }
        }

    }
}
