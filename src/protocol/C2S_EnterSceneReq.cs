/*
 * Defines the protocol buffers message asking to enter a scene, carrying one required string,
 * nickName, as field 1, plus unknown fields kept from parsing. A built message is only read; the
 * nested Builder shares an existing message until its first write and then copies it into a new
 * one. ParseFrom fills a Builder from the input and ends with BuildParsed, while WriteTo and
 * SerializedSize emit and measure the wire form. The descriptor and field accessor table come from
 * the Battle class.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class C2S_EnterSceneReq : pb::GeneratedMessage<C2S_EnterSceneReq, C2S_EnterSceneReq.Builder> {
    private C2S_EnterSceneReq() { }
    /// <summary>
    /// Shared empty instance that new builders start from and MergeFrom skips.
    /// </summary>
    private static readonly C2S_EnterSceneReq defaultInstance = new C2S_EnterSceneReq().MakeReadOnly();
    /// <summary>
    /// Parallel to the tags array by index; names must stay in ordinal order for the binary search
    /// in MergeFrom.
    /// </summary>
    private static readonly string[] _c2SEnterSceneReqFieldNames = new string[] { "nickName" };
    /// <summary>
    /// Tag 10 combines field number 1 and wire type 2, length-delimited: (1 &lt;&lt; 3) | 2 = 10.
    /// </summary>
    private static readonly uint[] _c2SEnterSceneReqFieldTags = new uint[] { 10 };

    public const int NickNameFieldNumber = 1;
    /// <summary>
    /// Kept apart from the value so an explicitly set empty nickname still counts as present and is
    /// written.
    /// </summary>
    private bool hasNickName;
    private string nickName_ = "";

    /// <summary>
    /// -1 means not yet computed; real sizes are zero or more.
    /// </summary>
    private int memoizedSerializedSize = -1;

    /// <summary>
    /// Reads Battle.Descriptor so the Battle class is initialized before Descriptor and
    /// InternalFieldAccessors read its internal fields.
    /// </summary>
    static C2S_EnterSceneReq() {
      object.ReferenceEquals(global::game.protocol.Battle.Descriptor, null);
    }
    
    public static C2S_EnterSceneReq DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override C2S_EnterSceneReq DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override C2S_EnterSceneReq ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_EnterSceneReq__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<C2S_EnterSceneReq, C2S_EnterSceneReq.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Battle.internal__static_game_protocol_C2S_EnterSceneReq__FieldAccessorTable; }
    }
    
    public bool HasNickName {
      get { return hasNickName; }
    }
    public string NickName {
      get { return nickName_; }
    }
    
    /// <summary>
    /// nickName is required; without it the message is not initialized, and BuildParsed in the
    /// ParseFrom methods rejects the input.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasNickName) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes nickName only when present, then the preserved unknown fields, so content this type
    /// does not know survives a round trip.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _c2SEnterSceneReqFieldNames;
      if (hasNickName) {
        output.WriteString(1, field_names[0], NickName);
      }
      UnknownFields.WriteTo(output);
    }
    
    /// <summary>
    /// Returns the cached size once computed, otherwise computes and caches it.
    /// </summary>
    public override int SerializedSize {
      get {
        int size = memoizedSerializedSize;
        if (size != -1) return size;
        
        return CalcSerializedSize();
      }
    }
    
    /// <summary>
    /// Example: nickName "bob" is one tag byte, one length byte and three UTF-8 bytes, 5 in all; a
    /// 200-byte name needs a two-byte length, giving 203. Unknown fields are added on top.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasNickName) {
        size += pb::CodedOutputStream.ComputeStringSize(1, NickName);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    /// <summary>
    /// Each ParseFrom overload merges its input into a fresh Builder and finishes with BuildParsed;
    /// variants with a registry pass it on to unknown-field parsing.
    /// </summary>
    public static C2S_EnterSceneReq ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Delimited variants read a length prefix first, so several messages can sit one after another
    /// on one stream.
    /// </summary>
    public static C2S_EnterSceneReq ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static C2S_EnterSceneReq ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Returns the same instance; the builder's resultIsReadOnly flag is what keeps a built message
    /// from being changed through it.
    /// </summary>
    private C2S_EnterSceneReq MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    /// <summary>
    /// The returned builder shares this message until its first change.
    /// </summary>
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(C2S_EnterSceneReq prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<C2S_EnterSceneReq, Builder> {
      /// <summary>
      /// True while result is shared (the default instance, a prototype or a built message) and
      /// must be copied before writing.
      /// </summary>
      private bool resultIsReadOnly;
      private C2S_EnterSceneReq result;
      
      /// <summary>
      /// Starts from the shared default; no message is allocated until the first write.
      /// </summary>
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      /// <summary>
      /// Shares the given message; PrepareBuilder copies it on the first write.
      /// </summary>
      internal Builder(C2S_EnterSceneReq cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step run before every change: the shared result is replaced by a new empty
      /// message and the old contents merged in. Clearing the flag first matters because MergeFrom
      /// calls PrepareBuilder again, which would otherwise recurse without end.
      /// </summary>
      private C2S_EnterSceneReq PrepareBuilder() {
        if (resultIsReadOnly) {
          C2S_EnterSceneReq original = result;
          result = new C2S_EnterSceneReq();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override C2S_EnterSceneReq MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Discards the contents by pointing back at the shared default, without copying.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// A shared result is shared again; a result under edit is copied into a new builder so two
      /// builders never write to one message.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.C2S_EnterSceneReq.Descriptor; }
      }
      
      public override C2S_EnterSceneReq DefaultInstanceForType {
        get { return global::game.protocol.C2S_EnterSceneReq.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result as shared before returning it, so further changes through this builder copy
      /// first and the returned message stays as it is; repeated calls return the same instance.
      /// </summary>
      public override C2S_EnterSceneReq BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      /// <summary>
      /// Messages of this type take the typed path; any other message goes to the base class's
      /// merge.
      /// </summary>
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is C2S_EnterSceneReq) {
          return MergeFrom((C2S_EnterSceneReq) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// The default instance is skipped as it has nothing set. A present nickName in other
      /// overwrites this one, an absent one leaves it, and unknown fields are combined.
      /// </summary>
      public override Builder MergeFrom(C2S_EnterSceneReq other) {
        if (other == global::game.protocol.C2S_EnterSceneReq.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasNickName) {
          NickName = other.NickName;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the stream ends or an end-group tag closes this message, sending field 1
      /// into result and everything else into unknown fields, stored only if any were seen.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // Inputs that name fields give tag 0 with a name; the name "nickName" becomes tag 10,
          // any other name is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_c2SEnterSceneReqFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _c2SEnterSceneReqFieldTags[field_ordinal];
            else {
              if (unknownFields == null) {
                // Created lazily from the fields already present, so a stream with only nickName
                // allocates no unknown-field builder.
                unknownFields = pb::UnknownFieldSet.CreateBuilder(this.UnknownFields);
              }
              ParseUnknownField(input, unknownFields, extensionRegistry, tag, field_name);
              continue;
            }
          }
          switch (tag) {
            // Tag 0 without a name is not a valid wire tag.
            case 0: {
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // An end-group tag ends this message when it was read as a group; unknown fields
              // gathered so far are saved first.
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
            case 10: {
              // ReadString writes into the field by reference, and its result marks nickName as
              // present.
              result.hasNickName = input.ReadString(ref result.nickName_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      public bool HasNickName {
        get { return result.hasNickName; }
      }
      public string NickName {
        get { return result.NickName; }
        // Assigning the property goes through SetNickName, so the same null check applies.
        set { SetNickName(value); }
      }
      /// <summary>
      /// Null is rejected; an empty string is accepted and marks the field as present.
      /// </summary>
      public Builder SetNickName(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasNickName = true;
        result.nickName_ = value;
        return this;
      }
      /// <summary>
      /// Restores the empty value and marks the field absent, so WriteTo skips it and IsInitialized
      /// turns false.
      /// </summary>
      public Builder ClearNickName() {
        PrepareBuilder();
        result.hasNickName = false;
        result.nickName_ = "";
        return this;
      }
    }
  }
  
}

#endregion
