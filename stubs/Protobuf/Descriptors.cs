// Stands in for the protobuf-csharp-port 2.x runtime (Google.ProtocolBuffers): lists, file and message descriptors, accessor tables.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using gpr = global::Google.Protobuf.Reflection;

namespace Google.ProtocolBuffers.Collections
{
    public interface IPopsicleList<T> : IList<T>
    {
        void Add(IEnumerable<T> collection);
    }

    /// <summary>
    /// A list that can be frozen: the builder adds to it, and once the message is built
    /// MakeReadOnly makes every change throw.
    /// </summary>
    public sealed class PopsicleList<T> : IPopsicleList<T>
    {
        private readonly List<T> items = new List<T>();
        private bool readOnly;

        public void MakeReadOnly()
        {
            readOnly = true;
        }

        private void CheckMutable()
        {
            if (readOnly)
            {
                throw new NotSupportedException("List is read-only.");
            }
        }

        public T this[int index]
        {
            get { return items[index]; }
            set
            {
                CheckMutable();
                items[index] = value;
            }
        }

        public int Count
        {
            get { return items.Count; }
        }

        public bool IsReadOnly
        {
            get { return readOnly; }
        }

        public void Add(T item)
        {
            CheckMutable();
            items.Add(item);
        }

        public void Add(IEnumerable<T> collection)
        {
            CheckMutable();
            items.AddRange(collection);
        }

        public void Insert(int index, T item)
        {
            CheckMutable();
            items.Insert(index, item);
        }

        public bool Remove(T item)
        {
            CheckMutable();
            return items.Remove(item);
        }

        public void RemoveAt(int index)
        {
            CheckMutable();
            items.RemoveAt(index);
        }

        public void Clear()
        {
            CheckMutable();
            items.Clear();
        }

        public int IndexOf(T item)
        {
            return items.IndexOf(item);
        }

        public bool Contains(T item)
        {
            return items.Contains(item);
        }

        public void CopyTo(T[] array, int arrayIndex)
        {
            items.CopyTo(array, arrayIndex);
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }

    public static class Lists
    {
        public static IList<T> AsReadOnly<T>(IList<T> list)
        {
            return new ReadOnlyCollection<T>(list);
        }
    }
}

namespace Google.ProtocolBuffers.Descriptors
{
    /// <summary>
    /// Names one message type of a file descriptor.
    /// </summary>
    public sealed class MessageDescriptor
    {
        private readonly string name;
        private readonly string fullName;
        private readonly FileDescriptor file;

        internal MessageDescriptor(string name, string fullName, FileDescriptor file)
        {
            this.name = name;
            this.fullName = fullName;
            this.file = file;
        }

        public string Name
        {
            get { return name; }
        }

        public string FullName
        {
            get { return fullName; }
        }

        public FileDescriptor File
        {
            get { return file; }
        }
    }

    /// <summary>
    /// A .proto file as embedded in the generated file classes: its name, package and top-level
    /// message types in declaration order.
    /// </summary>
    public sealed class FileDescriptor
    {
        public delegate ExtensionRegistry InternalDescriptorAssigner(FileDescriptor descriptor);

        private readonly string name;
        private readonly string package;
        private readonly IList<MessageDescriptor> messageTypes;
        private readonly IList<FileDescriptor> dependencies;

        private FileDescriptor(gpr.FileDescriptorProto proto, FileDescriptor[] dependencies)
        {
            name = proto.Name;
            package = proto.Package;
            this.dependencies = new ReadOnlyCollection<FileDescriptor>((FileDescriptor[])dependencies.Clone());
            List<MessageDescriptor> types = new List<MessageDescriptor>();
            foreach (gpr.DescriptorProto message in proto.MessageType)
            {
                string fullName = package.Length > 0 ? package + "." + message.Name : message.Name;
                types.Add(new MessageDescriptor(message.Name, fullName, this));
            }
            messageTypes = types.AsReadOnly();
        }

        public string Name
        {
            get { return name; }
        }

        public string Package
        {
            get { return package; }
        }

        public IList<MessageDescriptor> MessageTypes
        {
            get { return messageTypes; }
        }

        public IList<FileDescriptor> Dependencies
        {
            get { return dependencies; }
        }

        /// <summary>
        /// Decodes the embedded FileDescriptorProto bytes (fields not used here, such as
        /// json_name, are passed over) and hands the result to the assigner at once, which fills
        /// the generated file class's static descriptor fields.
        /// </summary>
        public static FileDescriptor InternalBuildGeneratedFileFrom(byte[] descriptorData, FileDescriptor[] dependencies,
            InternalDescriptorAssigner descriptorAssigner)
        {
            FileDescriptor file = new FileDescriptor(gpr.FileDescriptorProto.Parser.ParseFrom(descriptorData), dependencies);
            descriptorAssigner(file);
            return file;
        }
    }
}

namespace Google.ProtocolBuffers.FieldAccess
{
    /// <summary>
    /// Ties a message type to its descriptor. The property names are accepted but not used: no
    /// caller reads fields by reflection.
    /// </summary>
    public sealed class FieldAccessorTable<TMessage, TBuilder>
    {
        private readonly Descriptors.MessageDescriptor descriptor;

        public FieldAccessorTable(Descriptors.MessageDescriptor descriptor, string[] propertyNames)
        {
            this.descriptor = descriptor;
        }

        public Descriptors.MessageDescriptor Descriptor
        {
            get { return descriptor; }
        }
    }
}
