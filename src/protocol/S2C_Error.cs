/*
 * Defines a protocol buffer message with a required integer code and an optional string msg, and
 * the code that parses, sizes and writes it. Parsing goes through a Builder: each static ParseFrom
 * or ParseDelimitedFrom creates one, merges the input into it and ends with BuildParsed. The
 * Builder shares its result with the message it started from until the first change, then works on
 * a private copy. BuildPartial hands that result out and marks it shared again. The serialized
 * size is worked out once per instance and cached, and WriteTo uses it.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_Error : pb::GeneratedMessage<S2C_Error, S2C_Error.Builder> {
    private S2C_Error() { }
    /// <summary>
    /// Empty instance with neither field present. New builders start from it, and MergeFrom
    /// compares against it by reference so that merging it does nothing.
    /// </summary>
    private static readonly S2C_Error defaultInstance = new S2C_Error().MakeReadOnly();
    /// <summary>
    /// Names and tags are parallel arrays. The names must stay in ordinal order because the parser
    /// finds them by binary search. Each tag is the field number shifted left three bits plus the
    /// wire type: code is 1&lt;&lt;3|0 = 8 (varint) and msg is 2&lt;&lt;3|2 = 18
    /// (length-delimited).
    /// </summary>
    private static readonly string[] _s2CErrorFieldNames = new string[] { "code", "msg" };
    private static readonly uint[] _s2CErrorFieldTags = new uint[] { 8, 18 };

    public const int CodeFieldNumber = 1;
    /// <summary>
    /// Presence is tracked apart from the value, so an explicit 0 or empty string still counts as
    /// set and is written out.
    /// </summary>
    private bool hasCode;
    private int code_;
    public const int MsgFieldNumber = 2;
    private bool hasMsg;
    private string msg_ = "";

    /// <summary>
    /// -1 means the size has not been computed yet, since any real size is zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_Error() {
      // Touching the Common descriptor makes that class initialize first, so the descriptor and
      // accessor table read below are filled in. The comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Common.Descriptor, null);
    }
    
    public static S2C_Error DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_Error DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_Error ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Common.internal__static_game_protocol_S2C_Error__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_Error, S2C_Error.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Common.internal__static_game_protocol_S2C_Error__FieldAccessorTable; }
    }
    
    public bool HasCode {
      get { return hasCode; }
    }
    public int Code {
      get { return code_; }
    }
    
    public bool HasMsg {
      get { return hasMsg; }
    }
    public string Msg {
      get { return msg_; }
    }
    
    public override bool IsInitialized {
      get {
        // code is required. Without it the message reports itself uninitialized, whatever msg
        // holds.
        if (!hasCode) return false;
        return true;
      }
    }
    
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CErrorFieldNames;
      if (hasCode) {
        output.WriteInt32(1, field_names[0], Code);
      }
      if (hasMsg) {
        output.WriteString(2, field_names[1], Msg);
      }
      UnknownFields.WriteTo(output);
    }
    
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Adds up the encoded length of each present field and of the unknown fields, then caches the
    /// total. Example: code = 5 costs 1 tag byte + 1 varint byte = 2, and msg = "ab" costs 1 tag +
    /// 1 length + 2 bytes = 4, giving 6. A negative code takes a ten-byte varint, so code = -1
    /// alone costs 11.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasCode) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Code);
      }
      if (hasMsg) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Msg);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_Error ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Error ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Error ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_Error ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_Error ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Error ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Error ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_Error ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_Error ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_Error ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Both fields hold immutable values, so there is nothing to freeze and the instance is simply
    /// returned.
    /// </summary>
    private S2C_Error MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_Error prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_Error, Builder> {
      /// <summary>
      /// True while result may be held elsewhere (the default instance, a prototype, or a message
      /// already built), so it has to be copied before any change.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_Error result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_Error cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator calls first. The flag must be cleared before
      /// MergeFrom(original), because MergeFrom calls back into this method; with the flag still
      /// set, it would recurse without end.
      /// </summary>
      private S2C_Error PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_Error original = result;
          result = new S2C_Error();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_Error MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instead of clearing fields, so the next change starts a
      /// fresh copy.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result can safely be shared by the clone too. A private result is copied by
      /// merging, so the two builders never change each other's message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_Error.Descriptor; }
      }
      
      public override S2C_Error DefaultInstanceForType {
        get { return global::game.protocol.S2C_Error.DefaultInstance; }
      }
      
      /// <summary>
      /// Returns the result without checking IsInitialized and marks it shared. Any later setter
      /// then copies first, so the returned message stays unchanged.
      /// </summary>
      public override S2C_Error BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_Error) {
          return MergeFrom((S2C_Error) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Fields present in other overwrite this builder's fields, and absent ones are left as they
      /// are. For example, merging {msg = "x"} into {code = 3} gives {code = 3, msg = "x"}. Unknown
      /// fields are combined.
      /// </summary>
      public override Builder MergeFrom(S2C_Error other) {
        if (other == global::game.protocol.S2C_Error.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasCode) {
          Code = other.Code;
        }
        if (other.HasMsg) {
          Msg = other.Msg;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream has none left. Known fields go straight into the now-private
      /// result. Anything else goes into an unknown-field builder that is created on first need and
      /// seeded with the unknown fields already held, so repeated merges keep them.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name is from input that identifies fields by name. The
          // name is mapped to its tag, or kept as unknown when it is not listed.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CErrorFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CErrorFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Zero without a name is never a valid tag, so the input is rejected.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it is read as a group. The unknown fields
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
              // ReadInt32 reports whether a value was read, and that result becomes the presence
              // flag.
              result.hasCode = input.ReadInt32(ref result.code_);
              break;
            }
            case 18: {
              result.hasMsg = input.ReadString(ref result.msg_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasCode {
        get { return result.hasCode; }
      }
      public int Code {
        get { return result.Code; }
        set { SetCode(value); }
      }
      public Builder SetCode(int value) {
        PrepareBuilder();
        result.hasCode = true;
        result.code_ = value;
        return this;
      }
      /// <summary>
      /// Clearing resets the field to absent and 0, so IsInitialized stays false until code is set
      /// again.
      /// </summary>
      public Builder ClearCode() {
        PrepareBuilder();
        result.hasCode = false;
        result.code_ = 0;
        return this;
      }
      
      public bool HasMsg {
        get { return result.hasMsg; }
      }
      public string Msg {
        get { return result.Msg; }
        set { SetMsg(value); }
      }
      /// <summary>
      /// Null is rejected before any copy is made, leaving the builder untouched. An empty string
      /// is allowed and counts as present.
      /// </summary>
      public Builder SetMsg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsg = true;
        result.msg_ = value;
        return this;
      }
      public Builder ClearMsg() {
        PrepareBuilder();
        result.hasMsg = false;
        result.msg_ = "";
        return this;
      }
    }
  }
  
}

#endregion
