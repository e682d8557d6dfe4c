/*
 * Builds and exchanges the messages for a host's hello to its cluster. ServerCallerBase<T> gathers
 * the host's key, ports, machine and hardware fields and packs them into an InternalHello. It
 * sends that request through its Channel and hands the ServerEndpointHelloResult reply to the
 * subclass's Convert to produce T. The reply and the RoomStat and ResourceStat items inside it
 * follow one protobuf-style pattern: zero or null fields are left out, each repeated item carries
 * its own tag, and CalculateSize caches its result per size pass so nested messages are not
 * measured twice.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient;

namespace PlayerIOClient.Internal
{
	public abstract partial class ServerEndpointImpl {
		
		/// <summary>
		/// Base for a hello caller that returns T. Set Channel and the argument fields, then use
		/// either Call, which returns Convert's result directly, or CallAsync, which delivers it
		/// through a callback. Both paths build the request from the fields at the moment of the
		/// call, so a value changed afterwards only affects later calls.
		/// </summary>
		public abstract class ServerCallerBase<T> {
			/// <summary>
			/// Must be assigned before Call or CallAsync. Both dereference it, so a null Channel
			/// fails with NullReferenceException before any request is built into a call.
			/// </summary>
			public ServerEndpointImpl Channel;
			
			/// <summary>
			/// Set by the first CallAsync and never cleared anywhere in this class. Each instance
			/// therefore accepts exactly one asynchronous call, and a second one throws even after
			/// the first has completed. Call neither reads nor sets it.
			/// </summary>
			bool inUse = false;
			/// <summary>
			/// Stored by CallAsync so that success can reach it; Call leaves it untouched.
			/// </summary>
			Callback<T> onSuccess;
			
			// Arguments
			public string ClusterAccessKey;
			public bool IsDevelopmentServer;
			public List<Int32> Ports;
			public string MachineName;
			public string Version;
			public string MachineId;
			public string os;
			public string cpu;
			public uint cpuCores;
			public uint cpuLogicalCores;
			public uint cpuAddressWidth;
			public uint cpuMaxClockSpeed;
			public uint ramMegabytes;
			public uint ramSpeed;
		
			/// <summary>
			/// Maps the raw reply to the caller's result type. It runs inside Call on the blocking
			/// path and inside success on the asynchronous one, once per reply.
			/// </summary>
			public abstract T Convert(ServerEndpointHelloResult output);
			
			/// <summary>
			/// Blocking path: the Channel.Call overload without callbacks returns the reply, which
			/// goes straight into Convert. Because inUse is not involved, the same instance can
			/// call this any number of times.
			/// </summary>
			public T Call() {
				return Convert(Channel.Call<InternalHello, ServerEndpointHelloResult, PlayerIOError>(504, new InternalHello {
					ClusterAccessKey = ClusterAccessKey,
					IsDevelopmentServer = IsDevelopmentServer,
					Ports = Ports,
					MachineName = MachineName,
					Version = Version,
					MachineId = MachineId,
					os = os,
					cpu = cpu,
					cpuCores = cpuCores,
					cpuLogicalCores = cpuLogicalCores,
					cpuAddressWidth = cpuAddressWidth,
					cpuMaxClockSpeed = cpuMaxClockSpeed,
					ramMegabytes = ramMegabytes,
					ramSpeed = ramSpeed
				}));
			}
			
			/// <summary>
			/// onError is handed to the channel unchanged. onSuccess is stored, and the private
			/// success method is passed in its place, so Convert runs before the caller ever sees
			/// the value.
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError) {
				// On a repeated call the exception is thrown synchronously from here rather than
				// reported through onError.
				if (!inUse) {
					inUse = true;
					this.onSuccess = onSuccess;
					// Uses the same method id and the same field-by-field request as Call. Any
					// argument field added to the class must be copied in both places.
					Channel.Call<InternalHello, ServerEndpointHelloResult, PlayerIOError>(504, new InternalHello {
						ClusterAccessKey = ClusterAccessKey,
						IsDevelopmentServer = IsDevelopmentServer,
						Ports = Ports,
						MachineName = MachineName,
						Version = Version,
						MachineId = MachineId,
						os = os,
						cpu = cpu,
						cpuCores = cpuCores,
						cpuLogicalCores = cpuLogicalCores,
						cpuAddressWidth = cpuAddressWidth,
						cpuMaxClockSpeed = cpuMaxClockSpeed,
						ramMegabytes = ramMegabytes,
						ramSpeed = ramSpeed
					}, success, onError);
				} else throw new Exception("Caller already in use");
			}
			
			/// <summary>
			/// Receives the raw reply from the channel, converts it and forwards it. With a null
			/// onSuccess, Convert still runs and the value is simply dropped.
			/// </summary>
			void success(ServerEndpointHelloResult output) {
				T value = Convert(output);
				if (onSuccess != null) onSuccess(value);
			}
			
		}

		/// <summary>
		/// Reply to the hello: server id, counts, CPU and memory figures, request counters and
		/// server time, plus repeated RoomStat and ResourceStat entries. Field numbers run from 2
		/// to 9 and from 11 to 19. Numbers 1 and 10 have no case here, so they are skipped if they
		/// appear on the wire.
		/// </summary>
		public class ServerEndpointHelloResult : IProtoMessage
		{
			
			string _ServerId;
			public string ServerId
			{
				get { return _ServerId; }
				set {_ServerId = value;}
			}

			int _AppDomains;
			public int AppDomains
			{
				get { return _AppDomains; }
				set { _AppDomains = value; }
			}

			int _ServerTypes;
			public int ServerTypes
			{
				get { return _ServerTypes; }
				set { _ServerTypes = value; }
			}


			int _MachineCPU;
			public int MachineCPU
			{
				get { return _MachineCPU; }
				set { _MachineCPU = value; }
			}

			int _ProcessCPU;
			public int ProcessCPU
			{
				get { return _ProcessCPU; }
				set { _ProcessCPU = value; }
			}

			int _MemoryUsage;
			public int MemoryUsage
			{
				get { return _MemoryUsage; }
				set { _MemoryUsage = value; }
			}

			int _AvaliableMemory;
			public int AvaliableMemory
			{
				get { return _AvaliableMemory; }
				set { _AvaliableMemory = value; }
			}

			int _FreeMemory;
			public int FreeMemory
			{
				get { return _FreeMemory; }
				set { _FreeMemory = value; }
			}

			/// <summary>
			/// Stays null until the first room entry is read. A reply with no rooms leaves it null
			/// rather than empty, so readers must check for null.
			/// </summary>
			List<RoomStat> _RunningRooms;
			public List<RoomStat> RunningRooms
			{
				get { return _RunningRooms; }
				set { _RunningRooms = value; }
			}

			/// <summary>
			/// Like RunningRooms, created lazily and null when the reply carries no resource
			/// entries.
			/// </summary>
			List<ResourceStat> _UsedResources;
			public List<ResourceStat> UsedResources{
				get { return _UsedResources; }
				set { _UsedResources = value; }
			}

			uint _APIRequests;
			public uint APIRequests
			{
				get { return _APIRequests; }
				set { _APIRequests = value; }
			}

			uint _APIRequestsError;
			public uint APIRequestsError
			{
				get { return _APIRequestsError; }
				set { _APIRequestsError = value; }
			}

			uint _APIRequestsFailed;
			public uint APIRequestsFailed
			{
				get { return _APIRequestsFailed; }
				set { _APIRequestsFailed = value; }
			}

			uint _APIRequestsExecuting;
			public uint APIRequestsExecuting
			{
				get { return _APIRequestsExecuting; }
				set { _APIRequestsExecuting = value; }
			}

			uint _APIRequestsQueued;
			public uint APIRequestsQueued
			{
				get { return _APIRequestsQueued; }
				set { _APIRequestsQueued = value; }
			}

			uint _APIRequestsTime;
			public uint APIRequestsTime
			{
				get { return _APIRequestsTime; }
				set { _APIRequestsTime = value; }
			}

			/// <summary>
			/// Read and written as a signed 64-bit varint under field 19.
			/// </summary>
			long _ServerUnixTimeUtc;
			public long ServerUnixTimeUtc
			{
				get { return _ServerUnixTimeUtc; }
				set { _ServerUnixTimeUtc = value; }
			}

			/// <summary>
			/// cachedSizeId holds the sizeCacheId of the last CalculateSize pass, and cachedSize
			/// holds that pass's result.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;
			
			/// <summary>
			/// Writes each field as a tag followed by its value, in field-number order, and omits
			/// null strings and zero numbers; the reader then sees the field as absent and keeps
			/// its default. The conditions here must stay identical to CalculateSize. Otherwise a
			/// length prefix computed from that size would disagree with the bytes actually
			/// written.
			/// </summary>
			public void Serialize(CodedOutputStream writer, object sizeCacheId) {
				if (_ServerId != null) {
					writer.WriteTag(2, WireType.LengthDelimited);
					writer.WriteString(_ServerId);
				}
				if (_AppDomains != (int)0) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteInt32(_AppDomains);
				}
				if (_ServerTypes != (int)0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteInt32(_ServerTypes);
				}

				if (_MachineCPU != (int)0) {
					writer.WriteTag(5, WireType.Varint);
					writer.WriteInt32(_MachineCPU);
				}
				if (_ProcessCPU != (int)0) {
					writer.WriteTag(6, WireType.Varint);
					writer.WriteInt32(_ProcessCPU);
				}
				if (_MemoryUsage != (int)0) {
					writer.WriteTag(7, WireType.Varint);
					writer.WriteInt32(_MemoryUsage);
				}
				if (_AvaliableMemory != (int)0) {
					writer.WriteTag(8, WireType.Varint);
					writer.WriteInt32(_AvaliableMemory);
				}
				if (_FreeMemory != (int)0) {
					writer.WriteTag(9, WireType.Varint);
					writer.WriteInt32(_FreeMemory);
				}
				// Each room is written as its own tag-11 entry rather than as a packed list. Null
				// entries are skipped, so three rooms with one null produce two entries, and the
				// reader gets a list of two.
				if (_RunningRooms != null && _RunningRooms.Count > 0) {
					foreach (ServerEndpointImpl.RoomStat val in _RunningRooms) {
						if (val != null) {
							writer.WriteTag(11, WireType.LengthDelimited);
							writer.WriteMessage(val, sizeCacheId);
						}
					}
				}
				if (_UsedResources != null && _UsedResources.Count > 0) {
					foreach (ServerEndpointImpl.ResourceStat val in _UsedResources) {
						if (val != null) {
							writer.WriteTag(12, WireType.LengthDelimited);
							writer.WriteMessage(val, sizeCacheId);
						}
					}
				}
				if (_APIRequests != (uint)0) {
					writer.WriteTag(13, WireType.Varint);
					writer.WriteUInt32(_APIRequests);
				}
				if (_APIRequestsError != (uint)0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(_APIRequestsError);
				}
				if (_APIRequestsFailed != (uint)0) {
					writer.WriteTag(15, WireType.Varint);
					writer.WriteUInt32(_APIRequestsFailed);
				}
				if (_APIRequestsExecuting != (uint)0) {
					writer.WriteTag(16, WireType.Varint);
					writer.WriteUInt32(_APIRequestsExecuting);
				}
				if (_APIRequestsQueued != (uint)0) {
					writer.WriteTag(17, WireType.Varint);
					writer.WriteUInt32(_APIRequestsQueued);
				}
				if (_APIRequestsTime != (uint)0) {
					writer.WriteTag(18, WireType.Varint);
					writer.WriteUInt32(_APIRequestsTime);
				}
				// A time of exactly 0 cannot be told apart from unset, so it is not sent.
				if (_ServerUnixTimeUtc != (long)0) {
					writer.WriteTag(19, WireType.Varint);
					writer.WriteInt64(_ServerUnixTimeUtc);
				}
			}


			/// <summary>
			/// Reads one header after another until ReadHeader reports no more. A known field
			/// number with the expected wire type sets its property, a known number with any other
			/// wire type throws InvalidProtocolBufferException, and unknown numbers are skipped. A
			/// scalar that appears twice keeps its last value, while repeated fields append.
			/// Nothing is cleared first, so reading into an instance that already holds data adds
			/// to its existing lists.
			/// </summary>
			public void Deserialize(CodedInputStream reader) {
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
					case 2:
						if (wireType == WireType.LengthDelimited) {
							ServerId = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(2, "ServerId");
						}
						break;
					case 3:
						if (wireType == WireType.Varint) {
							AppDomains = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(3, "AppDomains");
						}
						break;
					case 4:
						if (wireType == WireType.Varint) {
							ServerTypes = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(4, "ServerTypes");
						}
						break;
					case 5:
						if (wireType == WireType.Varint) {
							MachineCPU = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(5, "MachineCPU");
						}
						break;
					case 6:
						if (wireType == WireType.Varint) {
							ProcessCPU = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(6, "ProcessCPU");
						}
						break;
					case 7:
						if (wireType == WireType.Varint) {
							MemoryUsage = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(7, "MemoryUsage");
						}
						break;
					case 8:
						if (wireType == WireType.Varint) {
							AvaliableMemory = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(8, "AvaliableMemory");
						}
						break;
					case 9:
						if (wireType == WireType.Varint) {
							FreeMemory = reader.ReadInt32();
						} else {
							throw new InvalidProtocolBufferException(9, "FreeMemory");
						}
						break;
					case 11:
						if (wireType == WireType.LengthDelimited) {
							// Creates the list on the first entry. The new RoomStat is then filled
							// by reader.ReadMessage from that entry's length-delimited bytes.
							if (RunningRooms == null)
								RunningRooms = new List<RoomStat>();
							RunningRooms.Add(reader.ReadMessage<ServerEndpointImpl.RoomStat>(new ServerEndpointImpl.RoomStat()));
						} else {
							throw new InvalidProtocolBufferException(11, "RunningRooms");
						}
						break;
					case 12:
						if (wireType == WireType.LengthDelimited) {
							if (UsedResources == null)
								UsedResources = new List<ResourceStat>();
							UsedResources.Add(reader.ReadMessage<ServerEndpointImpl.ResourceStat>(new ServerEndpointImpl.ResourceStat()));
						} else {
							throw new InvalidProtocolBufferException(12, "UsedResources");
						}
						break;
					case 13:
						if (wireType == WireType.Varint) {
							APIRequests = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(13, "APIRequests");
						}
						break;
					case 14:
						if (wireType == WireType.Varint) {
							APIRequestsError = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(14, "APIRequestsError");
						}
						break;
					case 15:
						if (wireType == WireType.Varint) {
							APIRequestsFailed = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(15, "APIRequestsFailed");
						}
						break;
					case 16:
						if (wireType == WireType.Varint) {
							APIRequestsExecuting = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(16, "APIRequestsExecuting");
						}
						break;
					case 17:
						if (wireType == WireType.Varint) {
							APIRequestsQueued = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(17, "APIRequestsQueued");
						}
						break;
					case 18:
						if (wireType == WireType.Varint) {
							APIRequestsTime = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(18, "APIRequestsTime");
						}
						break;
					case 19:
						if (wireType == WireType.Varint) {
							ServerUnixTimeUtc = reader.ReadInt64();
						} else {
							throw new InvalidProtocolBufferException(19, "ServerUnixTimeUtc");
						}
						break;
					default:
					    // Unknown fields, including 1 and 10, are consumed and discarded instead
					    // of failing the read.
					    reader.Skip(fieldNumber, wireType);
					    break;
					}
				}
			}


			/// <summary>
			/// Sums tag size plus value size for exactly the fields Serialize writes. Example:
			/// ServerId "abc" costs 1 tag byte, 1 length byte and 3 bytes, 5 in all. AppDomains 300
			/// adds 1 tag byte and a 2-byte varint, giving 8. Fields 16 to 19 need two tag bytes,
			/// because their tag value of field shifted by three is 128 or more and no longer fits
			/// one varint byte.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				// This is a reference comparison on object, so only the very same pass id returns
				// the stored size. If a property changes and the message is sized again with the
				// same id, the old size comes back, so each new serialization needs a new id.
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int size = 0;
				if (_ServerId != null)
				{
					size += WireSize.GetTagSize(2)
						+
						WireSize.GetStringSize(ServerId);
				}
				if (_AppDomains != (int)0)
				{
					size += WireSize.GetTagSize(3)
						+
						WireSize.GetInt32Size(AppDomains);
				}
				if (_ServerTypes != (int)0)
				{
					size += WireSize.GetTagSize(4)
						+
						WireSize.GetInt32Size(ServerTypes);
				}
				if (_MachineCPU != (int)0)
				{
					size += WireSize.GetTagSize(5)
						+
						WireSize.GetInt32Size(MachineCPU);
				}
				if (_ProcessCPU != (int)0)
				{
					size += WireSize.GetTagSize(6)
						+
						WireSize.GetInt32Size(ProcessCPU);
				}
				if (_MemoryUsage != (int)0)
				{
					size += WireSize.GetTagSize(7)
						+
						WireSize.GetInt32Size(MemoryUsage);
				}
				if (_AvaliableMemory != (int)0)
				{
					size += WireSize.GetTagSize(8)
						+
						WireSize.GetInt32Size(AvaliableMemory);
				}
				if (_FreeMemory != (int)0)
				{
					size += WireSize.GetTagSize(9)
						+
						WireSize.GetInt32Size(FreeMemory);
				}
				if (_RunningRooms != null && _RunningRooms.Count > 0)
				{
					foreach (RoomStat val in RunningRooms)
					{
						if (val != null)
						{
							// Passing sizeCacheId down lets each RoomStat's own CalculateSize
							// reuse its cached value for the same pass id.
							size += WireSize.GetTagSize(11)
								+ WireSize.GetMessageSize(val, sizeCacheId);
						}
					}
				}
				if (_UsedResources != null && _UsedResources.Count > 0)
				{
					foreach (ResourceStat val in UsedResources)
					{
						if (val != null)
						{
							size += WireSize.GetTagSize(12)
								+ WireSize.GetMessageSize(val, sizeCacheId);
						}
					}
				}
				if (_APIRequests != (uint)0)
				{
					size += WireSize.GetTagSize(13)
						+
						WireSize.GetUInt32Size(APIRequests);
				}
				if (_APIRequestsError != (uint)0)
				{
					size += WireSize.GetTagSize(14)
						+
						WireSize.GetUInt32Size(APIRequestsError);
				}
				if (_APIRequestsFailed != (uint)0)
				{
					size += WireSize.GetTagSize(15)
						+
						WireSize.GetUInt32Size(APIRequestsFailed);
				}
				if (_APIRequestsExecuting != (uint)0)
				{
					size += WireSize.GetTagSize(16)
						+
						WireSize.GetUInt32Size(APIRequestsExecuting);
				}
				if (_APIRequestsQueued != (uint)0)
				{
					size += WireSize.GetTagSize(17)
						+
						WireSize.GetUInt32Size(APIRequestsQueued);
				}
				if (_APIRequestsTime != (uint)0)
				{
					size += WireSize.GetTagSize(18)
						+
						WireSize.GetUInt32Size(APIRequestsTime);
				}
				if (_ServerUnixTimeUtc != (long)0)
				{
					size += WireSize.GetTagSize(19)
						+
						WireSize.GetInt64Size(ServerUnixTimeUtc);
				}
				// The cache is stored only after the full sum, so it never holds a partial size.
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// One running room: its id, player count, attached Message items, user ids and player
		/// tokens. It follows the same write, read and size pattern as the reply, using fields 1 to
		/// 5.
		/// </summary>
		public class RoomStat : IProtoMessage
		{
			string _ExtendedRoomId;
			public string ExtendedRoomId
			{
				get { return _ExtendedRoomId; }
				set { _ExtendedRoomId = value; }
			}

			int _OnlineCount;
			public int OnlineCount
			{
				get { return _OnlineCount; }
				set { _OnlineCount = value; }
			}

			List<Message> _RoomData;
			public List<Message> RoomData
			{
				get { return _RoomData; }
				set { _RoomData = value; }
			}

			List<uint> _OnlineUserIds;
			public List<uint> OnlineUserIds
			{
				get { return _OnlineUserIds; }
				set { _OnlineUserIds = value; }
			}

			List<string> _OnlinePlayerTokens;
			public List<string> OnlinePlayerTokens
			{
				get { return _OnlinePlayerTokens; }
				set { _OnlinePlayerTokens = value; }
			}

			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(CodedOutputStream writer, object sizeCacheId) {
				if (_ExtendedRoomId != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(_ExtendedRoomId);
				}
				if (_OnlineCount != (int)0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt32(_OnlineCount);
				}
				// Each RoomData item is written as a separate tag-3 nested message, and null items
				// are left out.
				if (_RoomData != null && _RoomData.Count > 0) {
					foreach (Message val in _RoomData) {
						if (val != null) {
							writer.WriteTag(3, WireType.LengthDelimited);
							writer.WriteMessage(val, sizeCacheId);
						}
					}
				}
				// User ids are written unpacked, one tag-4 varint each. Zero ids are kept, because
				// unlike the scalar fields there is no zero check here, so ids 7 and 0 give two
				// entries.
				if (_OnlineUserIds != null && _OnlineUserIds.Count > 0) {
					foreach (uint val in _OnlineUserIds) {
						writer.WriteTag(4, WireType.Varint);
						writer.WriteUInt32(val);
					}
				}
				// Null tokens are skipped, so the list read back can be shorter than the one
				// written.
				if (_OnlinePlayerTokens != null && _OnlinePlayerTokens.Count > 0) {
					foreach (string val in _OnlinePlayerTokens) {
						if (val != null) {
							writer.WriteTag(5, WireType.LengthDelimited);
							writer.WriteString(val);
						}
					}
				}
			}


			/// <summary>
			/// Same loop as the reply's Deserialize. Repeated fields 3, 4 and 5 append to lists
			/// that are created on their first entry.
			/// </summary>
			public void Deserialize(CodedInputStream reader) {
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
						case 1:
							if (wireType == WireType.LengthDelimited) {
								ExtendedRoomId = reader.ReadString();
							} else {
								throw new InvalidProtocolBufferException(1, "ExtendedRoomId");
							}
							break;
						case 2:
							if (wireType == WireType.Varint) {
								OnlineCount = reader.ReadInt32();
							} else {
								throw new InvalidProtocolBufferException(2, "OnlineCount");
							}
							break;
						case 3:
							if (wireType == WireType.LengthDelimited) {
								if (RoomData == null)
									RoomData = new List<Message>();
								// Each RoomData entry is a nested Message read from its own
								// length-delimited bytes.
								RoomData.Add(reader.ReadMessage<Message>(new Message()));
							} else {
								throw new InvalidProtocolBufferException(3, "RoomData");
							}
							break;
						case 4:
							// Field 4 accepts only the varint form, so a packed, length-delimited
							// list of ids throws instead of being read.
							if (wireType == WireType.Varint) {
								if (OnlineUserIds == null)
									OnlineUserIds = new List<uint>();
								OnlineUserIds.Add(reader.ReadUInt32());
							} else {
								throw new InvalidProtocolBufferException(4, "OnlineUserIds");
							}
							break;
						case 5:
							if (wireType == WireType.LengthDelimited) {
								if (OnlinePlayerTokens == null)
									OnlinePlayerTokens = new List<string>();
								OnlinePlayerTokens.Add(reader.ReadString());
							} else {
								throw new InvalidProtocolBufferException(5, "OnlinePlayerTokens");
							}
							break;
						default:
						    reader.Skip(fieldNumber, wireType);
						    break;
					}
				}
			}


			/// <summary>
			/// Mirrors Serialize field for field. For the two user ids 7 and 300 it adds (1 + 1) +
			/// (1 + 2) = 5 bytes.
			/// </summary>
			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int size = 0;
				if (_ExtendedRoomId != null)
				{
					size += WireSize.GetTagSize(1)
						+
						WireSize.GetStringSize(ExtendedRoomId);
				}
				if (_OnlineCount != (int)0)
				{
					size += WireSize.GetTagSize(2)
						+
						WireSize.GetInt32Size(OnlineCount);
				}
				if (_RoomData != null && _RoomData.Count > 0)
				{
					foreach (Message val in RoomData)
					{
						if (val != null)
						{
							size += WireSize.GetTagSize(3)
								+ WireSize.GetMessageSize(val, sizeCacheId);
						}
					}
				}
				if (_OnlineUserIds != null && _OnlineUserIds.Count > 0) {
					foreach (uint val in OnlineUserIds)
					{
						size += WireSize.GetTagSize(4)
							+ WireSize.GetUInt32Size(val);
					}
				}
				if (_OnlinePlayerTokens != null && _OnlinePlayerTokens.Count > 0) {
					foreach (string val in OnlinePlayerTokens)
					{
						if (val != null)
						{
							size += WireSize.GetTagSize(5)
								+ WireSize.GetStringSize(val);
						}
					}
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		
		/// <summary>
		/// Request of the hello (504): the host's fields as ServerCallerBase copies them, numbered 1
		/// to 14 in that order.
		/// </summary>
		public class InternalHello : IProtoMessage
		{
			string _ClusterAccessKey;
			public string ClusterAccessKey
			{
				get { return _ClusterAccessKey; }
				set { _ClusterAccessKey = value; }
			}

			bool _IsDevelopmentServer;
			public bool IsDevelopmentServer
			{
				get { return _IsDevelopmentServer; }
				set { _IsDevelopmentServer = value; }
			}

			List<int> _Ports;
			public List<int> Ports
			{
				get { return _Ports; }
				set { _Ports = value; }
			}

			string _MachineName;
			public string MachineName
			{
				get { return _MachineName; }
				set { _MachineName = value; }
			}

			string _Version;
			public string Version
			{
				get { return _Version; }
				set { _Version = value; }
			}

			string _MachineId;
			public string MachineId
			{
				get { return _MachineId; }
				set { _MachineId = value; }
			}

			string _os;
			public string os
			{
				get { return _os; }
				set { _os = value; }
			}

			string _cpu;
			public string cpu
			{
				get { return _cpu; }
				set { _cpu = value; }
			}

			uint _cpuCores;
			public uint cpuCores
			{
				get { return _cpuCores; }
				set { _cpuCores = value; }
			}

			uint _cpuLogicalCores;
			public uint cpuLogicalCores
			{
				get { return _cpuLogicalCores; }
				set { _cpuLogicalCores = value; }
			}

			uint _cpuAddressWidth;
			public uint cpuAddressWidth
			{
				get { return _cpuAddressWidth; }
				set { _cpuAddressWidth = value; }
			}

			uint _cpuMaxClockSpeed;
			public uint cpuMaxClockSpeed
			{
				get { return _cpuMaxClockSpeed; }
				set { _cpuMaxClockSpeed = value; }
			}

			uint _ramMegabytes;
			public uint ramMegabytes
			{
				get { return _ramMegabytes; }
				set { _ramMegabytes = value; }
			}

			uint _ramSpeed;
			public uint ramSpeed
			{
				get { return _ramSpeed; }
				set { _ramSpeed = value; }
			}

			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(CodedOutputStream writer, object sizeCacheId) {
				if (_ClusterAccessKey != null) {
					writer.WriteTag(1, WireType.LengthDelimited);
					writer.WriteString(_ClusterAccessKey);
				}
				if (_IsDevelopmentServer != false) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteBool(_IsDevelopmentServer);
				}
				if (_Ports != null && _Ports.Count > 0) {
					foreach (int val in _Ports) {
						writer.WriteTag(3, WireType.Varint);
						writer.WriteInt32(val);
					}
				}
				if (_MachineName != null) {
					writer.WriteTag(4, WireType.LengthDelimited);
					writer.WriteString(_MachineName);
				}
				if (_Version != null) {
					writer.WriteTag(5, WireType.LengthDelimited);
					writer.WriteString(_Version);
				}
				if (_MachineId != null) {
					writer.WriteTag(6, WireType.LengthDelimited);
					writer.WriteString(_MachineId);
				}
				if (_os != null) {
					writer.WriteTag(7, WireType.LengthDelimited);
					writer.WriteString(_os);
				}
				if (_cpu != null) {
					writer.WriteTag(8, WireType.LengthDelimited);
					writer.WriteString(_cpu);
				}
				if (_cpuCores != (uint)0) {
					writer.WriteTag(9, WireType.Varint);
					writer.WriteUInt32(_cpuCores);
				}
				if (_cpuLogicalCores != (uint)0) {
					writer.WriteTag(10, WireType.Varint);
					writer.WriteUInt32(_cpuLogicalCores);
				}
				if (_cpuAddressWidth != (uint)0) {
					writer.WriteTag(11, WireType.Varint);
					writer.WriteUInt32(_cpuAddressWidth);
				}
				if (_cpuMaxClockSpeed != (uint)0) {
					writer.WriteTag(12, WireType.Varint);
					writer.WriteUInt32(_cpuMaxClockSpeed);
				}
				if (_ramMegabytes != (uint)0) {
					writer.WriteTag(13, WireType.Varint);
					writer.WriteUInt32(_ramMegabytes);
				}
				if (_ramSpeed != (uint)0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(_ramSpeed);
				}
			}


			public void Deserialize(CodedInputStream reader) {
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
					case 1:
						if (wireType == WireType.LengthDelimited) {
							ClusterAccessKey = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(1, "ClusterAccessKey");
						}
						break;
					case 2:
						if (wireType == WireType.Varint) {
							IsDevelopmentServer = reader.ReadBool();
						} else {
							throw new InvalidProtocolBufferException(2, "IsDevelopmentServer");
						}
						break;
					case 3:
						if (wireType == WireType.Varint) {
							if (Ports == null)
								Ports = new List<int>();
							Ports.Add(reader.ReadInt32());
						} else {
							throw new InvalidProtocolBufferException(3, "Ports");
						}
						break;
					case 4:
						if (wireType == WireType.LengthDelimited) {
							MachineName = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(4, "MachineName");
						}
						break;
					case 5:
						if (wireType == WireType.LengthDelimited) {
							Version = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(5, "Version");
						}
						break;
					case 6:
						if (wireType == WireType.LengthDelimited) {
							MachineId = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(6, "MachineId");
						}
						break;
					case 7:
						if (wireType == WireType.LengthDelimited) {
							os = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(7, "os");
						}
						break;
					case 8:
						if (wireType == WireType.LengthDelimited) {
							cpu = reader.ReadString();
						} else {
							throw new InvalidProtocolBufferException(8, "cpu");
						}
						break;
					case 9:
						if (wireType == WireType.Varint) {
							cpuCores = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(9, "cpuCores");
						}
						break;
					case 10:
						if (wireType == WireType.Varint) {
							cpuLogicalCores = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(10, "cpuLogicalCores");
						}
						break;
					case 11:
						if (wireType == WireType.Varint) {
							cpuAddressWidth = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(11, "cpuAddressWidth");
						}
						break;
					case 12:
						if (wireType == WireType.Varint) {
							cpuMaxClockSpeed = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(12, "cpuMaxClockSpeed");
						}
						break;
					case 13:
						if (wireType == WireType.Varint) {
							ramMegabytes = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(13, "ramMegabytes");
						}
						break;
					case 14:
						if (wireType == WireType.Varint) {
							ramSpeed = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(14, "ramSpeed");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}


			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int size = 0;
				if (_ClusterAccessKey != null)
				{
					size += WireSize.GetTagSize(1)
						+
						WireSize.GetStringSize(ClusterAccessKey);
				}
				if (_IsDevelopmentServer != false)
				{
					size += WireSize.GetTagSize(2)
						+
						WireSize.GetBoolSize(IsDevelopmentServer);
				}
				if (_Ports != null && _Ports.Count > 0) {
					foreach (int val in Ports)
					{
						size += WireSize.GetTagSize(3)
							+ WireSize.GetInt32Size(val);
					}
				}
				if (_MachineName != null)
				{
					size += WireSize.GetTagSize(4)
						+
						WireSize.GetStringSize(MachineName);
				}
				if (_Version != null)
				{
					size += WireSize.GetTagSize(5)
						+
						WireSize.GetStringSize(Version);
				}
				if (_MachineId != null)
				{
					size += WireSize.GetTagSize(6)
						+
						WireSize.GetStringSize(MachineId);
				}
				if (_os != null)
				{
					size += WireSize.GetTagSize(7)
						+
						WireSize.GetStringSize(os);
				}
				if (_cpu != null)
				{
					size += WireSize.GetTagSize(8)
						+
						WireSize.GetStringSize(cpu);
				}
				if (_cpuCores != (uint)0)
				{
					size += WireSize.GetTagSize(9)
						+
						WireSize.GetUInt32Size(cpuCores);
				}
				if (_cpuLogicalCores != (uint)0)
				{
					size += WireSize.GetTagSize(10)
						+
						WireSize.GetUInt32Size(cpuLogicalCores);
				}
				if (_cpuAddressWidth != (uint)0)
				{
					size += WireSize.GetTagSize(11)
						+
						WireSize.GetUInt32Size(cpuAddressWidth);
				}
				if (_cpuMaxClockSpeed != (uint)0)
				{
					size += WireSize.GetTagSize(12)
						+
						WireSize.GetUInt32Size(cpuMaxClockSpeed);
				}
				if (_ramMegabytes != (uint)0)
				{
					size += WireSize.GetTagSize(13)
						+
						WireSize.GetUInt32Size(ramMegabytes);
				}
				if (_ramSpeed != (uint)0)
				{
					size += WireSize.GetTagSize(14)
						+
						WireSize.GetUInt32Size(ramSpeed);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
		
		public partial class ResourceStat : IProtoMessage
		{
			/// <summary>
			/// The same per-pass size cache pair that the other two message classes use in their
			/// CalculateSize.
			/// </summary>
			private object cachedSizeId;
			private int cachedSize;

			/// <summary>
			/// Limits for one resource. Every limit is a uint except MaxCPUTime, which is a signed
			/// 64-bit long.
			/// </summary>
			uint _MaxCPU;
			public uint MaxCPU
			{
				get { return _MaxCPU; }
				set { _MaxCPU = value; }
			}

			long _MaxCPUTime;
			public long MaxCPUTime
			{
				get { return _MaxCPUTime; }
				set { _MaxCPUTime = value; }
			}

			uint _MaxMemory;
			public uint MaxMemory
			{
				get { return _MaxMemory; }
				set { _MaxMemory = value; }
			}

			uint _MaxNetworkIn;
			public uint MaxNetworkIn
			{
				get { return _MaxNetworkIn; }
				set { _MaxNetworkIn = value; }
			}

			uint _MaxNetworkOut;
			public uint MaxNetworkOut
			{
				get { return _MaxNetworkOut; }
				set { _MaxNetworkOut = value; }
			}

			uint _MaxNetworkSockets;
			public uint MaxNetworkSockets
			{
				get { return _MaxNetworkSockets; }
				set { _MaxNetworkSockets = value; }
			}

			uint _MaxDatabaseKeysRead;
			public uint MaxDatabaseKeysRead
			{
				get { return _MaxDatabaseKeysRead; }
				set { _MaxDatabaseKeysRead = value; }
			}

			uint _MaxDatabaseKeysWritten;
			public uint MaxDatabaseKeysWritten
			{
				get { return _MaxDatabaseKeysWritten; }
				set { _MaxDatabaseKeysWritten = value; }
			}

			uint _MaxDatabaseBytesRead;
			public uint MaxDatabaseBytesRead
			{
				get { return _MaxDatabaseBytesRead; }
				set { _MaxDatabaseBytesRead = value; }
			}

			uint _MaxDatabaseBytesWritten;
			public uint MaxDatabaseBytesWritten
			{
				get { return _MaxDatabaseBytesWritten; }
				set { _MaxDatabaseBytesWritten = value; }
			}

			uint _MaxDatabaseQueries;
			public uint MaxDatabaseQueries
			{
				get { return _MaxDatabaseQueries; }
				set { _MaxDatabaseQueries = value; }
			}

			uint _MaxDatabaseQueriesReturned;
			public uint MaxDatabaseQueriesReturned
			{
				get { return _MaxDatabaseQueriesReturned; }
				set { _MaxDatabaseQueriesReturned = value; }
			}

			uint _MaxCacheWrites;
			public uint MaxCacheWrites
			{
				get { return _MaxCacheWrites; }
				set { _MaxCacheWrites = value; }
			}

			uint _MaxCacheMisses;
			public uint MaxCacheMisses
			{
				get { return _MaxCacheMisses; }
				set { _MaxCacheMisses = value; }
			}

			uint _MaxCacheHits;
			public uint MaxCacheHits
			{
				get { return _MaxCacheHits; }
				set { _MaxCacheHits = value; }
			}
			
			uint _MaxCacheItems;
			public uint MaxCacheItems
			{
				get { return _MaxCacheItems; }
				set { _MaxCacheItems = value; }
			}

			public void Serialize(CodedOutputStream writer, object sizeCacheId) {
				if (_MaxCPU != (uint)0) {
					writer.WriteTag(1, WireType.Varint);
					writer.WriteUInt32(_MaxCPU);
				}
				if (_MaxCPUTime != (long)0) {
					writer.WriteTag(2, WireType.Varint);
					writer.WriteInt64(_MaxCPUTime);
				}
				if (_MaxMemory != (uint)0) {
					writer.WriteTag(3, WireType.Varint);
					writer.WriteUInt32(_MaxMemory);
				}
				if (_MaxNetworkIn != (uint)0) {
					writer.WriteTag(4, WireType.Varint);
					writer.WriteUInt32(_MaxNetworkIn);
				}
				if (_MaxNetworkOut != (uint)0) {
					writer.WriteTag(5, WireType.Varint);
					writer.WriteUInt32(_MaxNetworkOut);
				}
				if (_MaxNetworkSockets != (uint)0) {
					writer.WriteTag(6, WireType.Varint);
					writer.WriteUInt32(_MaxNetworkSockets);
				}
				if (_MaxDatabaseKeysRead != (uint)0) {
					writer.WriteTag(7, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseKeysRead);
				}
				if (_MaxDatabaseKeysWritten != (uint)0) {
					writer.WriteTag(8, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseKeysWritten);
				}
				if (_MaxDatabaseBytesRead != (uint)0) {
					writer.WriteTag(9, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseBytesRead);
				}
				if (_MaxDatabaseBytesWritten != (uint)0) {
					writer.WriteTag(10, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseBytesWritten);
				}
				if (_MaxDatabaseQueries != (uint)0) {
					writer.WriteTag(11, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseQueries);
				}
				if (_MaxDatabaseQueriesReturned != (uint)0) {
					writer.WriteTag(12, WireType.Varint);
					writer.WriteUInt32(_MaxDatabaseQueriesReturned);
				}
				if (_MaxCacheWrites != (uint)0) {
					writer.WriteTag(13, WireType.Varint);
					writer.WriteUInt32(_MaxCacheWrites);
				}
				if (_MaxCacheMisses != (uint)0) {
					writer.WriteTag(14, WireType.Varint);
					writer.WriteUInt32(_MaxCacheMisses);
				}
				if (_MaxCacheHits != (uint)0) {
					writer.WriteTag(15, WireType.Varint);
					writer.WriteUInt32(_MaxCacheHits);
				}
				if (_MaxCacheItems != (uint)0) {
					writer.WriteTag(16, WireType.Varint);
					writer.WriteUInt32(_MaxCacheItems);
				}
			}


			public void Deserialize(CodedInputStream reader) {
				int fieldNumber;
				WireType wireType;
				while (reader.ReadHeader(out fieldNumber, out wireType))
				{
					switch (fieldNumber)
					{
					case 1:
						if (wireType == WireType.Varint) {
							MaxCPU = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(1, "MaxCPU");
						}
						break;
					case 2:
						if (wireType == WireType.Varint) {
							MaxCPUTime = reader.ReadInt64();
						} else {
							throw new InvalidProtocolBufferException(2, "MaxCPUTime");
						}
						break;
					case 3:
						if (wireType == WireType.Varint) {
							MaxMemory = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(3, "MaxMemory");
						}
						break;
					case 4:
						if (wireType == WireType.Varint) {
							MaxNetworkIn = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(4, "MaxNetworkIn");
						}
						break;
					case 5:
						if (wireType == WireType.Varint) {
							MaxNetworkOut = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(5, "MaxNetworkOut");
						}
						break;
					case 6:
						if (wireType == WireType.Varint) {
							MaxNetworkSockets = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(6, "MaxNetworkSockets");
						}
						break;
					case 7:
						if (wireType == WireType.Varint) {
							MaxDatabaseKeysRead = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(7, "MaxDatabaseKeysRead");
						}
						break;
					case 8:
						if (wireType == WireType.Varint) {
							MaxDatabaseKeysWritten = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(8, "MaxDatabaseKeysWritten");
						}
						break;
					case 9:
						if (wireType == WireType.Varint) {
							MaxDatabaseBytesRead = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(9, "MaxDatabaseBytesRead");
						}
						break;
					case 10:
						if (wireType == WireType.Varint) {
							MaxDatabaseBytesWritten = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(10, "MaxDatabaseBytesWritten");
						}
						break;
					case 11:
						if (wireType == WireType.Varint) {
							MaxDatabaseQueries = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(11, "MaxDatabaseQueries");
						}
						break;
					case 12:
						if (wireType == WireType.Varint) {
							MaxDatabaseQueriesReturned = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(12, "MaxDatabaseQueriesReturned");
						}
						break;
					case 13:
						if (wireType == WireType.Varint) {
							MaxCacheWrites = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(13, "MaxCacheWrites");
						}
						break;
					case 14:
						if (wireType == WireType.Varint) {
							MaxCacheMisses = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(14, "MaxCacheMisses");
						}
						break;
					case 15:
						if (wireType == WireType.Varint) {
							MaxCacheHits = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(15, "MaxCacheHits");
						}
						break;
					case 16:
						if (wireType == WireType.Varint) {
							MaxCacheItems = reader.ReadUInt32();
						} else {
							throw new InvalidProtocolBufferException(16, "MaxCacheItems");
						}
						break;
					default:
						reader.Skip(fieldNumber, wireType);
						break;
					}
				}
			}


			public int CalculateSize(object sizeCacheId) {
				if (cachedSizeId == sizeCacheId) return cachedSize;
				int size = 0;
				if (_MaxCPU != (uint)0)
				{
					size += WireSize.GetTagSize(1)
						+
						WireSize.GetUInt32Size(MaxCPU);
				}
				if (_MaxCPUTime != (long)0)
				{
					size += WireSize.GetTagSize(2)
						+
						WireSize.GetInt64Size(MaxCPUTime);
				}
				if (_MaxMemory != (uint)0)
				{
					size += WireSize.GetTagSize(3)
						+
						WireSize.GetUInt32Size(MaxMemory);
				}
				if (_MaxNetworkIn != (uint)0)
				{
					size += WireSize.GetTagSize(4)
						+
						WireSize.GetUInt32Size(MaxNetworkIn);
				}
				if (_MaxNetworkOut != (uint)0)
				{
					size += WireSize.GetTagSize(5)
						+
						WireSize.GetUInt32Size(MaxNetworkOut);
				}
				if (_MaxNetworkSockets != (uint)0)
				{
					size += WireSize.GetTagSize(6)
						+
						WireSize.GetUInt32Size(MaxNetworkSockets);
				}
				if (_MaxDatabaseKeysRead != (uint)0)
				{
					size += WireSize.GetTagSize(7)
						+
						WireSize.GetUInt32Size(MaxDatabaseKeysRead);
				}
				if (_MaxDatabaseKeysWritten != (uint)0)
				{
					size += WireSize.GetTagSize(8)
						+
						WireSize.GetUInt32Size(MaxDatabaseKeysWritten);
				}
				if (_MaxDatabaseBytesRead != (uint)0)
				{
					size += WireSize.GetTagSize(9)
						+
						WireSize.GetUInt32Size(MaxDatabaseBytesRead);
				}
				if (_MaxDatabaseBytesWritten != (uint)0)
				{
					size += WireSize.GetTagSize(10)
						+
						WireSize.GetUInt32Size(MaxDatabaseBytesWritten);
				}
				if (_MaxDatabaseQueries != (uint)0)
				{
					size += WireSize.GetTagSize(11)
						+
						WireSize.GetUInt32Size(MaxDatabaseQueries);
				}
				if (_MaxDatabaseQueriesReturned != (uint)0)
				{
					size += WireSize.GetTagSize(12)
						+
						WireSize.GetUInt32Size(MaxDatabaseQueriesReturned);
				}
				if (_MaxCacheWrites != (uint)0)
				{
					size += WireSize.GetTagSize(13)
						+
						WireSize.GetUInt32Size(MaxCacheWrites);
				}
				if (_MaxCacheMisses != (uint)0)
				{
					size += WireSize.GetTagSize(14)
						+
						WireSize.GetUInt32Size(MaxCacheMisses);
				}
				if (_MaxCacheHits != (uint)0)
				{
					size += WireSize.GetTagSize(15)
						+
						WireSize.GetUInt32Size(MaxCacheHits);
				}
				if (_MaxCacheItems != (uint)0)
				{
					size += WireSize.GetTagSize(16)
						+
						WireSize.GetUInt32Size(MaxCacheItems);
				}
				this.cachedSizeId = sizeCacheId;
				this.cachedSize = size;
				return size;
			}
		}
	}
}
