/*
 * Builds the protocol buffer file descriptor for five login-related message types and publishes
 * one message descriptor and one field accessor table for each. All of it runs once, in the static
 * constructor. The constructor decodes an embedded serialized descriptor and builds it against the
 * Common file descriptor it depends on. A callback then fills the static fields by position and
 * returns an extension registry. The message classes read these internal fields to describe and
 * reflect over themselves, so nothing here is usable until the type has been initialized.
 */
using System;
using pb = global::Google.ProtocolBuffers;
using pbd = global::Google.ProtocolBuffers.Descriptors;

namespace game.protocol {
  [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
  public static class Login {
  #region Static variables
  /// <summary>
  /// Each message type gets a descriptor and an accessor table, paired by name. They stay null
  /// until the assigner delegate in the static constructor runs.
  /// </summary>
  internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_Login__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_Login, global::game.protocol.C2S_Login.Builder> internal__static_game_protocol_C2S_Login__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_LoginRes__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_LoginRes, global::game.protocol.S2C_LoginRes.Builder> internal__static_game_protocol_S2C_LoginRes__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_CreateRole__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_CreateRole, global::game.protocol.C2S_CreateRole.Builder> internal__static_game_protocol_C2S_CreateRole__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_S2C_CreateRoleRes__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CreateRoleRes, global::game.protocol.S2C_CreateRoleRes.Builder> internal__static_game_protocol_S2C_CreateRoleRes__FieldAccessorTable;
  internal static pbd::MessageDescriptor internal__static_game_protocol_C2S_GuideReq__Descriptor;
  internal static pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_GuideReq, global::game.protocol.C2S_GuideReq.Builder> internal__static_game_protocol_C2S_GuideReq__FieldAccessorTable;
  #endregion
  #region Descriptor
  /// <summary>
  /// The root descriptor for this file. The assigner callback sets it, and MessageTypes lookups
  /// below go through it.
  /// </summary>
  public static pbd::FileDescriptor Descriptor {
    get { return descriptor; }
  }
  private static pbd::FileDescriptor descriptor;
  
  /// <summary>
  /// The type initializer does all the setup, so it runs once per application domain, before any
  /// static member is first used.
  /// </summary>
  static Login() {
    // The Base64 pieces are joined and decoded into the raw serialized descriptor bytes. They must
    // stay byte-for-byte intact, or building the descriptor fails.
    byte[] descriptorData = global::System.Convert.FromBase64String(
        string.Concat(
      "ChZnYW1lL3Byb3RvL2xvZ2luLnByb3RvEg1nYW1lLnByb3RvY29sGhdnYW1l",
      "L3Byb3RvL2NvbW1vbi5wcm90byIpCglDMlNfTG9naW4SHAoJc2Vzc2lvbklk",
      "GAEgASgJUglzZXNzaW9uSWQi5AEKDFMyQ19Mb2dpblJlcxIQCgNyZXQYASAC",
      "KAVSA3JldBIQCgNtc2cYAiABKAlSA21zZxIcCgl0aW1lU3RhbXAYAyACKANS",
      "CXRpbWVTdGFtcBIeCgpndWlkZUluZGV4GAQgAigFUgpndWlkZUluZGV4EjYK",
      "CHJvbGVJbmZvGAUgAigLMhouZ2FtZS5wcm90b2NvbC50YWdSb2xlSW5mb1II",
      "cm9sZUluZm8SHAoJc2Vzc2lvbklkGAYgASgJUglzZXNzaW9uSWQSHAoJc2Vn",
      "bWVudElkGAcgAigFUglzZWdtZW50SWQiLAoOQzJTX0NyZWF0ZVJvbGUSGgoI",
      "cm9sZU5hbWUYASACKAlSCHJvbGVOYW1lIiUKEVMyQ19DcmVhdGVSb2xlUmVz",
      "EhAKA3JldBgBIAIoBVIDcmV0Ii4KDEMyU19HdWlkZVJlcRIeCgpndWlkZUlu",
      "ZGV4GAEgAigFUgpndWlkZUluZGV4QgJIAQ=="));
    // The library calls this callback with the built root. The callback stores the root first,
    // because every later line reads it back through Descriptor.
    pbd::FileDescriptor.InternalDescriptorAssigner assigner = delegate(pbd::FileDescriptor root) {
      descriptor = root;
      // The indexes 0 to 4 follow the order of message types inside the serialized descriptor.
      // Reordering or inserting a message shifts every later index.
      internal__static_game_protocol_C2S_Login__Descriptor = Descriptor.MessageTypes[0];
      // The string array lists property names of the message and builder, one per field, and the
      // accessor table resolves them. A name that does not match a property breaks the table for
      // that type.
      internal__static_game_protocol_C2S_Login__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_Login, global::game.protocol.C2S_Login.Builder>(internal__static_game_protocol_C2S_Login__Descriptor,
              new string[] { "SessionId", });
      internal__static_game_protocol_S2C_LoginRes__Descriptor = Descriptor.MessageTypes[1];
      internal__static_game_protocol_S2C_LoginRes__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_LoginRes, global::game.protocol.S2C_LoginRes.Builder>(internal__static_game_protocol_S2C_LoginRes__Descriptor,
              new string[] { "Ret", "Msg", "TimeStamp", "GuideIndex", "RoleInfo", "SessionId", "SegmentId", });
      internal__static_game_protocol_C2S_CreateRole__Descriptor = Descriptor.MessageTypes[2];
      internal__static_game_protocol_C2S_CreateRole__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_CreateRole, global::game.protocol.C2S_CreateRole.Builder>(internal__static_game_protocol_C2S_CreateRole__Descriptor,
              new string[] { "RoleName", });
      internal__static_game_protocol_S2C_CreateRoleRes__Descriptor = Descriptor.MessageTypes[3];
      internal__static_game_protocol_S2C_CreateRoleRes__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.S2C_CreateRoleRes, global::game.protocol.S2C_CreateRoleRes.Builder>(internal__static_game_protocol_S2C_CreateRoleRes__Descriptor,
              new string[] { "Ret", });
      internal__static_game_protocol_C2S_GuideReq__Descriptor = Descriptor.MessageTypes[4];
      internal__static_game_protocol_C2S_GuideReq__FieldAccessorTable = 
          new pb::FieldAccess.FieldAccessorTable<global::game.protocol.C2S_GuideReq, global::game.protocol.C2S_GuideReq.Builder>(internal__static_game_protocol_C2S_GuideReq__Descriptor,
              new string[] { "GuideIndex", });
      // The returned registry holds this file's extensions and Common's. This file's own
      // registration adds nothing.
      pb::ExtensionRegistry registry = pb::ExtensionRegistry.CreateInstance();
      RegisterAllExtensions(registry);
      global::game.protocol.Common.RegisterAllExtensions(registry);
      return registry;
    };
    // Common.Descriptor is passed as the only dependency, so Common's descriptor must already be
    // built. Reading it triggers Common's own initialization.
    pbd::FileDescriptor.InternalBuildGeneratedFileFrom(descriptorData,
        new pbd::FileDescriptor[] {
          global::game.protocol.Common.Descriptor, 
        }, assigner);
  }
  /// <summary>
  /// Empty because this file declares no extensions. Other files can still call it when assembling
  /// a registry.
  /// </summary>
  public static void RegisterAllExtensions(pb::ExtensionRegistry registry) {
  }
  #endregion
}
}
