/*
 * Turns request and response objects into a tagged binary stream and back, and wraps four remote
 * calls that travel over a shared channel object. Each message class pairs Serialize, Deserialize
 * and CalculateSize. The writer emits a tag and value only for fields that hold something. The
 * reader loops over tagged fields in any order and skips tags it does not know. The size pass
 * caches its result against the token it was given. Each caller class copies its public fields
 * into a request message, hands it to Channel.Call with a fixed method number, and passes the
 * response through its abstract Convert to produce a T.
 */
using System;
using System.Collections.Generic;
using PlayerIOClient.Internal;

namespace PlayerIOClient.Internal
{
    public abstract partial class identifier117
    {
        public partial class identifier743 : identifier1042
        {
            public uint identifier744;
            public long identifier745;
            public uint identifier746;
            public uint identifier747;
            public uint identifier748;
            public uint identifier749;
            public uint identifier750;
            public uint identifier751;
            public uint identifier752;
            public uint identifier753;
            public uint identifier754;
            public uint identifier755;
            public uint identifier756;
            public uint identifier757;
            public uint identifier758;
            public uint identifier759;
            private object cachedSizeId;
            private int cachedSize;
            /// <summary>
            /// Writes each counter as a tag followed by a varint, but only when the value is
            /// non-zero, so a status whose counters are all zero produces no bytes at all. Fields
            /// go out in the order of the statements below, not in tag order (1, 2, 3, 4, 10, 11,
            /// 5, 6, 14, ...). Deserialize accepts any order, and CalculateSize sums the same
            /// pairs, so reordering these blocks changes neither the decoded values nor the size.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                // With identifier744 = 0 nothing is written for tag 1. With identifier744 = 7 the
                // writer emits the tag-1 varint header and then 7, and Deserialize later restores
                // 7 into the same field through case 1.
                if (identifier744 != 0u)
                {
                    writer.WriteTag(1, identifier1046.Varint);
                    writer.WriteUInt32(identifier744);
                }

                // This is the only 64-bit value in the message. It is compared with 0L, written
                // with WriteInt64, read with ReadInt64 and measured with GetInt64Size, so a change
                // to its type must touch all four places together.
                if (identifier745 != 0L)
                {
                    writer.WriteTag(2, identifier1046.Varint);
                    writer.WriteInt64(identifier745);
                }

                if (identifier746 != 0u)
                {
                    writer.WriteTag(3, identifier1046.Varint);
                    writer.WriteUInt32(identifier746);
                }

                if (identifier747 != 0u)
                {
                    writer.WriteTag(4, identifier1046.Varint);
                    writer.WriteUInt32(identifier747);
                }

                // Tags 10 and 11 are written between tags 4 and 5. The reader picks the field by
                // tag number, not by position, so each WriteTag number here must equal the
                // matching case label in Deserialize and the GetTagSize argument in CalculateSize.
                if (identifier748 != 0u)
                {
                    writer.WriteTag(10, identifier1046.Varint);
                    writer.WriteUInt32(identifier748);
                }

                if (identifier749 != 0u)
                {
                    writer.WriteTag(11, identifier1046.Varint);
                    writer.WriteUInt32(identifier749);
                }

                // Tags 5 and 6 follow 10 and 11 in this method; keep the tag-to-field pairing
                // identical across all three methods when adding or moving a counter.
                if (identifier750 != 0u)
                {
                    writer.WriteTag(5, identifier1046.Varint);
                    writer.WriteUInt32(identifier750);
                }

                if (identifier751 != 0u)
                {
                    writer.WriteTag(6, identifier1046.Varint);
                    writer.WriteUInt32(identifier751);
                }

                // Tags 14 to 17 form one run of four counters written back to back; each still
                // stands alone and is omitted when zero.
                if (identifier752 != 0u)
                {
                    writer.WriteTag(14, identifier1046.Varint);
                    writer.WriteUInt32(identifier752);
                }

                if (identifier753 != 0u)
                {
                    writer.WriteTag(15, identifier1046.Varint);
                    writer.WriteUInt32(identifier753);
                }

                if (identifier754 != 0u)
                {
                    writer.WriteTag(16, identifier1046.Varint);
                    writer.WriteUInt32(identifier754);
                }

                if (identifier755 != 0u)
                {
                    writer.WriteTag(17, identifier1046.Varint);
                    writer.WriteUInt32(identifier755);
                }

                // Tags 7, 8, 12 and 9 close the write order; the final block writes tag 9, the
                // lowest tag in this run.
                if (identifier756 != 0u)
                {
                    writer.WriteTag(7, identifier1046.Varint);
                    writer.WriteUInt32(identifier756);
                }

                if (identifier757 != 0u)
                {
                    writer.WriteTag(8, identifier1046.Varint);
                    writer.WriteUInt32(identifier757);
                }

                if (identifier758 != 0u)
                {
                    writer.WriteTag(12, identifier1046.Varint);
                    writer.WriteUInt32(identifier758);
                }

                if (identifier759 != 0u)
                {
                    writer.WriteTag(9, identifier1046.Varint);
                    writer.WriteUInt32(identifier759);
                }
            }

