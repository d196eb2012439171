/*
 * Holds an immutable response message with seven fields, together with its Builder: ret, msg,
 * timeStamp, guideIndex, a nested tagRoleInfo, sessionId and segmentId. Parsing goes through the
 * static ParseFrom overloads into a fresh Builder. Its read loop sets each field from its wire tag
 * and merges repeated role info records. WriteTo emits the present fields in field-number order,
 * then the unknown fields. Five fields are required and the nested message must itself be
 * complete, while msg and sessionId are optional. The Builder copies the shared result on its
 * first edit and freezes it in BuildPartial.
 */
using pb = global::Google.ProtocolBuffers;
using pbc = global::Google.ProtocolBuffers.Collections;
using pbd = global::Google.ProtocolBuffers.Descriptors;
using scg = global::System.Collections.Generic;
#region Messages
namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public sealed class S2C_LoginRes : pb::GeneratedMessage<S2C_LoginRes, S2C_LoginRes.Builder> {
    private S2C_LoginRes() { }
    private static readonly S2C_LoginRes defaultInstance = new S2C_LoginRes().MakeReadOnly();
    /// <summary>
    /// Names are kept in ordinal order for BinarySearch in the read loop, with each wire tag at the
    /// same index in the array below.
    /// </summary>
    private static readonly string[] _s2CLoginResFieldNames = new string[] { "guideIndex", "msg", "ret", "roleInfo", "segmentId", "sessionId", "timeStamp" };
    /// <summary>
    /// Each tag is the field number shifted left three bits, plus wire type 0 for varints or 2 for
    /// strings and messages. For example, roleInfo is 5 &lt;&lt; 3 | 2 = 42 and segmentId is 7
    /// &lt;&lt; 3 | 0 = 56.
    /// </summary>
    private static readonly uint[] _s2CLoginResFieldTags = new uint[] { 32, 18, 8, 42, 56, 50, 24 };

    public const int RetFieldNumber = 1;
    private bool hasRet;
    private int ret_;
    public const int MsgFieldNumber = 2;
    private bool hasMsg;
    private string msg_ = "";
    public const int TimeStampFieldNumber = 3;
    private bool hasTimeStamp;
    private long timeStamp_;
    public const int GuideIndexFieldNumber = 4;
    private bool hasGuideIndex;
    private int guideIndex_;
    public const int RoleInfoFieldNumber = 5;
    private bool hasRoleInfo;
    /// <summary>
    /// Null until it is set. The RoleInfo getter substitutes the default instance, so readers never
    /// see null.
    /// </summary>
    private tagRoleInfo roleInfo_;
    public const int SessionIdFieldNumber = 6;
    private bool hasSessionId;
    private string sessionId_ = "";
    public const int SegmentIdFieldNumber = 7;
    private bool hasSegmentId;
    private int segmentId_;

    /// <summary>
    /// Cached encoded size, where -1 means not yet computed.
    /// </summary>
    private int memoizedSerializedSize = -1;

    static S2C_LoginRes() {
      // Reading Login.Descriptor forces that class's static initialization to run before members
      // of this type are used. The comparison result is discarded.
      object.ReferenceEquals(global::game.protocol.Login.Descriptor, null);
    }
    
    public static S2C_LoginRes DefaultInstance {
      get { return defaultInstance; }
    }
    
    public override S2C_LoginRes DefaultInstanceForType {
      get { return DefaultInstance; }
    }
    
    protected override S2C_LoginRes ThisMessage {
      get { return this; }
    }
    
    public static pbd::MessageDescriptor Descriptor {
      get { return global::game.protocol.Login.internal__static_game_protocol_S2C_LoginRes__Descriptor; }
    }
    
    protected override pb::FieldAccess.FieldAccessorTable<S2C_LoginRes, S2C_LoginRes.Builder> InternalFieldAccessors {
      get { return global::game.protocol.Login.internal__static_game_protocol_S2C_LoginRes__FieldAccessorTable; }
    }
    
    public bool HasRet {
      get { return hasRet; }
    }
    public int Ret {
      get { return ret_; }
    }
    
    public bool HasMsg {
      get { return hasMsg; }
    }
    public string Msg {
      get { return msg_; }
    }
    
    public bool HasTimeStamp {
      get { return hasTimeStamp; }
    }
    public long TimeStamp {
      get { return timeStamp_; }
    }
    
    public bool HasGuideIndex {
      get { return hasGuideIndex; }
    }
    public int GuideIndex {
      get { return guideIndex_; }
    }
    
    public bool HasRoleInfo {
      get { return hasRoleInfo; }
    }
    public global::game.protocol.tagRoleInfo RoleInfo {
      // Falls back to the shared default instance when roleInfo_ is null, for example after
      // ClearRoleInfo.
      get { return roleInfo_ ?? global::game.protocol.tagRoleInfo.DefaultInstance; }
    }
    
    public bool HasSessionId {
      get { return hasSessionId; }
    }
    public string SessionId {
      get { return sessionId_; }
    }
    
    public bool HasSegmentId {
      get { return hasSegmentId; }
    }
    public int SegmentId {
      get { return segmentId_; }
    }
    
    /// <summary>
    /// Requires ret, timeStamp, guideIndex, roleInfo and segmentId, while msg and sessionId may be
    /// absent. The nested check runs only after hasRoleInfo is confirmed, so it examines only a
    /// role info that was actually set.
    /// </summary>
    public override bool IsInitialized {
      get {
        if (!hasRet) return false;
        if (!hasTimeStamp) return false;
        if (!hasGuideIndex) return false;
        if (!hasRoleInfo) return false;
        if (!hasSegmentId) return false;
        if (!RoleInfo.IsInitialized) return false;
        return true;
      }
    }
    
    /// <summary>
    /// Writes the present fields in field-number order. The names array is sorted by name, which is
    /// why the indexes are scattered, such as field_names[2] for ret.
    /// </summary>
    public override void WriteTo(pb::ICodedOutputStream output) {
      int size = SerializedSize;
      string[] field_names = _s2CLoginResFieldNames;
      if (hasRet) {
        output.WriteInt32(1, field_names[2], Ret);
      }
      if (hasMsg) {
        output.WriteString(2, field_names[1], Msg);
      }
      if (hasTimeStamp) {
        output.WriteInt64(3, field_names[6], TimeStamp);
      }
      if (hasGuideIndex) {
        output.WriteInt32(4, field_names[0], GuideIndex);
      }
      if (hasRoleInfo) {
        // The nested message goes out as a single length-delimited record under field 5.
        output.WriteMessage(5, field_names[3], RoleInfo);
      }
      if (hasSessionId) {
        output.WriteString(6, field_names[5], SessionId);
      }
      if (hasSegmentId) {
        output.WriteInt32(7, field_names[4], SegmentId);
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
    /// Adds the tag and the value for each present field. With Ret 0, TimeStamp 300 and nothing
    /// else set, ret costs 1 tag byte and 1 varint byte, and timeStamp costs 1 tag byte and 2
    /// varint bytes, because 300 needs two 7-bit groups. That gives 5 bytes. A zero value still
    /// counts, because presence comes from the flag and not from the value.
    /// </summary>
    private int CalcSerializedSize() {
      int size = memoizedSerializedSize;
      if (size != -1) return size;
      
      size = 0;
      if (hasRet) {
        size += pb::CodedOutputStream.ComputeInt32Size(1, Ret);
      }
      if (hasMsg) {
        size += pb::CodedOutputStream.ComputeStringSize(2, Msg);
      }
      if (hasTimeStamp) {
        size += pb::CodedOutputStream.ComputeInt64Size(3, TimeStamp);
      }
      if (hasGuideIndex) {
        size += pb::CodedOutputStream.ComputeInt32Size(4, GuideIndex);
      }
      if (hasRoleInfo) {
        size += pb::CodedOutputStream.ComputeMessageSize(5, RoleInfo);
      }
      if (hasSessionId) {
        size += pb::CodedOutputStream.ComputeStringSize(6, SessionId);
      }
      if (hasSegmentId) {
        size += pb::CodedOutputStream.ComputeInt32Size(7, SegmentId);
      }
      size += UnknownFields.SerializedSize;
      memoizedSerializedSize = size;
      return size;
    }
    public static S2C_LoginRes ParseFrom(pb::ByteString data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(pb::ByteString data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(byte[] data) {
      return ((Builder) CreateBuilder().MergeFrom(data)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(byte[] data, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(data, extensionRegistry)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_LoginRes ParseDelimitedFrom(global::System.IO.Stream input) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input)).BuildParsed();
    }
    public static S2C_LoginRes ParseDelimitedFrom(global::System.IO.Stream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeDelimitedFrom(input, extensionRegistry)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(pb::ICodedInputStream input) {
      return ((Builder) CreateBuilder().MergeFrom(input)).BuildParsed();
    }
    public static S2C_LoginRes ParseFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
      return ((Builder) CreateBuilder().MergeFrom(input, extensionRegistry)).BuildParsed();
    }
    /// <summary>
    /// Nothing here needs freezing: the strings and numbers are immutable, and the nested role info
    /// is held by reference.
    /// </summary>
    private S2C_LoginRes MakeReadOnly() {
      return this;
    }
    
    public static Builder CreateBuilder() { return new Builder(); }
    public override Builder ToBuilder() { return CreateBuilder(this); }
    public override Builder CreateBuilderForType() { return new Builder(); }
    public static Builder CreateBuilder(S2C_LoginRes prototype) {
      return new Builder(prototype);
    }
    
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    public sealed class Builder : pb::GeneratedBuilder<S2C_LoginRes, Builder> {
      /// <summary>
      /// True while result may be shared, as the default instance or a prototype, and so must be
      /// copied before any edit.
      /// </summary>
      private bool resultIsReadOnly;
      private S2C_LoginRes result;
      
      public Builder() {
        result = DefaultInstance;
        resultIsReadOnly = true;
      }
      internal Builder(S2C_LoginRes cloneFrom) {
        result = cloneFrom;
        resultIsReadOnly = true;
      }
      
      protected override Builder ThisBuilder {
        get { return this; }
      }
      
      /// <summary>
      /// Copy-on-write step that every mutator runs first. The flag is cleared before
      /// MergeFrom(original) because that MergeFrom calls PrepareBuilder again, and with the flag
      /// still set it would recurse without end. A default original makes MergeFrom return at once,
      /// which leaves the copy empty.
      /// </summary>
      private S2C_LoginRes PrepareBuilder() {
        if (resultIsReadOnly) {
          S2C_LoginRes original = result;
          result = new S2C_LoginRes();
          resultIsReadOnly = false;
          MergeFrom(original);
        }
        return result;
      }
      
      public override bool IsInitialized {
        get { return result.IsInitialized; }
      }
      
      protected override S2C_LoginRes MessageBeingBuilt {
        get { return PrepareBuilder(); }
      }
      
      /// <summary>
      /// Points back at the shared default instance rather than resetting fields, so messages
      /// already built from this builder keep their values.
      /// </summary>
      public override Builder Clear() {
        result = DefaultInstance;
        resultIsReadOnly = true;
        return this;
      }
      
      /// <summary>
      /// Shares a read-only result. An editable one is copied so the two builders never change the
      /// same object.
      /// </summary>
      public override Builder Clone() {
        if (resultIsReadOnly) {
          return new Builder(result);
        } else {
          return new Builder().MergeFrom(result);
        }
      }

      public override pbd::MessageDescriptor DescriptorForType {
        get { return global::game.protocol.S2C_LoginRes.Descriptor; }
      }
      
      public override S2C_LoginRes DefaultInstanceForType {
        get { return global::game.protocol.S2C_LoginRes.DefaultInstance; }
      }
      
      /// <summary>
      /// Marks result read-only before returning it, so later edits on this builder work on a fresh
      /// copy and the returned message stays fixed.
      /// </summary>
      public override S2C_LoginRes BuildPartial() {
        if (resultIsReadOnly) {
          return result;
        }
        resultIsReadOnly = true;
        return result.MakeReadOnly();
      }
      
      public override Builder MergeFrom(pb::IMessage other) {
        if (other is S2C_LoginRes) {
          return MergeFrom((S2C_LoginRes) other);
        } else {
          base.MergeFrom(other);
          return this;
        }
      }
      
      /// <summary>
      /// Scalar and string fields set in other overwrite this builder's values. roleInfo instead
      /// goes through MergeRoleInfo, so its fields combine with any existing role info rather than
      /// replacing it. Fields unset in other leave the current values alone.
      /// </summary>
      public override Builder MergeFrom(S2C_LoginRes other) {
        if (other == global::game.protocol.S2C_LoginRes.DefaultInstance) return this;
        PrepareBuilder();
        if (other.HasRet) {
          Ret = other.Ret;
        }
        if (other.HasMsg) {
          Msg = other.Msg;
        }
        if (other.HasTimeStamp) {
          TimeStamp = other.TimeStamp;
        }
        if (other.HasGuideIndex) {
          GuideIndex = other.GuideIndex;
        }
        if (other.HasRoleInfo) {
          MergeRoleInfo(other.RoleInfo);
        }
        if (other.HasSessionId) {
          SessionId = other.SessionId;
        }
        if (other.HasSegmentId) {
          SegmentId = other.SegmentId;
        }
        this.MergeUnknownFields(other.UnknownFields);
        return this;
      }
      
      public override Builder MergeFrom(pb::ICodedInputStream input) {
        return MergeFrom(input, pb::ExtensionRegistry.Empty);
      }
      
      /// <summary>
      /// Reads tags until the input ends or an end-group tag is met. Unknown fields go into a
      /// builder that is created only when first needed and seeded from the existing set, so
      /// unknown fields gathered earlier are kept.
      /// </summary>
      public override Builder MergeFrom(pb::ICodedInputStream input, pb::ExtensionRegistry extensionRegistry) {
        PrepareBuilder();
        pb::UnknownFieldSet.Builder unknownFields = null;
        uint tag;
        string field_name;
        while (input.ReadTag(out tag, out field_name)) {
          // A zero tag that comes with a name means fields are identified by name. The name is
          // mapped to its wire tag, and a name not in the table is kept as an unknown field.
          if(tag == 0 && field_name != null) {
            int field_ordinal = global::System.Array.BinarySearch(_s2CLoginResFieldNames, field_name, global::System.StringComparer.Ordinal);
            if(field_ordinal >= 0)
              tag = _s2CLoginResFieldTags[field_ordinal];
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
              // A zero tag with no name is never valid, so parsing stops with an exception.
              throw pb::InvalidProtocolBufferException.InvalidTag();
            }
            default: {
              // Stops at the end of a group so the caller can carry on with the enclosing message,
              // after saving unknown fields.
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
              // Each scalar and string read fills its field in place, and the return value becomes
              // the presence flag. A repeated tag overwrites the earlier value.
              result.hasRet = input.ReadInt32(ref result.ret_);
              break;
            }
            case 18: {
              result.hasMsg = input.ReadString(ref result.msg_);
              break;
            }
            case 24: {
              result.hasTimeStamp = input.ReadInt64(ref result.timeStamp_);
              break;
            }
            case 32: {
              result.hasGuideIndex = input.ReadInt32(ref result.guideIndex_);
              break;
            }
            case 42: {
              // A repeated tag 42 merges into the role info already read rather than replacing it,
              // because the sub-builder starts from the current value when one is present.
              global::game.protocol.tagRoleInfo.Builder subBuilder = global::game.protocol.tagRoleInfo.CreateBuilder();
              if (result.hasRoleInfo) {
                subBuilder.MergeFrom(RoleInfo);
              }
              input.ReadMessage(subBuilder, extensionRegistry);
              // Assigning through the RoleInfo property goes via SetRoleInfo, which also sets
              // hasRoleInfo. Whether the nested message is complete is judged later, by the outer
              // IsInitialized calling RoleInfo.IsInitialized.
              RoleInfo = subBuilder.BuildPartial();
              break;
            }
            case 50: {
              result.hasSessionId = input.ReadString(ref result.sessionId_);
              break;
            }
            case 56: {
              result.hasSegmentId = input.ReadInt32(ref result.segmentId_);
              break;
            }
          }
        }
        
        if (unknownFields != null) {
          this.UnknownFields = unknownFields.Build();
        }
        return this;
      }
      
      
      /// <summary>
      /// Presence and value reads go straight to result without copying.
      /// </summary>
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
        result.ret_ = 0;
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
      /// Refuses null before copying, so Msg never becomes null.
      /// </summary>
      public Builder SetMsg(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasMsg = true;
        result.msg_ = value;
        return this;
      }
      /// <summary>
      /// Resets the flag and restores the empty-string value, so HasMsg turns false.
      /// </summary>
      public Builder ClearMsg() {
        PrepareBuilder();
        result.hasMsg = false;
        result.msg_ = "";
        return this;
      }
      
      public bool HasTimeStamp {
        get { return result.hasTimeStamp; }
      }
      public long TimeStamp {
        get { return result.TimeStamp; }
        set { SetTimeStamp(value); }
      }
      /// <summary>
      /// Stores the full 64-bit value. On the wire it is a varint, so a negative value takes 10
      /// bytes plus the tag.
      /// </summary>
      public Builder SetTimeStamp(long value) {
        PrepareBuilder();
        result.hasTimeStamp = true;
        result.timeStamp_ = value;
        return this;
      }
      public Builder ClearTimeStamp() {
        PrepareBuilder();
        result.hasTimeStamp = false;
        result.timeStamp_ = 0L;
        return this;
      }
      
      public bool HasGuideIndex {
        get { return result.hasGuideIndex; }
      }
      public int GuideIndex {
        get { return result.GuideIndex; }
        set { SetGuideIndex(value); }
      }
      public Builder SetGuideIndex(int value) {
        PrepareBuilder();
        result.hasGuideIndex = true;
        result.guideIndex_ = value;
        return this;
      }
      public Builder ClearGuideIndex() {
        PrepareBuilder();
        result.hasGuideIndex = false;
        result.guideIndex_ = 0;
        return this;
      }
      
      public bool HasRoleInfo {
        get { return result.hasRoleInfo; }
      }
      public global::game.protocol.tagRoleInfo RoleInfo {
        get { return result.RoleInfo; }
        set { SetRoleInfo(value); }
      }
      /// <summary>
      /// Replaces the role info outright, unlike MergeRoleInfo. A null value is refused.
      /// </summary>
      public Builder SetRoleInfo(global::game.protocol.tagRoleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasRoleInfo = true;
        result.roleInfo_ = value;
        return this;
      }
      /// <summary>
      /// The sub-builder is built at once, so later changes to it do not reach this message.
      /// </summary>
      public Builder SetRoleInfo(global::game.protocol.tagRoleInfo.Builder builderForValue) {
        pb::ThrowHelper.ThrowIfNull(builderForValue, "builderForValue");
        PrepareBuilder();
        result.hasRoleInfo = true;
        result.roleInfo_ = builderForValue.Build();
        return this;
      }
      /// <summary>
      /// When a role info is already set and is not the shared default instance, a new one is built
      /// from a copy of it with the set fields of value merged over it. Otherwise value is stored
      /// as it is. Either way, the flag ends up true.
      /// </summary>
      public Builder MergeRoleInfo(global::game.protocol.tagRoleInfo value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        if (result.hasRoleInfo &&
            result.roleInfo_ != global::game.protocol.tagRoleInfo.DefaultInstance) {
            result.roleInfo_ = global::game.protocol.tagRoleInfo.CreateBuilder(result.roleInfo_).MergeFrom(value).BuildPartial();
        } else {
          result.roleInfo_ = value;
        }
        result.hasRoleInfo = true;
        return this;
      }
      /// <summary>
      /// Stores null rather than the default instance. The RoleInfo getter covers the null.
      /// </summary>
      public Builder ClearRoleInfo() {
        PrepareBuilder();
        result.hasRoleInfo = false;
        result.roleInfo_ = null;
        return this;
      }
      
      public bool HasSessionId {
        get { return result.hasSessionId; }
      }
      public string SessionId {
        get { return result.SessionId; }
        set { SetSessionId(value); }
      }
      /// <summary>
      /// Refuses null before copying, so SessionId never becomes null.
      /// </summary>
      public Builder SetSessionId(string value) {
        pb::ThrowHelper.ThrowIfNull(value, "value");
        PrepareBuilder();
        result.hasSessionId = true;
        result.sessionId_ = value;
        return this;
      }
      public Builder ClearSessionId() {
        PrepareBuilder();
        result.hasSessionId = false;
        result.sessionId_ = "";
        return this;
      }
      
      public bool HasSegmentId {
        get { return result.hasSegmentId; }
      }
      public int SegmentId {
        get { return result.SegmentId; }
        set { SetSegmentId(value); }
      }
      /// <summary>
      /// Any int is accepted, including 0, and marks the field present.
      /// </summary>
      public Builder SetSegmentId(int value) {
        PrepareBuilder();
        result.hasSegmentId = true;
        result.segmentId_ = value;
        return this;
      }
      /// <summary>
      /// After this, HasSegmentId is false and SegmentId reads 0, so IsInitialized reports
      /// incomplete until the field is set again.
      /// </summary>
      public Builder ClearSegmentId() {
        PrepareBuilder();
        result.hasSegmentId = false;
        result.segmentId_ = 0;
        return this;
      }
    }
  }
  
}

#endregion
