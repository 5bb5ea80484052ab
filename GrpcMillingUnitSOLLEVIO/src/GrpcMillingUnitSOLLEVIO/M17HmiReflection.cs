#pragma warning disable 1591, 0612, 3021
#region Designer generated code

using pb = global::Google.Protobuf;
using pbc = global::Google.Protobuf.Collections;
using pbr = global::Google.Protobuf.Reflection;
using scg = global::System.Collections.Generic;
namespace GrpcMillingUnitSOLLEVIO {

  /// <summary>Holder for reflection information generated from sollevio_hmi.proto</summary>
  public static partial class M17HmiReflection {
    #region Descriptor
    /// <summary>File descriptor for sollevio_hmi.proto</summary>
    public static pbr::FileDescriptor Descriptor {
      // Reading this property runs the static constructor first if it has not run yet, so callers
      // never see an unset field. If construction throws, for example because the embedded bytes
      // do not parse, every later access to the class fails with a TypeInitializationException
      // rather than returning null.
      get { return descriptor; }
    }
    /// <summary>
    /// Written only by the static constructor and exposed read-only, so one descriptor instance is
    /// shared by all readers for the life of the process.
    /// </summary>
    private static pbr::FileDescriptor descriptor;

    /// <summary>
    /// The runtime runs this constructor at most once, under its own lock, before the first access
    /// to any static member. Concurrent first reads of Descriptor therefore cannot observe a
    /// half-built descriptor or build it twice.
    /// </summary>
    static M17HmiReflection() {
      // The base64 text is the serialized file descriptor for sollevio_hmi.proto. It is decoded once,
      // when the class is first touched, and must stay byte-for-byte in step with the enum types
      // named below, so regenerate it from the proto rather than editing it by hand.
      byte[] descriptorData = global::System.Convert.FromBase64String(
          string.Concat(
            "Cg1tMTdfaG1pLnByb3RvEhJHcnBjTWlsbGluZ1VuaXRNMTcqggQKClN0ZXBH",
            "cm91cHMSCwoHU0dfTk9ORRAAEg4KClNHX0lXX0hPTUUQARIZChVTR19JV19S",
            "T1VUSU5FX0FDVElPTlMQAhIVChFTR19JV19VTklUX1NUQVRVUxADEhIKDlNH",
            "X0lXX1NFVFRJTkdTEAQSFwoTU0dfSVdfSU5GT19BTkRfSEVMUBAFEg8KC1NH",
            "X0lXX1VUSUxTEAYSFQoRU0dfUFdfUFJFX1BST0NFU1MQFBIRCg1TR19QV19Q",
            "Uk9DRVNTEBUSFgoSU0dfUFdfUE9TVF9QUk9DRVNTEBYSDgoKU0dfU1dfSE9N",
            "RRAoEhEKDVNHX1NXX1NQSU5ETEUQKRIRCg1TR19TV19TVEVQUEVSECoSEQoN",
            "U0dfU1dfU0VOU09SUxArEhYKElNHX1NXX0lMTFVNSU5BVElPThAsEhUKEVNH",
            "X1NXX0NBTElCUkFUSU9OEC0SFwoTU0dfU1dfQ09ORklHVVJBVElPThAuEhgK",
            "FFNHX1NXX0hNSV9JTlRFUkZBQ0VTEC8SFAoQU0dfU1dfSU5URVJGQUNFUxAw",
            "EhkKFVNHX1NXX0NPTlRJTlVPVVNfTE9BRBAxEhQKEFNHX1NXX0ZJUlNUX1RJ",
            "TUUQMhINCglTR19TV19FTVYQMxIVChFTR19TV19NQUlOVEVOQU5DRRA0Eg0K",
            "CVNHX0VXX0FMTBBGKnIKCUluZm9TdGVwcxILCgdJU19OT05FEAASCwoHSVNf",
            "SE9NRRABEhIKDklTX1RPT0xfQ0hBTkdFEAISEwoPSVNfQkxPQ0tfQ0hBTkdF",
            "EAMSEQoNSVNfRklSU1RfVElNRRAEEg8KC0lTX05FV19UQU5LEAUqLQoPVW5p",
            "dFN0YXR1c1N0ZXBzEgwKCFVTU19OT05FEAASDAoIVVNTX0hPTUUQASpMCgxT",
            "ZXJ2aWNlU3RlcHMSCwoHU1NfTk9ORRAAEgsKB1NTX0hPTUUQARIPCgtTU19U",
            "VVJOX09GRhACEhEKDVNTX1dSSVRFX0xPR1MQAypsChJNb2RhbFNjcmVlbkJ1",
            "dHRvbnMSDAoITUhCX05PTkUQABINCglNSEJfQUJPUlQQARINCglNSEJfUkVU",
            "UlkQAhIMCghNSEJfT0tBWRADEg4KCk1IQl9JR05PUkUQBBIMCghNSEJfSEVM",
            "UBAFKpcGChFTZXJ2aWNlUGFnZVN0YXR1cxIMCghTUFNfTk9ORRAAEgoKBlNQ",
            "U19PSxABEg0KCVNQU19FUlJPUhACEg8KC1NQU19BQk9SVEVEEAMSGQoVU1BT",
            "X0VSUk9SX1JFQURJTkdfWE1MEAQSHgoaU1BTX0VSUk9SX1dSSVRFX1BST1RF",
            "Q1RJTkcQBRIcChhTUFNfRVJST1JfV1JJVElOR19DT05GSUcQBhIXChNTUFNf",
            "V1JJVEVfQ09ORklHX09LEAcSDwoLU1BTX1JFQURfT0sQCBIPCgtTUFNfV1JJ",
            "VElORxAJEg8KC1NQU19SRUFESU5HEAoSFgoSU1BTX0RBVEFCQVNFX0VSUk9S",
            "EAsSGAoUU1BTX01JU1NJTkdfSEFSRFdBUkUQDBIYChRTUFNfV0FURVJfUFVN",
            "UF9FUlJPUhANEhYKElNQU19BSVJfUFVNUF9FUlJPUhAOEhoKFlNQU19TVUNU",
            "SU9OX1VOSVRfRVJST1IQDxIRCg1TUFNfRkFOX0VSUk9SEBASEwoPU1BTX0RP",
            "T1JfT1BFTkVEEBESGQoVU1BTX1NURVBQRVJfUklHSFRfTElOEBISGQoVU1BT",
            "X1NURVBQRVJfUklHSFRfUk9UEBMSGAoUU1BTX1NURVBQRVJfTEVGVF9MSU4Q",
            "FBIYChRTUFNfU1RFUFBFUl9MRUZUX1JPVBAVEhkKFVNQU19TVEVQUEVSX0JM",
            "T0NLX0xJThAWEhkKFVNQU19TVEVQUEVSX0JMT0NLX1JPVBAXEhYKElNQU19G",
            "SUxFX05PVF9GT1VORBAYEg4KClNQU19GQUlMRUQQGRIVChFTUFNfUFJFU1NV",
            "UkVfRFJPUBAaEhQKEFNQU19ISUdIX0NVUlJFTlQQGxITCg9TUFNfTE9XX0NV",
            "UlJFTlQQHBIRCg1TUFNfTE9XX1NQRUVEEB0SEgoOU1BTX0hJR0hfU1BFRUQQ",
            "HhITCg9TUFNfV1JPTkdfVkFMVUUQHxIXChNTUFNfVU5FWFBFQ1RFRF9TVE9Q",
            "ECASHAoYU1BTX1BPU0lUSU9OX05PVF9SRUFDSEVEECEq2gcKBkVycm9ycxIK",
            "CgZFX05PTkUQABILCgdFX0NBTElCEAESEQoNRV9IT01FX09GRlNFVBACEhIK",
            "DkVfU1RBUlRfU0VSSUFMEAMSFwoTRV9TVEFSVF9NT1RJT05CT0FSRBAEEhUK",
            "EUVfU1RBUlRfSE1JX1VEQVRFEAUSFAoQRV9TVEFSVF9WRVJTSU9OUxAGEhgK",
            "FEVfU1RBUlRfQU5BTE9HX0lOUFVUEAcSFQoRRV9TVEFSVF9IT01FX1NURVAQ",
            "CBIXChNFX1NUQVJUX1VOU1BFQ0lGSUVEEAkSEgoORV9UT1VDSF9GQUlMRUQQ",
            "ChITCg9FX1RPVUNIX1VOS05PV04QCxIXChNFX1RPVUNIX1dST05HX0JMT0NL",
            "EAwSFwoTRV9UT1VDSF9XUk9OR19UT09MUxANEhEKDUVfQkxPQ0tfV1JPTkcQ",
            "DhIXChNFX0JMT0NLX0JMT1dfRkFDVE9SEA8SGgoWRV9JTlNUUlVNRU5UX09O",
            "TFlfT05DRRAQEhUKEUVfSU5TVFJVTUVOVF9UWVBFEBESGAoURV9JTlNUUlVN",
            "RU5UX0ZJVE5FU1MQEhISCg5FX1BST0NFU1NfVVNFUhATEhEKDUVfUFJPQ0VT",
            "U19DQU0QFBITCg9FX1BST0NFU1NfV0FURVIQFRIRCg1FX1BST0NFU1NfQUlS",
            "EBYSFQoRRV9QUk9DRVNTX1NVQ1RJT04QFxIRCg1FX1BST0NFU1NfRkFOEBgS",
            "GAoURV9QUk9DRVNTX0lOU1RSVU1FTlQQGRIWChJFX1BST0NFU1NfUE9TSVRJ",
            "T04QGhIVChFFX1BST0NFU1NfQkxPQ0tfWRAbEhUKEUVfUFJPQ0VTU19CTE9D",
            "S19CEBwSFAoQRV9QUk9DRVNTX0xFRlRfWhAdEhQKEEVfUFJPQ0VTU19MRUZU",
            "X0EQHhIVChFFX1BST0NFU1NfUklHSFRfWhAfEhUKEUVfUFJPQ0VTU19SSUdI",
            "VF9BECASGAoURV9QUk9DRVNTX0ZPUkNFX0xFRlQQIRIZChVFX1BST0NFU1Nf",
            "Rk9SQ0VfUklHSFQQIhIaChZFX1BST0NFU1NfQ1VSUkVOVF9MRUZUECMSGwoX",
            "RV9QUk9DRVNTX0NVUlJFTlRfUklHSFQQJBIYChRFX1BST0NFU1NfU1BFRURf",
            "TEVGVBAlEhkKFUVfUFJPQ0VTU19TUEVFRF9SSUdIVBAmEhoKFkVfUFJPQ0VT",
            "U19JTlZBTElEX0RBVEEQJxIVChFFX1BST0NFU1NfVU5LTk9XThAoEhEKDUVf",
            "QURKVVNUX0xPQ0sQKRIQCgxFX1dSSVRFX0xPR1MQKmIGcHJvdG8z"));
      // The empty FileDescriptor array means the proto imports no other files, so nothing else has
      // to be loaded first. The GeneratedClrTypeInfo pairs the descriptor's enums with the CLR
      // enum types by position, so this list must follow the order in which the proto declares its
      // enums. If a type were moved or left out, reflection would tie an enum descriptor to the
      // wrong CLR type, or fail while building. The null in the last argument means no generated
      // message classes are attached, so this descriptor serves enum reflection only.
      descriptor = pbr::FileDescriptor.FromGeneratedCode(descriptorData,
          new pbr::FileDescriptor[] { },
          new pbr::GeneratedClrTypeInfo(new[] {typeof(global::GrpcMillingUnitSOLLEVIO.StepGroups), typeof(global::GrpcMillingUnitSOLLEVIO.InfoSteps), typeof(global::GrpcMillingUnitSOLLEVIO.UnitStatusSteps), typeof(global::GrpcMillingUnitSOLLEVIO.ServiceSteps), typeof(global::GrpcMillingUnitSOLLEVIO.ModalScreenButtons), typeof(global::GrpcMillingUnitSOLLEVIO.ServicePageStatus), typeof(global::GrpcMillingUnitSOLLEVIO.Errors), }, null));
    }
    #endregion

  }
}

#endregion Designer generated code