            /// <summary>
            /// Reads header after header until ReadHeader reports no more, dispatching on the tag
            /// number. A known tag whose wire type is not varint throws identifier1062 with the tag
            /// and a field label. For example, tag 3 arriving as length-delimited aborts the whole
            /// read. Fields absent from the stream keep whatever value the object already held, and
            /// a tag seen twice keeps the later value.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                // ReadHeader fills both field and wireType on each pass; every case must consume
                // exactly the value that follows its header, or the next pass would read a header
                // from the middle of a value.
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        // Every known tag follows one pattern: check for varint, read into the
                        // matching field, otherwise throw with the tag and a label for the error.
                        case 1:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier744 = reader.ReadUInt32();
                            }
                            else
                            {
                                // The number and label passed here identify the offending field in
                                // the thrown error; keep them in step with the case label when
                                // tags change.
                                throw new identifier1061.identifier1062(1, "GameId");
                            }

                            break;
                        }
                        case 2:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                // ReadInt64 matches the WriteInt64 used for tag 2 in Serialize;
                                // the other cases use ReadUInt32 to match WriteUInt32.
                                identifier745 = reader.ReadInt64();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "CodeTicks");
                            }

                            break;
                        }
                        case 3:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier746 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(3, "ServerToClientBytesSent");
                            }

                            break;
                        }
                        case 4:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier747 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(4, "ServerToClientBytesReceived");
                            }

                            break;
                        }
                        // Cases appear in the same order as the writes in Serialize rather than
                        // numeric order; the switch matches on value, so their order does not
                        // matter.
                        case 10:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier748 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(10, "ServerToClientMessagesSent");
                            }

                            break;
                        }
                        case 11:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier749 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(11, "ServerToClientMessagesReceived");
                            }

                            break;
                        }
                        case 5:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier750 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(5, "ServerToWebserviceBytesSent");
                            }

                            break;
                        }
                        case 6:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier751 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(6, "ServerToWebserviceBytesReceived");
                            }

                            break;
                        }
                        case 14:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier752 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(14, "ServerToWebserviceRequests");
                            }

                            break;
                        }
                        case 15:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier753 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(15, "ServerToWebserviceRequestsError");
                            }

                            break;
                        }
                        case 16:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier754 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(16, "ServerToWebserviceRequestsFailed");
                            }

                            break;
                        }
                        case 17:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier755 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(17, "ServerToWebserviceRequestsTime");
                            }

                            break;
                        }
                        case 7:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier756 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(7, "ServerToExternalSiteBytesSent");
                            }

                            break;
                        }
                        case 8:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier757 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(8, "ServerToExternalSiteBytesReceived");
                            }

                            break;
                        }
                        case 12:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier758 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(12, "ServerToExternalSiteRequests");
                            }

                            break;
                        }
                        // Tag 9 is the last case; any tag not listed falls through to default.
                        case 9:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier759 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(9, "ServerCPUAborts");
                            }

                            break;
                        }
                        // Unknown tags go to Skip together with their wire type, so the reader
                        // moves past the value and the loop continues. A stream carrying extra
                        // fields from a newer sender is therefore read without error and the
                        // extras are dropped.
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Returns the byte count Serialize would produce by adding GetTagSize and the value
            /// size for each non-zero field. The token is compared by reference because both
            /// operands are typed object. A repeat call with the same token returns the stored
            /// number even if fields changed in between. A different token forces a full recount.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                // Cache hit: no field is inspected, so a change made after the last recount is not
                // reflected until a new token is passed.
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                // For example, if only identifier746 = 300 and identifier759 = 2 are non-zero,
                // size ends as GetTagSize(3) + GetUInt32Size(300) + GetTagSize(9) +
                // GetUInt32Size(2), and every other block adds nothing.
                if (identifier744 != 0u)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetUInt32Size(identifier744);
                }

                // Uses GetInt64Size to match the WriteInt64 call for tag 2; measuring it as 32-bit
                // would make the size disagree with the bytes written.
                if (identifier745 != 0L)
                {
                    size += identifier1067.GetTagSize(2);
                    size += identifier1067.GetInt64Size(identifier745);
                }

                if (identifier746 != 0u)
                {
                    size += identifier1067.GetTagSize(3);
                    size += identifier1067.GetUInt32Size(identifier746);
                }

                if (identifier747 != 0u)
                {
                    size += identifier1067.GetTagSize(4);
                    size += identifier1067.GetUInt32Size(identifier747);
                }

                if (identifier748 != 0u)
                {
                    size += identifier1067.GetTagSize(10);
                    size += identifier1067.GetUInt32Size(identifier748);
                }

                if (identifier749 != 0u)
                {
                    size += identifier1067.GetTagSize(11);
                    size += identifier1067.GetUInt32Size(identifier749);
                }

                if (identifier750 != 0u)
                {
                    size += identifier1067.GetTagSize(5);
                    size += identifier1067.GetUInt32Size(identifier750);
                }

                if (identifier751 != 0u)
                {
                    size += identifier1067.GetTagSize(6);
                    size += identifier1067.GetUInt32Size(identifier751);
                }

                if (identifier752 != 0u)
                {
                    size += identifier1067.GetTagSize(14);
                    size += identifier1067.GetUInt32Size(identifier752);
                }

                if (identifier753 != 0u)
                {
                    size += identifier1067.GetTagSize(15);
                    size += identifier1067.GetUInt32Size(identifier753);
                }

                if (identifier754 != 0u)
                {
                    size += identifier1067.GetTagSize(16);
                    size += identifier1067.GetUInt32Size(identifier754);
                }

                if (identifier755 != 0u)
                {
                    size += identifier1067.GetTagSize(17);
                    size += identifier1067.GetUInt32Size(identifier755);
                }

                if (identifier756 != 0u)
                {
                    size += identifier1067.GetTagSize(7);
                    size += identifier1067.GetUInt32Size(identifier756);
                }

                if (identifier757 != 0u)
                {
                    size += identifier1067.GetTagSize(8);
                    size += identifier1067.GetUInt32Size(identifier757);
                }

                if (identifier758 != 0u)
                {
                    size += identifier1067.GetTagSize(12);
                    size += identifier1067.GetUInt32Size(identifier758);
                }

                if (identifier759 != 0u)
                {
                    size += identifier1067.GetTagSize(9);
                    size += identifier1067.GetUInt32Size(identifier759);
                }

                // Both cache fields are updated only after the full sum. If a size helper throws
                // partway, these lines are not reached and the previous token and size stay in
                // place.
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Request for method 510: the report that identifier763 copies from its fields, numbered
        /// as the hello reply numbers the same report.
        /// </summary>
        public class identifier719 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            public string identifier720;
            public int identifier721;
            public int identifier722;
            public int identifier723;
            public int identifier724;
            public int identifier725;
            public int identifier726;
            public int identifier727;
            public List<identifier737> identifier728;
            public List<identifier743> identifier729;
            public uint identifier730;
            public uint identifier731;
            public uint identifier732;
            public uint identifier733;
            public uint identifier734;
            public uint identifier735;
            public long identifier736;

            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier720 != null)
                {
                    writer.WriteTag(2, identifier1046.LengthDelimited);
                    writer.WriteString(identifier720);
                }

                if (identifier721 != 0)
                {
                    writer.WriteTag(3, identifier1046.Varint);
                    writer.WriteInt32(identifier721);
                }

                if (identifier722 != 0)
                {
                    writer.WriteTag(4, identifier1046.Varint);
                    writer.WriteInt32(identifier722);
                }

                if (identifier723 != 0)
                {
                    writer.WriteTag(5, identifier1046.Varint);
                    writer.WriteInt32(identifier723);
                }

                if (identifier724 != 0)
                {
                    writer.WriteTag(6, identifier1046.Varint);
                    writer.WriteInt32(identifier724);
                }

                if (identifier725 != 0)
                {
                    writer.WriteTag(7, identifier1046.Varint);
                    writer.WriteInt32(identifier725);
                }

                if (identifier726 != 0)
                {
                    writer.WriteTag(8, identifier1046.Varint);
                    writer.WriteInt32(identifier726);
                }

                if (identifier727 != 0)
                {
                    writer.WriteTag(9, identifier1046.Varint);
                    writer.WriteInt32(identifier727);
                }

                if (identifier728 != null && identifier728.Count > 0)
                {
                    foreach (var element in identifier728)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(11, identifier1046.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }

                if (identifier729 != null && identifier729.Count > 0)
                {
                    foreach (var element in identifier729)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(12, identifier1046.LengthDelimited);
                            writer.WriteMessage(element, sizeCacheId);
                        }
                    }
                }

                if (identifier730 != 0u)
                {
                    writer.WriteTag(13, identifier1046.Varint);
                    writer.WriteUInt32(identifier730);
                }

                if (identifier731 != 0u)
                {
                    writer.WriteTag(14, identifier1046.Varint);
                    writer.WriteUInt32(identifier731);
                }

                if (identifier732 != 0u)
                {
                    writer.WriteTag(15, identifier1046.Varint);
                    writer.WriteUInt32(identifier732);
                }

                if (identifier733 != 0u)
                {
                    writer.WriteTag(16, identifier1046.Varint);
                    writer.WriteUInt32(identifier733);
                }

                if (identifier734 != 0u)
                {
                    writer.WriteTag(17, identifier1046.Varint);
                    writer.WriteUInt32(identifier734);
                }

                if (identifier735 != 0u)
                {
                    writer.WriteTag(18, identifier1046.Varint);
                    writer.WriteUInt32(identifier735);
                }

                if (identifier736 != 0L)
                {
                    writer.WriteTag(19, identifier1046.Varint);
                    writer.WriteInt64(identifier736);
                }
            }

            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 2:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier720 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "ServerId");
                            }

                            break;
                        }
                        case 3:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier721 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(3, "AppDomains");
                            }

                            break;
                        }
                        case 4:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier722 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(4, "ServerTypes");
                            }

                            break;
                        }
                        case 5:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier723 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(5, "MachineCPU");
                            }

                            break;
                        }
                        case 6:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier724 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(6, "ProcessCPU");
                            }

                            break;
                        }
                        case 7:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier725 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(7, "MemoryUsage");
                            }

                            break;
                        }
                        case 8:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier726 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(8, "AvaliableMemory");
                            }

                            break;
                        }
                        case 9:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier727 = reader.ReadInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(9, "FreeMemory");
                            }

                            break;
                        }
                        case 11:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                if (identifier728 == null)
                                {
                                    identifier728 = new List<identifier737>();
                                }

                                identifier728.Add(reader.ReadMessage(new identifier737()));
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(11, "RunningRooms");
                            }

                            break;
                        }
                        case 12:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                if (identifier729 == null)
                                {
                                    identifier729 = new List<identifier743>();
                                }

                                identifier729.Add(reader.ReadMessage(new identifier743()));
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(12, "UsedResources");
                            }

                            break;
                        }
                        case 13:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier730 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(13, "APIRequests");
                            }

                            break;
                        }
                        case 14:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier731 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(14, "APIRequestsError");
                            }

                            break;
                        }
                        case 15:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier732 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(15, "APIRequestsFailed");
                            }

                            break;
                        }
                        case 16:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier733 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(16, "APIRequestsExecuting");
                            }

                            break;
                        }
                        case 17:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier734 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(17, "APIRequestsQueued");
                            }

                            break;
                        }
                        case 18:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier735 = reader.ReadUInt32();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(18, "APIRequestsTime");
                            }

                            break;
                        }
                        case 19:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                identifier736 = reader.ReadInt64();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(19, "ServerUnixTimeUtc");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier720 != null)
                {
                    size += identifier1067.GetTagSize(2);
                    size += identifier1067.GetStringSize(identifier720);
                }

                if (identifier721 != 0)
                {
                    size += identifier1067.GetTagSize(3);
                    size += identifier1067.GetInt32Size(identifier721);
                }

                if (identifier722 != 0)
                {
                    size += identifier1067.GetTagSize(4);
                    size += identifier1067.GetInt32Size(identifier722);
                }

                if (identifier723 != 0)
                {
                    size += identifier1067.GetTagSize(5);
                    size += identifier1067.GetInt32Size(identifier723);
                }

                if (identifier724 != 0)
                {
                    size += identifier1067.GetTagSize(6);
                    size += identifier1067.GetInt32Size(identifier724);
                }

                if (identifier725 != 0)
                {
                    size += identifier1067.GetTagSize(7);
                    size += identifier1067.GetInt32Size(identifier725);
                }

                if (identifier726 != 0)
                {
                    size += identifier1067.GetTagSize(8);
                    size += identifier1067.GetInt32Size(identifier726);
                }

                if (identifier727 != 0)
                {
                    size += identifier1067.GetTagSize(9);
                    size += identifier1067.GetInt32Size(identifier727);
                }

                if (identifier728 != null && identifier728.Count > 0)
                {
                    foreach (var element in identifier728)
                    {
                        if (element != null)
                        {
                            size += identifier1067.GetTagSize(11);
                            size += identifier1067.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }

                if (identifier729 != null && identifier729.Count > 0)
                {
                    foreach (var element in identifier729)
                    {
                        if (element != null)
                        {
                            size += identifier1067.GetTagSize(12);
                            size += identifier1067.GetMessageSize(element, sizeCacheId);
                        }
                    }
                }

                if (identifier730 != 0u)
                {
                    size += identifier1067.GetTagSize(13);
                    size += identifier1067.GetUInt32Size(identifier730);
                }

                if (identifier731 != 0u)
                {
                    size += identifier1067.GetTagSize(14);
                    size += identifier1067.GetUInt32Size(identifier731);
                }

                if (identifier732 != 0u)
                {
                    size += identifier1067.GetTagSize(15);
                    size += identifier1067.GetUInt32Size(identifier732);
                }

                if (identifier733 != 0u)
                {
                    size += identifier1067.GetTagSize(16);
                    size += identifier1067.GetUInt32Size(identifier733);
                }

                if (identifier734 != 0u)
                {
                    size += identifier1067.GetTagSize(17);
                    size += identifier1067.GetUInt32Size(identifier734);
                }

                if (identifier735 != 0u)
                {
                    size += identifier1067.GetTagSize(18);
                    size += identifier1067.GetUInt32Size(identifier735);
                }

                if (identifier736 != 0L)
                {
                    size += identifier1067.GetTagSize(19);
                    size += identifier1067.GetInt64Size(identifier736);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// One running room of the 510 report, encoded as the hello reply's RoomStat.
        /// </summary>
        public class identifier737 : ServerEndpointImpl.RoomStat
        {
        }

        /// <summary>
        /// Response holding one string under tag 1 and a repeated string list under tag 2. It is
        /// what the status-report caller receives from method 510 and hands to Convert.
        /// </summary>
        public class identifier760 : identifier1042
        {
            /// <summary>
            /// Token of the last CalculateSize run and the size it produced; they are written
            /// together and read together.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string state;
            private List<string> apiEndpoints;
            public string identifier761
            {
                get { return state; }
                set { state = value; }
            }

            public List<string> identifier762
            {
                get { return apiEndpoints; }
                set { apiEndpoints = value; }
            }

            /// <summary>
            /// Writes tag 1 for any non-null string, including an empty one, then one tag-2 entry
            /// per non-null list element. A list of ["a", null, "b"] produces two tag-2 entries and
            /// reads back as ["a", "b"]. An empty list produces nothing and reads back as null on a
            /// fresh object.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier761 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier761);
                }

                // The Count check only avoids starting the loop; an empty list would write nothing
                // either way.
                if (identifier762 != null && identifier762.Count > 0)
                {
                    foreach (var element in identifier762)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(2, identifier1046.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
            }

            /// <summary>
            /// Tag 1 holds a single string, so a repeat replaces it. Tag 2 may appear any number of
            /// times, and each occurrence appends one string to the list in stream order.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier761 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "State");
                            }

                            break;
                        }
                        case 2:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                // The list is created on the first tag-2 entry, so a response with
                                // no entries leaves it null rather than empty, and callers must
                                // check for null before iterating. If the object already held a
                                // list, entries are appended to that list instead of replacing it.
                                if (identifier762 == null)
                                {
                                    identifier762 = new List<string>();
                                }

                                identifier762.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "APIEndpoints");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Mirrors Serialize: the null string and null elements add nothing, so the size
            /// matches the bytes written for the same field values.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier761 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier761);
                }

                // Each element adds its own tag size. Two elements "a" and "b" add GetTagSize(2)
                // twice plus GetStringSize for each.
                if (identifier762 != null && identifier762.Count > 0)
                {
                    foreach (var element in identifier762)
                    {
                        if (element != null)
                        {
                            size += identifier1067.GetTagSize(2);
                            size += identifier1067.GetStringSize(element);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Sends a server status report as method 510 and turns the identifier760 response into T
        /// through the subclass's Convert. The public fields are the report, and they are read only
        /// when Call or CallAsync builds the request, so they must be set first. The request type
        /// is identifier719; its property names and encoding come from that class.
        /// </summary>
        public abstract class identifier763<T>
        {
            public identifier117 Channel;
            /// <summary>
            /// Set by the first CallAsync and cleared nowhere in this class. Each instance can
            /// therefore start only one asynchronous request, even after that request has finished.
            /// Call does not look at this flag.
            /// </summary>
            private bool inUse;
            /// <summary>
            /// Keeps the success callback across the asynchronous call so success can deliver the
            /// converted result. The error callback goes straight to Channel.Call and is never
            /// stored here.
            /// </summary>
            private Callback<T> onSuccess;
            public string ServerId;
            public int AppDomains;
            public int ServerTypes;
            public int MachineCPU;
            public int ProcessCPU;
            public int MemoryUsage;
            public int AvaliableMemory;
            public int FreeMemory;
            public List<identifier117.identifier737> RunningRooms;
            public List<identifier117.identifier743> UsedResources;
            public uint APIRequests;
            public uint APIRequestsError;
            public uint APIRequestsFailed;
            public uint APIRequestsExecuting;
            public uint APIRequestsQueued;
            public uint APIRequestsTime;
            public long ServerUnixTimeUtc;
            /// <summary>
            /// Subclass hook that maps the wire response to the caller's result type. It runs on
            /// both paths, and only when a response arrives; the error path never reaches it.
            /// </summary>
            public abstract T Convert(identifier117.identifier760 output);
            /// <summary>
            /// Waits on Channel.Call with method 510 and a request built from the fields above,
            /// then converts the response. Nothing here catches errors, so a failure raised by
            /// Channel.Call reaches the caller of Call unchanged.
            /// </summary>
            public T Call()
            {
                // The field-to-property mapping in this initializer is repeated in CallAsync; the
                // two build the same request separately and must be edited together.
                return Convert(Channel.Call<identifier117.identifier719, identifier117.identifier760, PlayerIOError>(510, new identifier117.identifier719 { identifier720 = ServerId, identifier721 = AppDomains, identifier722 = ServerTypes, identifier723 = MachineCPU, identifier724 = ProcessCPU, identifier725 = MemoryUsage, identifier726 = AvaliableMemory, identifier727 = FreeMemory, identifier728 = RunningRooms, identifier729 = UsedResources, identifier730 = APIRequests, identifier731 = APIRequestsError, identifier732 = APIRequestsFailed, identifier733 = APIRequestsExecuting, identifier734 = APIRequestsQueued, identifier735 = APIRequestsTime, identifier736 = ServerUnixTimeUtc }));
            }

            /// <summary>
            /// Starts a non-blocking request. It marks the instance busy, keeps onSuccess, and
            /// routes the response through success so that Convert runs before the user callback. A
            /// second call on the same instance throws before anything is sent.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    // The flag is set before Channel.Call runs. If Channel.Call throws here, the
                    // instance stays marked busy and cannot start another asynchronous request.
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Wraps the private success method as the response callback so Convert is
                    // applied; onError is passed through as given.
                    Channel.Call<identifier117.identifier719, identifier117.identifier760, PlayerIOError>(510, new identifier117.identifier719 { identifier720 = ServerId, identifier721 = AppDomains, identifier722 = ServerTypes, identifier723 = MachineCPU, identifier724 = ProcessCPU, identifier725 = MemoryUsage, identifier726 = AvaliableMemory, identifier727 = FreeMemory, identifier728 = RunningRooms, identifier729 = UsedResources, identifier730 = APIRequests, identifier731 = APIRequestsError, identifier732 = APIRequestsFailed, identifier733 = APIRequestsExecuting, identifier734 = APIRequestsQueued, identifier735 = APIRequestsTime, identifier736 = ServerUnixTimeUtc }, new Callback<identifier117.identifier760>(success), onError);
                }
                else
                {
                    // Thrown synchronously to the caller of CallAsync, not delivered through
                    // onError.
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Response handler for CallAsync. It converts first, then invokes onSuccess if one was
            /// given, so passing null for onSuccess still runs Convert but discards the result.
            /// </summary>
            private void success(identifier117.identifier760 output)
            {
                T returnValue = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(returnValue);
                }
            }
        }

        /// <summary>
        /// Request for method 513 carrying three optional strings under tags 1 to 3; each is
        /// written only when non-null.
        /// </summary>
        public class identifier764 : identifier1042
        {
            /// <summary>
            /// Size cache pair, used the same way as in the other messages: a reference-equal token
            /// returns the stored size.
            /// </summary>
            private object cachedSizeId;
            private int cachedSize;
            private string clusterAccessKey;
            private string gameCodeId;
            private string machineId;
            public string identifier765
            {
                get { return clusterAccessKey; }
                set { clusterAccessKey = value; }
            }

            public string identifier766
            {
                get { return gameCodeId; }
                set { gameCodeId = value; }
            }

            public string identifier767
            {
                get { return machineId; }
                set { machineId = value; }
            }

            /// <summary>
            /// Null strings are omitted entirely, so the receiver sees a null field and one that
            /// was never set alike. An empty string is still written with its tag.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier765 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier765);
                }

                if (identifier766 != null)
                {
                    writer.WriteTag(2, identifier1046.LengthDelimited);
                    writer.WriteString(identifier766);
                }

                if (identifier767 != null)
                {
                    writer.WriteTag(3, identifier1046.LengthDelimited);
                    writer.WriteString(identifier767);
                }
            }

            /// <summary>
            /// Any of the three tags may be absent, and the field then keeps its prior value. A
            /// repeated tag keeps the last string read, and a tag sent with a non-length-delimited
            /// wire type throws.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier765 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "ClusterAccessKey");
                            }

                            break;
                        }
                        case 2:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier766 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "GameCodeId");
                            }

                            break;
                        }
                        case 3:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier767 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(3, "MachineId");
                            }

                            break;
                        }
                        // Extra tags beyond 3 are skipped, so reading does not fail on fields this
                        // class does not define.
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Adds tag and string size for each non-null field. With only the tag-2 string set,
            /// the result is GetTagSize(2) + GetStringSize of that string.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier765 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier765);
                }

                if (identifier766 != null)
                {
                    size += identifier1067.GetTagSize(2);
                    size += identifier1067.GetStringSize(identifier766);
                }

                if (identifier767 != null)
                {
                    size += identifier1067.GetTagSize(3);
                    size += identifier1067.GetStringSize(identifier767);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Response to method 513: one repeated string field under tag 1, built up with one entry
        /// per occurrence in the stream.
        /// </summary>
        public class identifier768 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private List<string> fileUrls;
            public List<string> identifier769
            {
                get { return fileUrls; }
                set { fileUrls = value; }
            }

            /// <summary>
            /// Null entries are dropped: ["x", null] writes one tag-1 entry and reads back as a
            /// one-element list. An empty or null list writes nothing.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier769 != null && identifier769.Count > 0)
                {
                    foreach (var element in identifier769)
                    {
                        if (element != null)
                        {
                            writer.WriteTag(1, identifier1046.LengthDelimited);
                            writer.WriteString(element);
                        }
                    }
                }
            }

            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                // Lazy creation means a response with no entries leaves the list
                                // null. A list set before Deserialize is appended to rather than
                                // cleared, so reusing an instance accumulates entries.
                                if (identifier769 == null)
                                {
                                    identifier769 = new List<string>();
                                }

                                identifier769.Add(reader.ReadString());
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "FileUrls");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Sums GetTagSize(1) plus the string size once per non-null entry, matching Serialize
            /// entry for entry.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier769 != null && identifier769.Count > 0)
                {
                    foreach (var element in identifier769)
                    {
                        if (element != null)
                        {
                            size += identifier1067.GetTagSize(1);
                            size += identifier1067.GetStringSize(element);
                        }
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for method 513 with the three request strings as public fields. It follows the
        /// status-report caller's pattern: Convert on success and a single asynchronous use per
        /// instance.
        /// </summary>
        public abstract class identifier770<T>
        {
            public identifier117 Channel;
            /// <summary>
            /// Set by the first CallAsync and never cleared here, so this instance allows one
            /// asynchronous request; Call ignores it.
            /// </summary>
            private bool inUse;
            private Callback<T> onSuccess;
            public string ClusterAccessKey;
            public string GameCodeId;
            public string MachineId;
            public abstract T Convert(identifier117.identifier768 output);
            /// <summary>
            /// The fields are read at call time and passed unchanged; a null field is simply left
            /// out of the encoded request by identifier764.Serialize.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<identifier117.identifier764, identifier117.identifier768, PlayerIOError>(513, new identifier117.identifier764 { identifier765 = ClusterAccessKey, identifier766 = GameCodeId, identifier767 = MachineId }));
            }

            /// <summary>
            /// A second call on the same instance throws instead of sending. The first call's
            /// onSuccess receives the Convert result of the identifier768 response.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Builds the same three-field request as Call; keep both initializers in step
                    // when a field is added.
                    Channel.Call<identifier117.identifier764, identifier117.identifier768, PlayerIOError>(513, new identifier117.identifier764 { identifier765 = ClusterAccessKey, identifier766 = GameCodeId, identifier767 = MachineId }, new Callback<identifier117.identifier768>(success), onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts before checking onSuccess, so Convert runs even when no success callback
            /// was given.
            /// </summary>
            private void success(identifier117.identifier768 output)
            {
                T returnValue = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(returnValue);
                }
            }
        }

        /// <summary>
        /// Request for method 524 carrying two strings under tags 1 and 2; either is left off the
        /// wire when null.
        /// </summary>
        public class identifier771 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private string username;
            private string password;
            public string identifier772
            {
                get { return username; }
                set { username = value; }
            }

            public string identifier773
            {
                get { return password; }
                set { password = value; }
            }

            /// <summary>
            /// Writes tag 1 then tag 2 when set. With both null the encoded request is empty and
            /// CalculateSize returns 0.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier772 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier772);
                }

                if (identifier773 != null)
                {
                    writer.WriteTag(2, identifier1046.LengthDelimited);
                    writer.WriteString(identifier773);
                }
            }

            /// <summary>
            /// A wrong wire type on tag 1 or 2 throws with that tag's label. Other tags are
            /// skipped, and a repeated tag keeps the last value.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier772 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "Username");
                            }

                            break;
                        }
                        case 2:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier773 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "Password");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Sum of tag size plus string size for each non-null field, cached against the token
            /// like the other messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier772 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier772);
                }

                if (identifier773 != null)
                {
                    size += identifier1067.GetTagSize(2);
                    size += identifier1067.GetStringSize(identifier773);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Response to method 524 with two optional strings under tags 1 and 2; the login caller
        /// passes it to Convert.
        /// </summary>
        public class identifier774 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private string clusterAccessKey;
            private string username;
            public string identifier775
            {
                get { return clusterAccessKey; }
                set { clusterAccessKey = value; }
            }

            public string identifier776
            {
                get { return username; }
                set { username = value; }
            }

            /// <summary>
            /// Same layout as the request in shape but not in meaning: tag 1 here is read under the
            /// ClusterAccessKey label and tag 2 under Username.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier775 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier775);
                }

                if (identifier776 != null)
                {
                    writer.WriteTag(2, identifier1046.LengthDelimited);
                    writer.WriteString(identifier776);
                }
            }

            /// <summary>
            /// Each known tag requires the length-delimited wire type. Unknown tags are skipped,
            /// and fields missing from the stream stay as they were.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier775 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "ClusterAccessKey");
                            }

                            break;
                        }
                        case 2:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier776 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(2, "Username");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// With both strings null the result is 0. With only tag 1 set it is GetTagSize(1) +
            /// GetStringSize of that string.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier775 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier775);
                }

                if (identifier776 != null)
                {
                    size += identifier1067.GetTagSize(2);
                    size += identifier1067.GetStringSize(identifier776);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for method 524 that takes Username and Password from its public fields, sends
        /// identifier771 and converts the identifier774 response.
        /// </summary>
        public abstract class identifier777<T>
        {
            public identifier117 Channel;
            /// <summary>
            /// Set once by CallAsync and never reset in this class, so a second asynchronous call
            /// on the instance throws.
            /// </summary>
            private bool inUse;
            private Callback<T> onSuccess;
            public string Username;
            public string Password;
            public abstract T Convert(identifier117.identifier774 output);
            /// <summary>
            /// Synchronous path: builds the request, waits for the response, converts it. The inUse
            /// flag is not consulted, so this can run on an instance already used asynchronously.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<identifier117.identifier771, identifier117.identifier774, PlayerIOError>(524, new identifier117.identifier771 { identifier772 = Username, identifier773 = Password }));
            }

            /// <summary>
            /// Keeps onSuccess for the private success handler; onError goes directly to
            /// Channel.Call.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    // Same two-field request as Call, with success wrapped so Convert runs before
                    // the user callback.
                    Channel.Call<identifier117.identifier771, identifier117.identifier774, PlayerIOError>(524, new identifier117.identifier771 { identifier772 = Username, identifier773 = Password }, new Callback<identifier117.identifier774>(success), onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Applies Convert and then calls onSuccess when it is non-null.
            /// </summary>
            private void success(identifier117.identifier774 output)
            {
                T returnValue = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(returnValue);
                }
            }
        }

        /// <summary>
        /// Empty request message. It writes nothing and measures zero bytes, and its reader
        /// consumes and discards every field it meets, so any content in the stream is accepted and
        /// ignored.
        /// </summary>
        public class identifier778 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            /// <summary>
            /// Writes no bytes; the request for method 533 is carried entirely by the method
            /// number.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
            }

            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    // Skip runs for every header so the reader still advances past each value;
                    // without it the loop would read a value as if it were a header.
                    reader.Skip(field, wireType);
                }
            }

            /// <summary>
            /// The result is always 0, but it still passes through the token cache like the other
            /// messages.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Response to method 533 holding one optional string under tag 1.
        /// </summary>
        public class identifier779 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private string message;
            public string identifier780
            {
                get { return message; }
                set { message = value; }
            }

            /// <summary>
            /// A null string writes nothing, so an instance with no string encodes to zero bytes.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier780 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier780);
                }
            }

            /// <summary>
            /// Only tag 1 is known. It must be length-delimited or identifier1062 is thrown, and a
            /// second tag-1 entry replaces the first.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier780 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "Message");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// Either 0 when the string is null, or GetTagSize(1) plus the string's encoded size.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier780 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier780);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        /// <summary>
        /// Caller for method 533 that has no request fields. Each call sends a new empty
        /// identifier778 and converts the identifier779 response.
        /// </summary>
        public abstract class identifier781<T>
        {
            public identifier117 Channel;
            /// <summary>
            /// Set once by CallAsync and never cleared here, which limits the instance to one
            /// asynchronous request.
            /// </summary>
            private bool inUse;
            private Callback<T> onSuccess;
            public abstract T Convert(identifier117.identifier779 output);
            /// <summary>
            /// Builds a new request object on every call, so no state carries over between
            /// synchronous calls.
            /// </summary>
            public T Call()
            {
                return Convert(Channel.Call<identifier117.identifier778, identifier117.identifier779, PlayerIOError>(533, new identifier117.identifier778()));
            }

            /// <summary>
            /// Throws if this instance already started an asynchronous request. Otherwise it stores
            /// onSuccess and lets success convert the response.
            /// </summary>
            public void CallAsync(Callback<T> onSuccess, Callback<PlayerIOError> onError)
            {
                if (!inUse)
                {
                    inUse = true;
                    this.onSuccess = onSuccess;
                    Channel.Call<identifier117.identifier778, identifier117.identifier779, PlayerIOError>(533, new identifier117.identifier778(), new Callback<identifier117.identifier779>(success), onError);
                }
                else
                {
                    throw new Exception("Caller already in use");
                }
            }

            /// <summary>
            /// Converts first, then delivers to onSuccess if present; a null onSuccess discards the
            /// converted value.
            /// </summary>
            private void success(identifier117.identifier779 output)
            {
                T returnValue = Convert(output);
                if (onSuccess != null)
                {
                    onSuccess(returnValue);
                }
            }
        }

        /// <summary>
        /// One optional string under tag 1, encoded, decoded and measured the same way as
        /// identifier779. None of the four callers here sends or receives it.
        /// </summary>
        public class identifier782 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private string machineId;
            public string identifier783
            {
                get { return machineId; }
                set { machineId = value; }
            }

            /// <summary>
            /// Writes tag 1 only for a non-null string; an empty string is still written.
            /// </summary>
            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (identifier783 != null)
                {
                    writer.WriteTag(1, identifier1046.LengthDelimited);
                    writer.WriteString(identifier783);
                }
            }

            /// <summary>
            /// Requires length-delimited for tag 1 and skips every other tag; the thrown error
            /// carries the MachineId label.
            /// </summary>
            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.LengthDelimited)
                            {
                                identifier783 = reader.ReadString();
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "MachineId");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            /// <summary>
            /// With the string null the size is 0. Otherwise it is GetTagSize(1) plus GetStringSize
            /// of the string, stored against the token.
            /// </summary>
            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (identifier783 != null)
                {
                    size += identifier1067.GetTagSize(1);
                    size += identifier1067.GetStringSize(identifier783);
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }

        public partial class identifier784 : identifier1042
        {
            private object cachedSizeId;
            private int cachedSize;
            private List<int> un;

            public void Serialize(identifier1068 writer, object sizeCacheId)
            {
                if (un != null && un.Count > 0)
                {
                    foreach (var element in un)
                    {
                        writer.WriteTag(1, identifier1046.Varint);
                        writer.WriteInt32(element);
                    }
                }
            }

            public void Deserialize(identifier1066 reader)
            {
                int field;
                identifier1046 wireType;
                while (reader.ReadHeader(out field, out wireType))
                {
                    switch (field)
                    {
                        case 1:
                        {
                            if (wireType == identifier1046.Varint)
                            {
                                if (un == null)
                                {
                                    un = new List<int>();
                                }

                                un.Add(reader.ReadInt32());
                            }
                            else
                            {
                                throw new identifier1061.identifier1062(1, "un");
                            }

                            break;
                        }
                        default: reader.Skip(field, wireType); break;
                    }
                }
            }

            public int CalculateSize(object sizeCacheId)
            {
                if (cachedSizeId == sizeCacheId)
                {
                    return cachedSize;
                }

                int size = 0;
                if (un != null && un.Count > 0)
                {
                    foreach (var element in un)
                    {
                        size += identifier1067.GetTagSize(1);
                        size += identifier1067.GetInt32Size(element);
                    }
                }

                cachedSizeId = sizeCacheId;
                cachedSize = size;
                return size;
            }
        }
   }
}
