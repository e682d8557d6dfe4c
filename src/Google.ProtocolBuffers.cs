/*
 * The wire-format runtime that every message class in this library is written against: the
 * message contract, a writer, a reader, the size helpers, the wire types and the wrong-wire-type
 * exception. The files reach these types under several names; GlobalUsings.cs points those
 * names at the one type here.
 */
using System;
using System.IO;
using System.Text;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// Message contract. sizeCacheId identifies one sizing pass, so the size that Serialize needs
    /// for each nested message is worked out once per pass.
    /// </summary>
    public interface identifier1042
    {
        void Serialize(identifier1068 writer, object sizeCacheId);
        void Deserialize(identifier1066 reader);
        int CalculateSize(object sizeCacheId);
    }

    public enum identifier1046
    {
        Varint = 0,
        Fixed64 = 1,
        LengthDelimited = 2,
        Fixed32 = 5,
    }

    /// <summary>
    /// Byte counts of encoded values; they match what identifier1068 writes for the same value.
    /// </summary>
    public class identifier1067
    {
        public static int GetTagSize(int field)
        {
            return GetUInt64Size((ulong)field << 3);
        }

        public static int GetStringSize(string value)
        {
            int length = Encoding.UTF8.GetByteCount(value);
            return GetUInt64Size((ulong)length) + length;
        }

        public static int GetBoolSize(bool value)
        {
            return 1;
        }

        /// <summary>
        /// A negative value is sign-extended to ten bytes, as protocol buffers encode int32.
        /// </summary>
        public static int GetInt32Size(int value)
        {
            return GetUInt64Size((ulong)(long)value);
        }

        public static int GetUInt32Size(uint value)
        {
            return GetUInt64Size(value);
        }

        public static int GetInt64Size(long value)
        {
            return GetUInt64Size((ulong)value);
        }

        public static int GetFloatSize(float value)
        {
            return 4;
        }

        public static int GetMessageSize(identifier1042 message, object sizeCacheId)
        {
            int size = message.CalculateSize(sizeCacheId);
            return GetUInt64Size((ulong)size) + size;
        }

        private static int GetUInt64Size(ulong value)
        {
            int size = 1;
            while ((value >>= 7) != 0)
                size++;
            return size;
        }
    }

    /// <summary>
    /// Writes tags and values to a stream. The static Get...Size helpers are reachable on this
    /// class too, through identifier1067.
    /// </summary>
    public class identifier1068 : identifier1067
    {
        private readonly Stream stream;

        public identifier1068(Stream stream)
        {
            this.stream = stream;
        }

        public void WriteTag(int field, identifier1046 wireType)
        {
            WriteVarint(((ulong)field << 3) | (ulong)wireType);
        }

        public void WriteString(string value)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(value);
            WriteVarint((ulong)bytes.Length);
            stream.Write(bytes, 0, bytes.Length);
        }

        public void WriteBool(bool value)
        {
            WriteVarint(value ? 1UL : 0UL);
        }

        public void WriteInt32(int value)
        {
            WriteVarint((ulong)(long)value);
        }

        public void WriteUInt32(uint value)
        {
            WriteVarint(value);
        }

        public void WriteInt64(long value)
        {
            WriteVarint((ulong)value);
        }

        public void WriteFloat(float value)
        {
            byte[] bytes = BitConverter.GetBytes(value);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            stream.Write(bytes, 0, 4);
        }

        /// <summary>
        /// Writes the nested message's length, as CalculateSize gives it for this pass, and then
        /// its fields.
        /// </summary>
        public void WriteMessage(identifier1042 message, object sizeCacheId)
        {
            WriteVarint((ulong)message.CalculateSize(sizeCacheId));
            message.Serialize(this, sizeCacheId);
        }

        private void WriteVarint(ulong value)
        {
            while (value >= 0x80)
            {
                stream.WriteByte((byte)(value | 0x80));
                value >>= 7;
            }
            stream.WriteByte((byte)value);
        }
    }

    /// <summary>
    /// Reads tags and values from a byte array. A nested message is read up to its own length,
    /// where ReadHeader returns false as it does at the end of the input.
    /// </summary>
    public class identifier1066
    {
        private readonly byte[] buffer;
        private int position;
        private int limit;

        public identifier1066(byte[] buffer)
        {
            this.buffer = buffer;
            limit = buffer.Length;
        }

        public bool ReadHeader(out int field, out identifier1046 wireType)
        {
            if (position >= limit)
            {
                field = 0;
                wireType = identifier1046.Varint;
                return false;
            }
            ulong tag = ReadVarint();
            field = (int)(tag >> 3);
            wireType = (identifier1046)(tag & 7);
            return true;
        }

        /// <summary>
        /// Passes over the value of a field that the message does not know.
        /// </summary>
        public void Skip(int field, identifier1046 wireType)
        {
            switch (wireType)
            {
                case identifier1046.Varint:
                    ReadVarint();
                    break;
                case identifier1046.Fixed64:
                    ReadBytes(8);
                    break;
                case identifier1046.LengthDelimited:
                    ReadBytes((int)ReadVarint());
                    break;
                case identifier1046.Fixed32:
                    ReadBytes(4);
                    break;
                default:
                    throw new identifier1061("Field " + field + " has the unsupported wire type " + (int)wireType + ".");
            }
        }

        public string ReadString()
        {
            int length = (int)ReadVarint();
            int start = ReadBytes(length);
            return Encoding.UTF8.GetString(buffer, start, length);
        }

        public bool ReadBool()
        {
            return ReadVarint() != 0;
        }

        public int ReadInt32()
        {
            return (int)ReadVarint();
        }

        public uint ReadUInt32()
        {
            return (uint)ReadVarint();
        }

        public long ReadInt64()
        {
            return (long)ReadVarint();
        }

        public float ReadFloat()
        {
            byte[] bytes = new byte[4];
            Array.Copy(buffer, ReadBytes(4), bytes, 0, 4);
            if (!BitConverter.IsLittleEndian)
                Array.Reverse(bytes);
            return BitConverter.ToSingle(bytes, 0);
        }

        /// <summary>
        /// Reads one length-delimited nested message into the given instance and returns it.
        /// </summary>
        public T ReadMessage<T>(T message) where T : identifier1042
        {
            int length = (int)ReadVarint();
            int outerLimit = limit;
            limit = ReadBytes(length) + length;
            position = limit - length;
            message.Deserialize(this);
            position = limit;
            limit = outerLimit;
            return message;
        }

        private ulong ReadVarint()
        {
            ulong value = 0;
            for (int shift = 0; shift < 64; shift += 7)
            {
                byte b = buffer[ReadBytes(1)];
                value |= (ulong)(b & 0x7F) << shift;
                if (b < 0x80)
                    return value;
            }
            throw new identifier1061("Malformed varint.");
        }

        /// <summary>
        /// Moves past count bytes and returns where they start.
        /// </summary>
        private int ReadBytes(int count)
        {
            if (count < 0 || count > limit - position)
                throw new identifier1061("Input ended inside a field.");
            position += count;
            return position - count;
        }
    }

    /// <summary>
    /// Input that cannot be decoded.
    /// </summary>
    public class identifier1061 : Exception
    {
        public identifier1061(string message) : base(message)
        {
        }

        /// <summary>
        /// A known field number arrived with a wire type other than its own.
        /// </summary>
        public class identifier1062 : identifier1061
        {
            public identifier1062(int field, string name)
                : base("Field " + field + " (" + name + ") arrived with the wrong wire type.")
            {
            }
        }
    }
}
