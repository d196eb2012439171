// Stands in for the protobuf-csharp-port 2.x runtime (Google.ProtocolBuffers): message and builder bases, interfaces and helpers.
using System;
using System.IO;
using gp = global::Google.Protobuf;
using Google.ProtocolBuffers.Descriptors;

namespace Google.ProtocolBuffers
{
    /// <summary>
    /// What the streams need from any message: its size, its encoding and a fresh builder of its
    /// type (for repeated message fields).
    /// </summary>
    public interface IMessageLite
    {
        bool IsInitialized { get; }
        int SerializedSize { get; }
        void WriteTo(ICodedOutputStream output);
        byte[] ToByteArray();
        ByteString ToByteString();
        IBuilderLite CreateBuilderLite();
    }

    public interface IMessage : IMessageLite
    {
    }

    public interface IMessage<TMessage, TBuilder> : IMessage
    {
        TBuilder ToBuilder();
    }

    /// <summary>
    /// What the streams need from any builder: merging a nested message body and taking the
    /// result without the required-field check.
    /// </summary>
    public interface IBuilderLite
    {
        bool IsInitialized { get; }
        void MergeFromInput(ICodedInputStream input, ExtensionRegistry extensionRegistry);
        IMessageLite BuildPartialLite();
    }

    public interface IBuilder : IBuilderLite
    {
        MessageDescriptor DescriptorForType { get; }
    }

    public interface IBuilder<TMessage, TBuilder> : IBuilder
    {
        TMessage Build();
        TMessage BuildPartial();
    }

    /// <summary>
    /// Base of every generated message. The generated class supplies the fields, their encoding
    /// and size; the base keeps the unknown fields and turns the message into bytes.
    /// </summary>
    public abstract class GeneratedMessage<TMessage, TBuilder> : IMessage<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        internal UnknownFieldSet unknownFields = UnknownFieldSet.DefaultInstance;

        public abstract TMessage DefaultInstanceForType { get; }
        protected abstract TMessage ThisMessage { get; }
        protected abstract FieldAccess.FieldAccessorTable<TMessage, TBuilder> InternalFieldAccessors { get; }
        public abstract bool IsInitialized { get; }
        public abstract void WriteTo(ICodedOutputStream output);
        public abstract int SerializedSize { get; }
        public abstract TBuilder ToBuilder();
        public abstract TBuilder CreateBuilderForType();

        public UnknownFieldSet UnknownFields
        {
            get { return unknownFields; }
        }

        public byte[] ToByteArray()
        {
            byte[] data = new byte[SerializedSize];
            gp.CodedOutputStream raw = new gp.CodedOutputStream(data);
            WriteTo(new CodedOutputStream(raw));
            raw.Flush();
            raw.CheckNoSpaceLeft();
            return data;
        }

        public ByteString ToByteString()
        {
            return ByteString.CopyFrom(ToByteArray());
        }

