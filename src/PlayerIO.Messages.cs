using System;
using System.Collections.Generic;
#if UNITY_5_3_OR_NEWER
using UnityEngine;
#endif

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier117
    {
		public partial class identifier504 : identifier1042
		{
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier505 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(identifier505);
				}
				if (identifier506 != 0)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetInt32Size(identifier506);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier507 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private identifier117.identifier480 achievementField;
			public identifier117.identifier480 identifier508
			{
				get { return achievementField; }
				set { achievementField = value; }
			}
			
			private bool completedNowField;
			public bool identifier509
			{
				get { return completedNowField; }
				set { completedNowField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier508 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteMessage(identifier508, sizeCacheId);
				}
				if (identifier509)
				{
					writer.WriteTag(2, identifier1046.Varint);
					writer.WriteBool(identifier509);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier508 = reader.ReadMessage<identifier117.identifier480>(new identifier117.identifier480());
							else throw new identifier1061.identifier1062(1, "Achievement");
							break;
						case 2:
							if (wireType == identifier1046.Varint)
								identifier509 = reader.ReadBool();
							else throw new identifier1061.identifier1062(2, "CompletedNow");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier508 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(identifier508, sizeCacheId);
				}
				if (identifier509)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetBoolSize(identifier509);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public abstract class identifier510<T>
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback<T> onSuccess;
			public string AchievementId;
			public int ProgressDelta;
            /// <summary>
            /// Convert - convert from the outputmessage to the function return type
            /// </summary>
            public abstract T Convert(identifier117.identifier507 output);/// <summary>
			/// Call
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier504, identifier117.identifier507, PlayerIOError>(280,
					new identifier117.identifier504
					{
						identifier505=AchievementId,
						identifier506=ProgressDelta,
					}));
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier504, identifier117.identifier507, PlayerIOError>(280,
						new identifier117.identifier504
						{
							identifier505=AchievementId,
							identifier506=ProgressDelta,
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier507 output)
            {
                var ret = Convert(output);
                if (onSuccess != null) onSuccess(ret);
            }
		}
		public class identifier511 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private string achievementIdField;
			public string identifier512
			{
				get { return achievementIdField; }
				set { achievementIdField = value; }
			}
			
			private int progressField;
			public int identifier513
			{
				get { return progressField; }
				set { progressField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier512 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteString(identifier512);
				}
				if (identifier513 != 0)
				{
					writer.WriteTag(2, identifier1046.Varint);
					writer.WriteInt32(identifier513);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier512 = reader.ReadString();
							else throw new identifier1061.identifier1062(1, "AchievementId");
							break;
						case 2:
							if (wireType == identifier1046.Varint)
								identifier513 = reader.ReadInt32();
							else throw new identifier1061.identifier1062(2, "Progress");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier512 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(identifier512);
				}
				if (identifier513 != 0)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetInt32Size(identifier513);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier514 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private identifier117.identifier480 achievementField;
			public identifier117.identifier480 identifier515
			{
				get { return achievementField; }
				set { achievementField = value; }
			}
			
			private bool completedNowField;
			public bool identifier516
			{
				get { return completedNowField; }
				set { completedNowField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier515 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteMessage(identifier515, sizeCacheId);
				}
				if (identifier516)
				{
					writer.WriteTag(2, identifier1046.Varint);
					writer.WriteBool(identifier516);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier515 = reader.ReadMessage<identifier117.identifier480>(new identifier117.identifier480());
							else throw new identifier1061.identifier1062(1, "Achievement");
							break;
						case 2:
							if (wireType == identifier1046.Varint)
								identifier516 = reader.ReadBool();
							else throw new identifier1061.identifier1062(2, "CompletedNow");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier515 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(identifier515, sizeCacheId);
				}
				if (identifier516)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetBoolSize(identifier516);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public abstract class identifier517<T>
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback<T> onSuccess;
			public string AchievementId;
			public int Progress;
            /// <summary>
            /// Convert - convert from the outputmessage to the function return type
            /// </summary>
            public abstract T Convert(identifier117.identifier514 output);/// <summary>
			/// Call
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier511, identifier117.identifier514, PlayerIOError>(283,
					new identifier117.identifier511
					{
						identifier512=AchievementId,
						identifier513=Progress,
					}));
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier511, identifier117.identifier514, PlayerIOError>(283,
						new identifier117.identifier511
						{
							identifier512=AchievementId,
							identifier513=Progress,
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier514 output)
            {
                var ret = Convert(output);
                if (onSuccess != null) onSuccess(ret);
            }
		}
		public class identifier518 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private string achievementIdField;
			public string identifier519
			{
				get { return achievementIdField; }
				set { achievementIdField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier519 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteString(identifier519);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier519 = reader.ReadString();
							else throw new identifier1061.identifier1062(1, "AchievementId");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier519 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(identifier519);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier520 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private identifier117.identifier480 achievementField;
			public identifier117.identifier480 identifier521
			{
				get { return achievementField; }
				set { achievementField = value; }
			}
			
			private bool completedNowField;
			public bool identifier522
			{
				get { return completedNowField; }
				set { completedNowField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier521 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteMessage(identifier521, sizeCacheId);
				}
				if (identifier522)
				{
					writer.WriteTag(2, identifier1046.Varint);
					writer.WriteBool(identifier522);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier521 = reader.ReadMessage<identifier117.identifier480>(new identifier117.identifier480());
							else throw new identifier1061.identifier1062(1, "Achievement");
							break;
						case 2:
							if (wireType == identifier1046.Varint)
								identifier522 = reader.ReadBool();
							else throw new identifier1061.identifier1062(2, "CompletedNow");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier521 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(identifier521, sizeCacheId);
				}
				if (identifier522)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetBoolSize(identifier522);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public abstract class identifier523<T>
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback<T> onSuccess;
			public string AchievementId;
            /// <summary>
            /// Convert - convert from the outputmessage to the function return type
            /// </summary>
            public abstract T Convert(identifier117.identifier520 output);/// <summary>
			/// Call
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier518, identifier117.identifier520, PlayerIOError>(286,
					new identifier117.identifier518
					{
						identifier519=AchievementId,
					}));
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier518, identifier117.identifier520, PlayerIOError>(286,
						new identifier117.identifier518
						{
							identifier519=AchievementId,
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier520 output)
            {
                var ret = Convert(output);
                if (onSuccess != null) onSuccess(ret);
            }
		}
		
		public class identifier524 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					reader.Skip(fieldNr, wireType);
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier525 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private identifier117.identifier138 stateField;
			public identifier117.identifier138 identifier526
			{
				get { return stateField; }
				set { stateField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier526 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteMessage(identifier526, sizeCacheId);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier526 = reader.ReadMessage<identifier117.identifier138>(new identifier117.identifier138());
							else throw new identifier1061.identifier1062(1, "State");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier526 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(identifier526, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public abstract class identifier527<T>
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback<T> onSuccess;/// <summary>
            /// Convert - convert from the outputmessage to the function return type
            /// </summary>
            public abstract T Convert(identifier117.identifier525 output);/// <summary>
			/// Call
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier524, identifier117.identifier525, PlayerIOError>(301,
					new identifier117.identifier524
					{
					}));
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier524, identifier117.identifier525, PlayerIOError>(301,
						new identifier117.identifier524
						{
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier525 output)
            {
                var ret = Convert(output);
                if (onSuccess != null) onSuccess(ret);
            }
		}
		public class identifier528 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private List<string> segmentsField;
			public List<string> identifier529
			{
				get { return segmentsField; }
				set { segmentsField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier529 != null && identifier529.Count > 0)
				{
					foreach (string i in identifier529)
					{
						if (i != null)
						{
							writer.WriteTag(1, identifier1046.LengthDelimited);
							writer.WriteString(i);
						}
					}
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
							{
								if (identifier529 == null) identifier529 = new List<string>();
								identifier529.Add(reader.ReadString());
							}
							else throw new identifier1061.identifier1062(1, "Segments");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier529 != null && identifier529.Count > 0)
				{
					foreach (string i in identifier529)
					{
						if (i != null)
						    sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(i);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier530 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private identifier117.identifier138 stateField;
			public identifier117.identifier138 identifier531
			{
				get { return stateField; }
				set { stateField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier531 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteMessage(identifier531, sizeCacheId);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier531 = reader.ReadMessage<identifier117.identifier138>(new identifier117.identifier138());
							else throw new identifier1061.identifier1062(1, "State");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier531 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(identifier531, sizeCacheId);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public abstract class identifier532<T>
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback<T> onSuccess;
			public List<string> Segments;
            /// <summary>
            /// Convert - convert from the outputmessage to the function return type
            /// </summary>
            public abstract T Convert(identifier117.identifier530 output);/// <summary>
			/// Call
			/// </summary>
			public T Call()
			{
				return Convert(Channel.Call<identifier117.identifier528, identifier117.identifier530, PlayerIOError>(304,
					new identifier117.identifier528
					{
						identifier529=Segments,
					}));
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier528, identifier117.identifier530, PlayerIOError>(304,
						new identifier117.identifier528
						{
							identifier529=Segments,
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier530 output)
            {
                var ret = Convert(output);
                if (onSuccess != null) onSuccess(ret);
            }
		}
		public class identifier533 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private string invitingUserIdField;
			public string identifier534
			{
				get { return invitingUserIdField; }
				set { invitingUserIdField = value; }
			}
			
			private string invitationChannelField;
			public string identifier535
			{
				get { return invitationChannelField; }
				set { invitationChannelField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier534 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteString(identifier534);
				}
				if (identifier535 != null)
				{
					writer.WriteTag(2, identifier1046.LengthDelimited);
					writer.WriteString(identifier535);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier534 = reader.ReadString();
							else throw new identifier1061.identifier1062(1, "InvitingUserId");
							break;
						case 2:
							if (wireType == identifier1046.LengthDelimited)
								identifier535 = reader.ReadString();
							else throw new identifier1061.identifier1062(2, "InvitationChannel");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier534 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(identifier534);
				}
				if (identifier535 != null)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetStringSize(identifier535);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		
		public class identifier536 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					reader.Skip(fieldNr, wireType);
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
        
		public class identifier537
		{
            /// <summary>
            /// The channel as to be set for any type of call to function
            /// </summary>
            public identifier117 Channel;
            private bool inUse;
            private Callback onSuccess;
			public string InvitingUserId;
			public string InvitationChannel;
			/// <summary>
			/// Call
			/// </summary>
			public void Call()
			{
				Channel.Call<identifier117.identifier533, identifier117.identifier536, PlayerIOError>(307,
					new identifier117.identifier533
					{
						identifier534=InvitingUserId,
						identifier535=InvitationChannel,
					});
			}
			/// <summary>
			/// CallAsync
			/// </summary>
			public void CallAsync(Callback onSuccess, Callback<PlayerIOError> onError)
			{
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
					Channel.Call<identifier117.identifier533, identifier117.identifier536, PlayerIOError>(307,
						new identifier117.identifier533
						{
							identifier534=InvitingUserId,
							identifier535=InvitationChannel,
						},
							success, onError);
                }
                else throw new Exception("Caller already in use");
			}
            private void success(identifier117.identifier536 output)
            {
                if (onSuccess != null) onSuccess();
            }
		}
		
		public class identifier538 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private List<identifier117.identifier540> eventsField;
			public List<identifier117.identifier540> identifier539
			{
				get { return eventsField; }
				set { eventsField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier539 != null && identifier539.Count > 0)
				{
					foreach (identifier117.identifier540 i in identifier539)
					{
						if (i != null)
						{
							writer.WriteTag(1, identifier1046.LengthDelimited);
							writer.WriteMessage(i, sizeCacheId);
						}
					}
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
							{
								if (identifier539 == null) identifier539 = new List<identifier117.identifier540>();
								identifier539.Add(reader.ReadMessage<identifier117.identifier540>(new identifier117.identifier540()));
							}
							else throw new identifier1061.identifier1062(1, "Events");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}
		
			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier539 != null && identifier539.Count > 0)
				{
					foreach (identifier117.identifier540 i in identifier539)
					{
						if (i != null)
						    sz += identifier1067.GetTagSize(1) + identifier1067.GetMessageSize(i, sizeCacheId);
					}
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
		public partial class identifier540 : identifier1042
		{
			private object cachedSizeId;
			private int cachedSize;
			
			private string eventTypeField;
			public string identifier541
			{
				get { return eventTypeField; }
				set { eventTypeField = value; }
			}
			
			private int valueField;
			public int identifier542
			{
				get { return valueField; }
				set { valueField = value; }
			}
			
			public void Serialize(identifier1068 writer, object sizeCacheId)
			{
				if (identifier541 != null)
				{
					writer.WriteTag(1, identifier1046.LengthDelimited);
					writer.WriteString(identifier541);
				}
				if (identifier542 != 0)
				{
					writer.WriteTag(2, identifier1046.Varint);
					writer.WriteInt32(identifier542);
				}
			}
			
			public void Deserialize(identifier1066 reader)
			{
				int fieldNr;
				identifier1046 wireType;
				while (reader.ReadHeader(out fieldNr, out wireType))
				{
					switch (fieldNr)
					{
						case 1:
							if (wireType == identifier1046.LengthDelimited)
								identifier541 = reader.ReadString();
							else throw new identifier1061.identifier1062(1, "EventType");
							break;
						case 2:
							if (wireType == identifier1046.Varint)
								identifier542 = reader.ReadInt32();
							else throw new identifier1061.identifier1062(2, "Value");
							break;
						default: 
							reader.Skip(fieldNr, wireType); 
							break;
					}
				}
			}

			public int CalculateSize(object sizeCacheId)
			{
				if (sizeCacheId == cachedSizeId) return cachedSize;
				int sz = 0;
				if (identifier541 != null)
				{
					sz += identifier1067.GetTagSize(1) + identifier1067.GetStringSize(identifier541);
				}
				if (identifier542 != 0)
				{
					sz += identifier1067.GetTagSize(2) + identifier1067.GetInt32Size(identifier542);
				}
				cachedSizeId = sizeCacheId;
				cachedSize = sz;
				return sz;
			}
		}
    }
}
