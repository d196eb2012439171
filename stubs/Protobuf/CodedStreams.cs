// Stands in for the protobuf-csharp-port 2.x runtime (Google.ProtocolBuffers): coded streams and unknown fields, encoding through Google.Protobuf.
using System;
using System.Collections.Generic;
using gp = global::Google.Protobuf;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// The reads generated MergeFrom code makes. Each Read* reads the value after a tag that was
    /// just returned by ReadTag; the bool result becomes the field's presence flag.
    /// </summary>
    public interface ICodedInputStream
    {
        bool ReadTag(out uint fieldTag, out string fieldName);
        bool ReadInt32(ref int value);
        bool ReadInt64(ref long value);
        bool ReadFloat(ref float value);
        bool ReadBool(ref bool value);
        bool ReadString(ref string value);
        bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable;
        void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry);
        void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list);
        void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown)
            where T : struct, IComparable, IFormattable;
        void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType,
            ExtensionRegistry registry) where T : IMessageLite;
    }

    /// <summary>
    /// The writes generated WriteTo code makes: each writes the tag and then the value. Repeated
    /// fields are written unpacked, one tag per element.
    /// </summary>
    public interface ICodedOutputStream
    {
        void WriteInt32(int fieldNumber, string fieldName, int value);
        void WriteInt64(int fieldNumber, string fieldName, long value);
        void WriteFloat(int fieldNumber, string fieldName, float value);
        void WriteBool(int fieldNumber, string fieldName, bool value);
        void WriteString(int fieldNumber, string fieldName, string value);
        void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue);
        void WriteMessage(int fieldNumber, string fieldName, IMessageLite value);
        void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list);
        void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list)
            where T : struct, IComparable, IFormattable;
        void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite;
    }

    /// <summary>
    /// Binary reader over the encoder's CodedInputStream. Field names are never known on the wire,
    /// so ReadTag always gives a null name.
    /// </summary>
    internal sealed class CodedInputStream : ICodedInputStream
    {
        internal readonly gp.CodedInputStream Raw;
        private uint lastTag;

        internal CodedInputStream(gp.CodedInputStream raw)
        {
            Raw = raw;
        }

        /// <summary>
        /// Throws if the last tag read was not the end of input, that is, when the generated
        /// reader stopped at an end-group tag that closes no group.
        /// </summary>
        internal void CheckReadToEnd()
        {
            if (lastTag != 0)
            {
                throw new InvalidProtocolBufferException("Unexpected end-group tag.");
            }
        }

        public bool ReadTag(out uint fieldTag, out string fieldName)
        {
            fieldName = null;
            fieldTag = Raw.ReadTag();
            lastTag = fieldTag;
            return fieldTag != 0;
        }

        public bool ReadInt32(ref int value)
        {
            value = Raw.ReadInt32();
            return true;
        }

        public bool ReadInt64(ref long value)
        {
            value = Raw.ReadInt64();
            return true;
        }

        public bool ReadFloat(ref float value)
        {
            value = Raw.ReadFloat();
            return true;
        }

        public bool ReadBool(ref bool value)
        {
            value = Raw.ReadBool();
            return true;
        }

        public bool ReadString(ref string value)
        {
            value = Raw.ReadString();
            return true;
        }

        /// <summary>
        /// A number the enum does not define leaves value alone, returns false and hands the
        /// number back boxed, so the caller can keep it as an unknown field.
        /// </summary>
        public bool ReadEnum<T>(ref T value, out object unknown) where T : struct, IComparable, IFormattable
        {
            return ToEnum(Raw.ReadEnum(), ref value, out unknown);
        }

        private static bool ToEnum<T>(int number, ref T value, out object unknown)
        {
            if (Enum.IsDefined(typeof(T), number))
            {
                value = (T)Enum.ToObject(typeof(T), number);
                unknown = null;
                return true;
            }
            unknown = number;
            return false;
        }

        /// <summary>
        /// A nested message is a length-delimited body; the builder reads it from its own input so
        /// it cannot run past its length.
        /// </summary>
        public void ReadMessage(IBuilderLite builder, ExtensionRegistry extensionRegistry)
        {
            // Nested messages are read with no depth limit here, unlike the 2.x runtime, whose
            // ReadMessage throws InvalidProtocolBufferException once the stream's recursion limit
            // is exceeded.
            CodedInputStream body = new CodedInputStream(Raw.ReadBytes().CreateCodedInput());
            builder.MergeFromInput(body, extensionRegistry);
            body.CheckReadToEnd();
        }

        /// <summary>
        /// Wire type 2 is a packed run of varints; any other wire type is one unpacked element.
        /// </summary>
        public void ReadInt32Array(uint fieldTag, string fieldName, ICollection<int> list)
        {
            if ((fieldTag & 7) == 2)
            {
                gp.CodedInputStream packed = Raw.ReadBytes().CreateCodedInput();
                while (!packed.IsAtEnd)
                {
                    list.Add(packed.ReadInt32());
                }
            }
            else
            {
                list.Add(Raw.ReadInt32());
            }
        }

        /// <summary>
        /// Like ReadInt32Array; numbers the enum does not define go to unknown (null if none).
        /// </summary>
        public void ReadEnumArray<T>(uint fieldTag, string fieldName, ICollection<T> list, out ICollection<object> unknown)
            where T : struct, IComparable, IFormattable
        {
            unknown = null;
            if ((fieldTag & 7) != 2)
            {
                AddEnum(Raw.ReadEnum(), list, ref unknown);
                return;
            }
            gp.CodedInputStream packed = Raw.ReadBytes().CreateCodedInput();
            while (!packed.IsAtEnd)
            {
                AddEnum(packed.ReadEnum(), list, ref unknown);
            }
        }

        private static void AddEnum<T>(int number, ICollection<T> list, ref ICollection<object> unknown)
        {
            T value = default(T);
            object rawValue;
            if (ToEnum(number, ref value, out rawValue))
            {
                list.Add(value);
                return;
            }
            if (unknown == null)
            {
                unknown = new List<object>();
            }
            unknown.Add(rawValue);
        }

        public void ReadMessageArray<T>(uint fieldTag, string fieldName, ICollection<T> list, T messageType,
            ExtensionRegistry registry) where T : IMessageLite
        {
            IBuilderLite builder = messageType.CreateBuilderLite();
            ReadMessage(builder, registry);
            list.Add((T)builder.BuildPartialLite());
        }
    }

    /// <summary>
    /// Writer over the encoder's CodedOutputStream, plus the static size computations generated
    /// SerializedSize code makes. Sizes include the tag unless the name says NoTag.
    /// </summary>
    public sealed class CodedOutputStream : ICodedOutputStream
    {
        internal readonly gp.CodedOutputStream Raw;

        internal CodedOutputStream(gp.CodedOutputStream raw)
        {
            Raw = raw;
        }

        public void WriteInt32(int fieldNumber, string fieldName, int value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            Raw.WriteInt32(value);
        }

        public void WriteInt64(int fieldNumber, string fieldName, long value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            Raw.WriteInt64(value);
        }

        public void WriteFloat(int fieldNumber, string fieldName, float value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.Fixed32);
            Raw.WriteFloat(value);
        }

        public void WriteBool(int fieldNumber, string fieldName, bool value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            Raw.WriteBool(value);
        }

        public void WriteString(int fieldNumber, string fieldName, string value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            Raw.WriteString(value);
        }

        public void WriteEnum(int fieldNumber, string fieldName, int value, object rawValue)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.Varint);
            Raw.WriteEnum(value);
        }

        public void WriteMessage(int fieldNumber, string fieldName, IMessageLite value)
        {
            Raw.WriteTag(fieldNumber, gp.WireFormat.WireType.LengthDelimited);
            Raw.WriteLength(value.SerializedSize);
            value.WriteTo(this);
        }

        public void WriteInt32Array(int fieldNumber, string fieldName, IEnumerable<int> list)
        {
            foreach (int value in list)
            {
                WriteInt32(fieldNumber, fieldName, value);
            }
        }

        public void WriteEnumArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list)
            where T : struct, IComparable, IFormattable
        {
            foreach (T value in list)
            {
                WriteEnum(fieldNumber, fieldName, Convert.ToInt32(value), value);
            }
        }

        public void WriteMessageArray<T>(int fieldNumber, string fieldName, IEnumerable<T> list) where T : IMessageLite
        {
            foreach (T value in list)
            {
                WriteMessage(fieldNumber, fieldName, value);
            }
        }

        public static int ComputeInt32Size(int fieldNumber, int value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeInt64Size(int fieldNumber, long value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeInt64Size(value);
        }

        public static int ComputeFloatSize(int fieldNumber, float value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + 4;
        }

        public static int ComputeBoolSize(int fieldNumber, bool value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + 1;
        }

        public static int ComputeStringSize(int fieldNumber, string value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeStringSize(value);
        }

        public static int ComputeEnumSize(int fieldNumber, int value)
        {
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeEnumSize(value);
        }

        public static int ComputeMessageSize(int fieldNumber, IMessageLite value)
        {
            int size = value.SerializedSize;
            return gp.CodedOutputStream.ComputeTagSize(fieldNumber) + gp.CodedOutputStream.ComputeLengthSize(size) + size;
        }

        public static int ComputeInt32SizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeInt32Size(value);
        }

        public static int ComputeEnumSizeNoTag(int value)
        {
            return gp.CodedOutputStream.ComputeEnumSize(value);
        }
    }

    /// <summary>
    /// Fields a message read but does not know, kept in arrival order so writing the message
    /// again passes them on unchanged.
    /// </summary>
    public sealed class UnknownFieldSet
    {
        private static readonly UnknownFieldSet defaultInstance = new UnknownFieldSet(new List<Field>());
        /// <summary>
        /// Fields stay in one flat list in arrival order, so a number that repeats or recurs is
        /// written back in the order it was read. The 2.x runtime keeps unknown fields in a
        /// dictionary sorted by field number, grouped by wire type, and writes them in ascending
        /// number order, so byte output can differ.
        /// </summary>
        private readonly List<Field> fields;

        /// <summary>
        /// One field: its number, wire type and value. Value holds varint, fixed32 and fixed64
        /// values, Bytes length-delimited ones, and Group the fields inside a group.
        /// </summary>
        private sealed class Field
        {
            public int Number;
            public gp.WireFormat.WireType Type;
            public ulong Value;
            public gp.ByteString Bytes;
            public UnknownFieldSet Group;
        }

        private UnknownFieldSet(List<Field> fields)
        {
            this.fields = fields;
        }

        public static UnknownFieldSet DefaultInstance
        {
            get { return defaultInstance; }
        }

        public static Builder CreateBuilder(UnknownFieldSet original)
        {
            return new Builder().MergeFrom(original);
        }

        internal int Count
        {
            get { return fields.Count; }
        }

        public int SerializedSize
        {
            get
            {
                int size = 0;
                foreach (Field f in fields)
                {
                    int tag = gp.CodedOutputStream.ComputeTagSize(f.Number);
                    switch (f.Type)
                    {
                    case gp.WireFormat.WireType.Varint:
                        size += tag + gp.CodedOutputStream.ComputeUInt64Size(f.Value);
                        break;
                    case gp.WireFormat.WireType.Fixed64:
                        size += tag + 8;
                        break;
                    case gp.WireFormat.WireType.Fixed32:
                        size += tag + 4;
                        break;
                    case gp.WireFormat.WireType.LengthDelimited:
                        size += tag + gp.CodedOutputStream.ComputeBytesSize(f.Bytes);
                        break;
                    default:
                        size += tag * 2 + f.Group.SerializedSize;
                        break;
                    }
                }
                return size;
            }
        }

        public void WriteTo(ICodedOutputStream output)
        {
            // The cast means only this stub's CodedOutputStream is accepted; any other
            // ICodedOutputStream throws InvalidCastException, while the 2.x runtime writes unknown
            // fields through the interface itself.
            WriteTo(((CodedOutputStream)output).Raw);
        }

        private void WriteTo(gp.CodedOutputStream raw)
        {
            foreach (Field f in fields)
            {
                raw.WriteTag(f.Number, f.Type);
                switch (f.Type)
                {
                case gp.WireFormat.WireType.Varint:
                    raw.WriteUInt64(f.Value);
                    break;
                case gp.WireFormat.WireType.Fixed64:
                    raw.WriteFixed64(f.Value);
                    break;
                case gp.WireFormat.WireType.Fixed32:
                    raw.WriteFixed32((uint)f.Value);
                    break;
                case gp.WireFormat.WireType.LengthDelimited:
                    raw.WriteBytes(f.Bytes);
                    break;
                default:
                    f.Group.WriteTo(raw);
                    raw.WriteTag(f.Number, gp.WireFormat.WireType.EndGroup);
                    break;
                }
            }
        }

        public sealed class Builder
        {
            private readonly List<Field> fields = new List<Field>();

            internal Builder()
            {
            }

            public UnknownFieldSet Build()
            {
                return fields.Count == 0 ? defaultInstance : new UnknownFieldSet(new List<Field>(fields));
            }

            public Builder MergeFrom(UnknownFieldSet other)
            {
                fields.AddRange(other.fields);
                return this;
            }

            public Builder MergeVarintField(int number, ulong value)
            {
                fields.Add(new Field { Number = number, Type = gp.WireFormat.WireType.Varint, Value = value });
                return this;
            }

            /// <summary>
            /// Reads the value after tag and keeps it. Returns false for an end-group tag, which
            /// carries no value and closes the enclosing group.
            /// </summary>
            public bool MergeFieldFrom(uint tag, ICodedInputStream input)
            {
                // As in WriteTo, only this stub's CodedInputStream works here; the 2.x runtime
                // reads through any ICodedInputStream.
                gp.CodedInputStream raw = ((CodedInputStream)input).Raw;
                Field f = new Field { Number = (int)(tag >> 3), Type = (gp.WireFormat.WireType)(tag & 7) };
                switch (f.Type)
                {
                case gp.WireFormat.WireType.Varint:
                    f.Value = raw.ReadUInt64();
                    break;
                case gp.WireFormat.WireType.Fixed64:
                    f.Value = raw.ReadFixed64();
                    break;
                case gp.WireFormat.WireType.Fixed32:
                    f.Value = raw.ReadFixed32();
                    break;
                case gp.WireFormat.WireType.LengthDelimited:
                    f.Bytes = raw.ReadBytes();
                    break;
                case gp.WireFormat.WireType.StartGroup:
                    Builder group = new Builder();
                    uint inner;
                    while ((inner = raw.ReadTag()) != ((tag & ~7u) | 4))
                    {
                        if (inner == 0 || !group.MergeFieldFrom(inner, input))
                        {
                            throw new InvalidProtocolBufferException("Group field " + f.Number + " is not closed.");
                        }
                    }
                    f.Group = group.Build();
                    break;
                case gp.WireFormat.WireType.EndGroup:
                    return false;
                default:
                    throw new InvalidProtocolBufferException("Invalid wire type " + (tag & 7) + ".");
                }
                fields.Add(f);
                return true;
            }
        }
    }
}