        IBuilderLite IMessageLite.CreateBuilderLite()
        {
            return CreateBuilderForType();
        }
    }

    /// <summary>
    /// Base of every generated builder. The generated class reads its own fields from a coded
    /// input; the base opens that input over bytes or streams and checks required fields on build.
    /// </summary>
    public abstract class GeneratedBuilder<TMessage, TBuilder> : IBuilder<TMessage, TBuilder>
        where TMessage : GeneratedMessage<TMessage, TBuilder>
        where TBuilder : GeneratedBuilder<TMessage, TBuilder>
    {
        protected abstract TBuilder ThisBuilder { get; }
        public abstract bool IsInitialized { get; }
        protected abstract TMessage MessageBeingBuilt { get; }
        public abstract TBuilder Clear();
        public abstract TBuilder Clone();
        public abstract MessageDescriptor DescriptorForType { get; }
        public abstract TMessage DefaultInstanceForType { get; }
        public abstract TMessage BuildPartial();
        public abstract TBuilder MergeFrom(TMessage other);
        public abstract TBuilder MergeFrom(ICodedInputStream input);
        public abstract TBuilder MergeFrom(ICodedInputStream input, ExtensionRegistry extensionRegistry);

        /// <summary>
        /// A message of another type is merged through its encoding: fields with the same number
        /// and wire type land in this one, the rest become unknown fields.
        /// </summary>
        public virtual TBuilder MergeFrom(IMessage other)
        {
            return MergeFrom(other.ToByteArray());
        }

        public TBuilder MergeFrom(ByteString data)
        {
            return MergeFrom(data.ToByteArray(), ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(ByteString data, ExtensionRegistry extensionRegistry)
        {
            return MergeFrom(data.ToByteArray(), extensionRegistry);
        }

        public TBuilder MergeFrom(byte[] data)
        {
            return MergeFrom(data, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(byte[] data, ExtensionRegistry extensionRegistry)
        {
            return MergeWhole(new gp.CodedInputStream(data), extensionRegistry);
        }

        public TBuilder MergeFrom(Stream input)
        {
            return MergeFrom(input, ExtensionRegistry.Empty);
        }

        public TBuilder MergeFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            return MergeWhole(new gp.CodedInputStream(input, true), extensionRegistry);
        }

        public TBuilder MergeDelimitedFrom(Stream input)
        {
            return MergeDelimitedFrom(input, ExtensionRegistry.Empty);
        }

        /// <summary>
        /// Reads one varint length from the stream, then exactly that many bytes as the message.
        /// </summary>
        public TBuilder MergeDelimitedFrom(Stream input, ExtensionRegistry extensionRegistry)
        {
            int length = 0;
            for (int shift = 0; ; shift += 7)
            {
                int b = input.ReadByte();
                if (b < 0 || shift > 28)
                {
                    throw new InvalidProtocolBufferException("Truncated or malformed message length.");
                }
                length |= (b & 0x7f) << shift;
                if ((b & 0x80) == 0)
                {
                    break;
                }
            }
            byte[] data = new byte[length];
            int read = 0;
            while (read < length)
            {
                int n = input.Read(data, read, length - read);
                if (n <= 0)
                {
                    throw new InvalidProtocolBufferException("Message truncated.");
                }
                read += n;
            }
            return MergeFrom(data, extensionRegistry);
        }

        /// <summary>
        /// Merges a whole input. An end-group tag stops the generated reader early, which is an
        /// error at the top level; decoding errors of the encoder come out as this runtime's
        /// InvalidProtocolBufferException.
        /// </summary>
        private TBuilder MergeWhole(gp.CodedInputStream raw, ExtensionRegistry extensionRegistry)
        {
            try
            {
                CodedInputStream input = new CodedInputStream(raw);
                MergeFrom(input, extensionRegistry);
                input.CheckReadToEnd();
            }
            catch (gp.InvalidProtocolBufferException e)
            {
                throw new InvalidProtocolBufferException(e.Message, e);
            }
            return ThisBuilder;
        }

        public TMessage Build()
        {
            if (!IsInitialized)
            {
                throw new UninitializedMessageException(typeof(TMessage).Name);
            }
            return BuildPartial();
        }

        public TMessage BuildParsed()
        {
            if (!IsInitialized)
            {
                throw InvalidProtocolBufferException.MissingRequiredFields(typeof(TMessage).Name);
            }
            return BuildPartial();
        }

        public UnknownFieldSet UnknownFields
        {
            get { return MessageBeingBuilt.unknownFields; }
            set { MessageBeingBuilt.unknownFields = value; }
        }

        public TBuilder MergeUnknownFields(UnknownFieldSet unknownFields)
        {
            if (unknownFields.Count > 0)
            {
                UnknownFields = UnknownFieldSet.CreateBuilder(UnknownFields).MergeFrom(unknownFields).Build();
            }
            return ThisBuilder;
        }

        protected virtual bool ParseUnknownField(ICodedInputStream input, UnknownFieldSet.Builder unknownFields,
            ExtensionRegistry extensionRegistry, uint tag, string fieldName)
        {
            return unknownFields.MergeFieldFrom(tag, input);
        }

        void IBuilderLite.MergeFromInput(ICodedInputStream input, ExtensionRegistry extensionRegistry)
        {
            MergeFrom(input, extensionRegistry);
        }

        IMessageLite IBuilderLite.BuildPartialLite()
        {
            return BuildPartial();
        }
    }

    /// <summary>
    /// Immutable bytes, the parameter type of ParseFrom(ByteString) and the result of ToByteString.
    /// </summary>
    public sealed class ByteString
    {
        private readonly byte[] bytes;

        private ByteString(byte[] bytes)
        {
            this.bytes = bytes;
        }

        public static ByteString CopyFrom(byte[] bytes)
        {
            return new ByteString((byte[])bytes.Clone());
        }

        public int Length
        {
            get { return bytes.Length; }
        }

        public byte[] ToByteArray()
        {
            return (byte[])bytes.Clone();
        }
    }

    /// <summary>
    /// The project declares no extensions, so a registry only travels through the parse calls.
    /// </summary>
    public sealed class ExtensionRegistry
    {
        private static readonly ExtensionRegistry empty = new ExtensionRegistry();

        private ExtensionRegistry()
        {
        }

        public static ExtensionRegistry Empty
        {
            get { return empty; }
        }

        public static ExtensionRegistry CreateInstance()
        {
            return new ExtensionRegistry();
        }
    }

    /// <summary>
    /// Thrown when bytes do not decode to a complete message: bad tags, truncation, or required
    /// fields missing after parsing.
    /// </summary>
    public sealed class InvalidProtocolBufferException : IOException
    {
        internal InvalidProtocolBufferException(string message)
            : base(message)
        {
        }

        internal InvalidProtocolBufferException(string message, Exception inner)
            : base(message, inner)
        {
        }

        public static InvalidProtocolBufferException InvalidTag()
        {
            return new InvalidProtocolBufferException("Protocol message contained an invalid tag (zero).");
        }

        internal static InvalidProtocolBufferException MissingRequiredFields(string messageName)
        {
            return new InvalidProtocolBufferException("Message " + messageName + " is missing required fields.");
        }
    }

    /// <summary>
    /// Thrown by Build() when a required field (or one inside a nested message) is not set.
    /// </summary>
    public sealed class UninitializedMessageException : Exception
    {
        internal UninitializedMessageException(string messageName)
            : base("Message " + messageName + " is missing required fields.")
        {
        }
    }

    public static class ThrowHelper
    {
        public static void ThrowIfNull(object value, string name)
        {
            if (value == null)
            {
                throw new ArgumentNullException(name);
            }
        }
    }

    public static class WireFormat
    {
        /// <summary>
        /// Wire type 4 in the low three bits closes a group.
        /// </summary>
        public static bool IsEndGroupTag(uint tag)
        {
            return (tag & 7) == 4;
        }
    }
}
