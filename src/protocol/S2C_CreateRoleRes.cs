/*
 * Defines S2C_CreateRoleRes, an immutable message with one required int32 field, ret, and a
 * Builder that creates and edits it. The static ParseFrom overloads make a Builder, merge every
 * tag from the input into its result and build it. WriteTo and SerializedSize go the other way,
 * writing ret as field 1 and then any unknown fields kept from parsing. The Builder shares a
 * read-only instance until its first change and then copies it, so a built message does not change
 * afterwards. The descriptor and accessor table come from the Login class, whose static setup the
 * static constructor starts.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_CreateRoleRes : pb::GeneratedMessage<S2C_CreateRoleRes, S2C_CreateRoleRes.Builder> {
    private S2C_CreateRoleRes() { }
    /// <summary>
    /// Shared empty instance with hasRet false. Builders start from it, and MergeFrom skips it by
    /// comparing references.
    /// </summary>
    private static readonly S2C_CreateRoleRes defaultInstance = new S2C_CreateRoleRes().MakeReadOnly();
    /// <summary>
    /// Names must stay in ordinal order because MergeFrom looks them up with Array.BinarySearch.
    /// Each entry matches _s2CCreateRoleResFieldTags at the same index.
    /// </summary>
    private static readonly string[] _s2CCreateRoleResFieldNames = new string[] { "ret" };
    /// <summary>
    /// A wire tag is the field number shifted left three bits plus the wire type. ret is field 1 as
    /// a varint, so (1 &lt;&lt; 3) | 0 = 8, the case MergeFrom switches on.
    /// </summary>
    private static readonly uint[] _s2CCreateRoleResFieldTags = new uint[] { 8 };

    public const int RetFieldNumber = 1;
    /// <summary>
    /// Presence is kept apart from ret_, so an explicit 0 is still written and still counts for
    /// IsInitialized.
    /// </summary>
    private bool hasRet;
    private int ret_;

    /// <summary>
    /// -1 means the size is not yet computed. CalcSerializedSize stores the byte count here on
    /// first use.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_CreateRoleRes() {
      // Reading Login.Descriptor forces Login's static initialization, so the descriptor and
      // accessor table read below exist before use. The comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Login.Descriptor, null);
    }
    
    public static S2C_CreateRoleRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_CreateRoleRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_CreateRoleRes ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Login.internal__static_game_protocol_S2C_CreateRoleRes__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_CreateRoleRes, S2C_CreateRoleRes.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Login.internal__static_game_protocol_S2C_CreateRoleRes__FieldAccessorTable; }
    }
    
    public bool HasRet {
      get { return hasRet; }
    }
    public int Ret {
      get { return ret_; }
    }
    
    public override bool IsInitialized {
      get {
        // ret is required, so an instance that never received it reports false.
        if (!hasRet) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      // Reading SerializedSize here computes and caches the size before anything is written.
      int size = SerializedSize;
      string[] field_names = _s2CCreateRoleResFieldNames;
      if (hasRet) {
        output.WriteInt32(1, field_names[0], Ret);
      }
      // Unknown fields follow ret, so data this type does not define passes through a parse and
      // write unchanged.
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRet) {
        // Example: Ret = 1 costs one tag byte plus one varint byte, 2 in all. A negative Ret is
        // sign-extended to 64 bits and costs 1 + 10 = 11.
        size += pb::CodedOutputStream.ComputeInt32Size(1, Ret);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_CreateRoleRes ParseFrom(pb::ByteString data) {
      // Every ParseFrom overload follows the same path: a fresh Builder merges the input, then
      // BuildParsed turns its result into the returned message.
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_CreateRoleRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    private S2C_CreateRoleRes MakeReadOnly() {
      // Returns the same instance. Immutability rests on the Builder's resultIsReadOnly flag,
      // which forces a copy before any later edit.
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_CreateRoleRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_CreateRoleRes, Builder> {
      /// <summary>
      /// True while result may be shared with DefaultInstance, a prototype or an already built
      /// message. Each mutator goes through PrepareBuilder, which copies when this flag is set.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_CreateRoleRes result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_CreateRoleRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step: it swaps in a fresh instance and replays the old one into it. The flag
      /// is cleared before MergeFrom, so MergeFrom's own PrepareBuilder call does nothing instead
      /// of recursing. Example: a Builder made from a message with Ret = 5 copies on SetRet(7), and
      /// the original keeps 5.
      /// </summary>
      private S2C_CreateRoleRes PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_CreateRoleRes original = result;
          result = new S2C_CreateRoleRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_CreateRoleRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_CreateRoleRes.Descriptor; }
      }
      
      public override S2C_CreateRoleRes DefaultInstanceForType {
        get { return global::game.protocol.S2C_CreateRoleRes.DefaultInstance; }
      }
      
      public override S2C_CreateRoleRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        // Marking the result read-only makes later edits on this builder copy it rather than
        // change the returned message. IsInitialized is not checked here.
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_CreateRoleRes) {
          return MergeFrom((S2C_CreateRoleRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      public override Builder MergeFrom(S2C_CreateRoleRes other) {
        if (other == global::game.protocol.S2C_CreateRoleRes.DefaultInstance) return this;
        PrepareBuilder();
        // Only fields set on other overwrite. A builder holding Ret = 3, merged with a message
        // that lacks ret, keeps 3.
        if (other.HasRet) {
          Ret = other.Ret;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag with a name means the stream named the field instead of numbering it. A
          // known name is mapped to its wire tag, and an unknown name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CCreateRoleResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CCreateRoleResFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            case 0: {
              // Tag 0 without a name is not a valid field, and the parse stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is nested as a group. Unknown fields
              // gathered so far are saved before returning.
              if (pb::WireFormat.IsEndGroupTag(tag)) {
                if (unknownFields != null) {
                  this.UnknownFields = unknownFields.Build();
                }
                return this;
              }
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              break;
            }
            case 8: {
              // Reads straight into result rather than through SetRet, because PrepareBuilder at
              // the top already made result writable. ReadInt32's return value becomes the
              // presence flag.
              result.hasRet = input.ReadInt32(ref result.ret_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasRet {
        get { return result.hasRet; }
      }
      public int Ret {
        get { return result.Ret; }
        set { SetRet(value); }
      }
      public Builder SetRet(int value) {
        PrepareBuilder();
        result.hasRet = true;
        result.ret_ = value;
        return this;
      }
      public Builder ClearRet() {
        PrepareBuilder();
        result.hasRet = false;
        // Clearing resets both the flag and the value, so WriteTo then omits ret and IsInitialized
        // turns false.
        result.ret_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
