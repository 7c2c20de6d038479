#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace TelveVo.Connectivity.YaskawaRobots.Shared.RPC {

  /// <summary>Holder for reflection information generated from Protos/vsyaskawa.proto</summary>
  public static class VsyaskawaReflection {

    #region Descriptor
    /// <summary>
    /// Reading this property is itself an access to the class, so it triggers the static
    /// constructor first; a caller therefore gets the fully built descriptor, not null. If the
    /// constructor threw, every read fails with a TypeInitializationException instead.
    /// </summary>
    public static pbr::FileDescriptor Descriptor {
      get { return descriptor; }
    }
    /// <summary>
    /// Written exactly once, by the static constructor, and only read afterwards; all message types
    /// here share this single instance.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this once per application domain, on first use of the class, and serializes
    /// concurrent first accesses, so no locking is needed. The order inside matters: the bytes must
    /// be decoded before FromGeneratedCode can parse them into a descriptor.
    /// </summary>
    static VsyaskawaReflection() {
      // The chunks are concatenated back into one base64 string and decoded into the serialized
      // descriptor. Any edit that changes even one character alters the bytes, so the descriptor
      // no longer matches the generated classes or fails to parse. Invalid base64 throws a
      // FormatException here, which surfaces as a TypeInitializationException.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "ChZQcm90b3MvdnN5YXNrYXdhLnByb3RvEgl2c3lhc2thd2EigAEKDFZhcmlh",
            "YmxlSW5mbxIvCg12YXJpYWJsZUdyb3VwGAEgASgOMhgudnN5YXNrYXdhLlZh",
            "cmlhYmxlR3JvdXASFAoMdmFyaWFibGVOYW1lGAIgASgJEhEKCXJvYm90TmFt",
            "ZRgDIAEoCRIWCg5jb250cm9sbGVyTmFtZRgEIAEoCSJCChRSZWFkVmFyaWFi",
            "bGVzUmVxdWVzdBIqCgl2YXJpYWJsZXMYASADKAsyFy52c3lhc2thd2EuVmFy",
            "aWFibGVJbmZvInIKDVZhcmlhYmxlVmFsdWUSFgoMc3RyaW5nX3ZhbHVlGAEg",
            "ASgJSAASEwoJaW50X3ZhbHVlGAIgASgFSAASFgoMZG91YmxlX3ZhbHVlGAMg",
            "ASgBSAASFAoKYm9vbF92YWx1ZRgEIAEoCEgAQgYKBGtpbmQiaAoOVmFyaWFi",
            "bGVDaGFuZ2USLQoMdmFyaWFibGVJbmZvGAEgASgLMhcudnN5YXNrYXdhLlZh",
            "cmlhYmxlSW5mbxInCgV2YWx1ZRgCIAEoCzIYLnZzeWFza2F3YS5WYXJpYWJs",
            "ZVZhbHVlIkcKFVJlYWRWYXJpYWJsZXNSZXNwb25zZRIuCgdyZXN1bHRzGAEg",
            "AygLMh0udnN5YXNrYXdhLlZhcmlhYmxlUmVhZFJlc3VsdCJMChVXcml0ZVZh",
            "cmlhYmxlc1JlcXVlc3QSMwoQdmFyaWFibGVzVG9Xcml0ZRgBIAMoCzIZLnZz",
            "eWFza2F3YS5WYXJpYWJsZUNoYW5nZSJJChZXcml0ZVZhcmlhYmxlc1Jlc3Bv",
            "bnNlEi8KB3Jlc3VsdHMYASADKAsyHi52c3lhc2thd2EuVmFyaWFibGVXcml0",
            "ZVJlc3VsdCKFAQoSVmFyaWFibGVSZWFkUmVzdWx0Ei0KDHZhcmlhYmxlSW5m",
            "bxgBIAEoCzIXLnZzeWFza2F3YS5WYXJpYWJsZUluZm8SLwoNdmFyaWFibGVW",
            "YWx1ZRgCIAEoCzIYLnZzeWFza2F3YS5WYXJpYWJsZVZhbHVlEg8KB3N1Y2Nl",
            "c3MYAyABKAgiVQoTVmFyaWFibGVXcml0ZVJlc3VsdBItCgx2YXJpYWJsZUlu",
            "Zm8YASABKAsyFy52c3lhc2thd2EuVmFyaWFibGVJbmZvEg8KB3N1Y2Nlc3MY",
            "AiABKAgiZAoVQ29udHJvbGxlclJvYm90Q29uZmlnEgwKBG5hbWUYASABKAkS",
            "FQoNY29udG9sbGVyVHlwZRgCIAEoCRImCgZjb25maWcYAyABKAsyFi52c3lh",
            "c2thd2EuUm9ib3RDb25maWciEwoRUmVhZENvbmZpZ1JlcXVlc3QiXgoSUmVh",
            "ZENvbmZpZ1Jlc3BvbnNlEg8KB3N1Y2Nlc3MYASABKAgSNwoNcm9ib3RzQ29u",
            "ZmlncxgCIAMoCzIgLnZzeWFza2F3YS5Db250cm9sbGVyUm9ib3RDb25maWci",
            "mgEKC1JvYm90Q29uZmlnEjEKCW1vdmVtZW50cxgBIAMoCzIeLnZzeWFza2F3",
            "YS5Sb2JvdE1vdmVtZW50Q29uZmlnEjEKCXZhcmlhYmxlcxgCIAMoCzIeLnZz",
            "eWFza2F3YS5Sb2JvdFZhcmlhYmxlQ29uZmlnEiUKA2lvcxgDIAMoCzIYLnZz",
            "eWFza2F3YS5Sb2JvdElPQ29uZmlnIicKE1JvYm90TW92ZW1lbnRDb25maWcS",
            "EAoIYXhpc05hbWUYASABKAkiPwoTUm9ib3RWYXJpYWJsZUNvbmZpZxIMCgR0",
            "eXBlGAEgASgJEgsKA2tleRgCIAEoCRINCgVjb3VudBgDIAEoBSJgCg1Sb2Jv",
            "dElPQ29uZmlnEgwKBG5hbWUYASABKAkSDAoEdHlwZRgCIAEoCRINCgVjb3Vu",
            "dBgDIAEoBRISCgpzdGFydEluZGV4GAQgASgFEhAKCHJlYWRvbmx5GAUgASgI",
            "IiUKEkhlYWx0aENoZWNrUmVxdWVzdBIPCgdzZXJ2aWNlGAEgASgJIqQBChNI",
            "ZWFsdGhDaGVja1Jlc3BvbnNlEjwKBnN0YXR1cxgBIAEoDjIsLnZzeWFza2F3",
            "YS5IZWFsdGhDaGVja1Jlc3BvbnNlLlNlcnZpbmdTdGF0dXMiTwoNU2Vydmlu",
            "Z1N0YXR1cxILCgdVTktOT1dOEAASCwoHU0VSVklORxABEg8KC05PVF9TRVJW",
            "SU5HEAISEwoPU0VSVklDRV9VTktOT1dOEAMqMwoNVmFyaWFibGVHcm91cBIM",
            "CghNb3ZlbWVudBAAEgYKAklPEAESDAoIVmFyaWFibGUQAjLQAgoOWWFza2F3",
            "YVNlcnZpY2USUgoNUmVhZFZhcmlhYmxlcxIfLnZzeWFza2F3YS5SZWFkVmFy",
            "aWFibGVzUmVxdWVzdBogLnZzeWFza2F3YS5SZWFkVmFyaWFibGVzUmVzcG9u",
            "c2USVQoOV3JpdGVWYXJpYWJsZXMSIC52c3lhc2thd2EuV3JpdGVWYXJpYWJs",
            "ZXNSZXF1ZXN0GiEudnN5YXNrYXdhLldyaXRlVmFyaWFibGVzUmVzcG9uc2US",
            "SQoKUmVhZENvbmZpZxIcLnZzeWFza2F3YS5SZWFkQ29uZmlnUmVxdWVzdBod",
            "LnZzeWFza2F3YS5SZWFkQ29uZmlnUmVzcG9uc2USSAoFV2F0Y2gSHS52c3lh",
            "c2thd2EuSGVhbHRoQ2hlY2tSZXF1ZXN0Gh4udnN5YXNrYXdhLkhlYWx0aENo",
            "ZWNrUmVzcG9uc2UwAUI5qgI2VmlzdWFsQ29tcG9uZW50cy5Db25uZWN0aXZp",
            "dHkuWWFza2F3YVJvYm90cy5TaGFyZWQuUlBDYgZwcm90bzM="));
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableGroup), }, new pbr::GeneratedClrTypeInfo[] {
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableInfo), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableInfo.Parser, new[]{ "VariableGroup", "VariableName", "RobotName", "ControllerName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesRequest.Parser, new[]{ "Variables" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableValue), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableValue.Parser, new[]{ "StringValue", "IntValue", "DoubleValue", "BoolValue" }, new[]{ "Kind" }, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableChange), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableChange.Parser, new[]{ "VariableInfo", "Value" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadVariablesResponse.Parser, new[]{ "Results" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesRequest.Parser, new[]{ "VariablesToWrite" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.WriteVariablesResponse.Parser, new[]{ "Results" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableReadResult), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableReadResult.Parser, new[]{ "VariableInfo", "VariableValue", "Success" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableWriteResult), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.VariableWriteResult.Parser, new[]{ "VariableInfo", "Success" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ControllerRobotConfig), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ControllerRobotConfig.Parser, new[]{ "Name", "ContollerType", "Config" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigRequest.Parser, null, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.ReadConfigResponse.Parser, new[]{ "Success", "RobotsConfigs" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotConfig), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotConfig.Parser, new[]{ "Movements", "Variables", "Ios" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotMovementConfig), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotMovementConfig.Parser, new[]{ "AxisName" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotVariableConfig), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotVariableConfig.Parser, new[]{ "Type", "Key", "Count" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotIOConfig), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.RobotIOConfig.Parser, new[]{ "Name", "Type", "Count", "StartIndex", "Readonly" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckRequest.Parser, new[]{ "Service" }, null, null, null),
            new pbr::GeneratedClrTypeInfo(typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse), global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse.Parser, new[]{ "Status" }, null, new[]{ typeof(global::TelveVo.Connectivity.YaskawaRobots.Shared.RPC.HealthCheckResponse.Types.ServingStatus) }, null)
          }));
    }
    #endregion

  }
}

#endregion Designer generated code
