/*
 * Routes interface-level requests from managed code to native entry points: typed info queries,
 * feature get/set, register and raw port access, command execution, event attachment and cache
 * invalidation. Info queries have two paths. One goes through the grabber's own box with the
 * command cast to Int32. The other goes straight to GenTL with a caller-given port handle cast to
 * IF_HANDLE. Callers pick a typed implementation through GetInfoOnModule<T> or
 * GetFeatureOnModule<T>, which hand back one shared stateless singleton viewed as the requested
 * interface. Every native result arrives through an out parameter. Strings and vectors come back
 * in ScopedBoxRef boxes, and they are converted before the using block releases them.
 */
using System;
using System.Runtime.CompilerServices;
using Euresys.EGrabber.Internal;
namespace Euresys.EGrabber {
  /// <summary>
  /// Interface-level specialisation of Module: each override below supplies the matching native
  /// call, and the type adds no fields of its own.
  /// </summary>
  public sealed class InterfaceModule : Module<INTERFACE_INFO_CMD> {
    #region Constructor
    /// <summary>
    /// Adds no state of its own; grabber and the optional portHandle, which defaults to null, go
    /// straight to the base constructor.
    /// </summary>
    internal InterfaceModule( EGrabber grabber, IF_HANDLE portHandle = null ) : base( grabber, portHandle ) {
    }
    #endregion
    #region Name
    /// <summary>
    /// Fixed label for this module level; it does not depend on grabber or handle.
    /// </summary>
    internal override String Name {
      get { return "Interface"; }
    }
    #endregion
    #region GetInfo
    /// <summary>
    /// The `as` cast yields null rather than throwing when T is not among the types GetInfoClass
    /// implements, for example decimal, so callers must handle a null result.
    /// </summary>
    internal override Module<INTERFACE_INFO_CMD>.IGetInfo<T> GetInfoOnModule<T>() {
      return GetInfoClass.Instance as Module<INTERFACE_INFO_CMD>.IGetInfo<T>;
    }
    /// <summary>
    /// Stateless table of typed getters, one explicit interface implementation per result type.
    /// Each type has two overloads: the one without a port handle asks the grabber (command cast to
    /// Int32), the one with a handle asks GenTL directly for that interface handle.
    /// </summary>
    class GetInfoClass :
          Module<INTERFACE_INFO_CMD>.IGetInfo<string>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<short>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<SByte>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<Byte>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<UInt16>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<UInt32>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<UInt64>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<float>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<Int32>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<Int64>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<bool>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<double>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<IntPtr>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<byte[]>
        , Module<INTERFACE_INFO_CMD>.IGetInfo<InfoCommandInfo> {
      string Module<INTERFACE_INFO_CMD>.IGetInfo<string>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        // The native std_string lives in a scoped box; AsString runs inside the using block so the
        // box is still alive when its text is read.
        using( var n = new ScopedBoxRef<std_string>( ) ) {
          NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_string__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out n.Box );
          return n.Box.AsString( );
        }
      }
      string Module<INTERFACE_INFO_CMD>.IGetInfo<string>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        using( var n = new ScopedBoxRef<std_string>( ) ) {
          // GenTL path: the PORT_HANDLE is cast to IF_HANDLE and the command stays an enum instead
          // of being cast to Int32 as on the grabber path.
          NativeMethods.Eur_EGenTL_ifGetInfo__as__std_string__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out n.Box );
          return n.Box.AsString( );
        }
      }

      /// <summary>
      /// Scalar pattern used by every numeric overload: an unassigned local is passed as out, the
      /// native call fills it and it is returned unchanged, with no range checks or conversion on
      /// the managed side.
      /// </summary>
      float Module<INTERFACE_INFO_CMD>.IGetInfo<float>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        float result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__float__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      float Module<INTERFACE_INFO_CMD>.IGetInfo<float>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        float result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__float__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      UInt64 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt64>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        UInt64 result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint64_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      UInt64 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt64>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        UInt64 result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__uint64_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      UInt32 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt32>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        UInt32 result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint32_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      UInt32 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt32>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        UInt32 result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__uint32_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      UInt16 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt16>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        UInt16 result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint16_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      UInt16 Module<INTERFACE_INFO_CMD>.IGetInfo<UInt16>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        UInt16 result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__uint16_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      /// <summary>
      /// Byte maps to the native uint8_t variant; the SByte and short overloads below use int8_t
      /// and int16_t in the same way.
      /// </summary>
      Byte Module<INTERFACE_INFO_CMD>.IGetInfo<Byte>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        Byte result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__uint8_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      Byte Module<INTERFACE_INFO_CMD>.IGetInfo<Byte>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        Byte result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__uint8_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }
      
      SByte Module<INTERFACE_INFO_CMD>.IGetInfo<SByte>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        SByte result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int8_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      SByte Module<INTERFACE_INFO_CMD>.IGetInfo<SByte>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        SByte result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__int8_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      short Module<INTERFACE_INFO_CMD>.IGetInfo<short>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        short result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int16_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      short Module<INTERFACE_INFO_CMD>.IGetInfo<short>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        short result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__int16_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      Int32 Module<INTERFACE_INFO_CMD>.IGetInfo<Int32>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        Int32 result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int32_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      Int32 Module<INTERFACE_INFO_CMD>.IGetInfo<Int32>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        Int32 result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__int32_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      Int64 Module<INTERFACE_INFO_CMD>.IGetInfo<Int64>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        Int64 result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__int64_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      Int64 Module<INTERFACE_INFO_CMD>.IGetInfo<Int64>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        Int64 result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__int64_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      /// <summary>
      /// Managed bool is read through the native bool8_t variant; any conversion between the two
      /// happens in the marshalling, not in this method.
      /// </summary>
      bool Module<INTERFACE_INFO_CMD>.IGetInfo<bool>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        bool result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__bool8_t__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      bool Module<INTERFACE_INFO_CMD>.IGetInfo<bool>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        bool result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__bool8_t__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      double Module<INTERFACE_INFO_CMD>.IGetInfo<double>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        double result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__double__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      double Module<INTERFACE_INFO_CMD>.IGetInfo<double>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        double result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__double__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      /// <summary>
      /// The pointer value is returned as a raw IntPtr; nothing here reads, copies or frees the
      /// memory it points to.
      /// </summary>
      IntPtr Module<INTERFACE_INFO_CMD>.IGetInfo<IntPtr>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        IntPtr result;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__void_ptr__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out result );
        return result;
      }
      IntPtr Module<INTERFACE_INFO_CMD>.IGetInfo<IntPtr>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        IntPtr result;
        NativeMethods.Eur_EGenTL_ifGetInfo__as__void_ptr__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out result );
        return result;
      }

      byte[] Module<INTERFACE_INFO_CMD>.IGetInfo<byte[]>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        // Byte data arrives as a native char vector, then a second call extracts its start address
        // and length so the bytes can be copied out while the box is still in scope.
        using( var vec = new ScopedBoxRef<std_vector_char>( ) ) {
          NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__std_vector_char__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out vec.Box );
          CString srcAddr = null;
          SizeT srcSize = SizeT.Zero;
          // srcAddr and srcSize start as null and zero and are filled by reference; if the address
          // stays null the null-conditional returns null, not an empty array, while an address
          // with size 4 yields a 4-byte array.
          NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p( vec, ref srcAddr, ref srcSize );
          return srcAddr?.ToBytes( srcSize );
        }
      }
      byte[] Module<INTERFACE_INFO_CMD>.IGetInfo<byte[]>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        using( var vec = new ScopedBoxRef<std_vector_char>( ) ) {
          // Same two-step extraction as the grabber path, but the vector comes from GenTL for the
          // given interface handle.
          NativeMethods.Eur_EGenTL_ifGetInfo__as__std_vector_char__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out vec.Box );
          CString srcAddr = null;
          SizeT srcSize = SizeT.Zero;
          NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p( vec, ref srcAddr, ref srcSize );
          return srcAddr?.ToBytes( srcSize );
        }
      }

      InfoCommandInfo Module<INTERFACE_INFO_CMD>.IGetInfo<InfoCommandInfo>.GetInfo( EGrabber grabber, PORT_HANDLE portHandle, INTERFACE_INFO_CMD cmd ) {
        using( var nativeInfoCommandInfoBoxRef = new ScopedBoxRef<Eur_InfoCommandInfo>( ) ) {
          // The native info-command record is read into a scoped box; the returned InfoCommandInfo
          // is built from that box inside the using, before it is released.
          NativeMethods.Eur_EGenTL_ifGetInfo__as__InfoCommandInfo__from__IF_HANDLE__INTERFACE_INFO_CMD( grabber.GenTL.Box, (IF_HANDLE)portHandle, cmd, out nativeInfoCommandInfoBoxRef.Box );
          return new InfoCommandInfo( nativeInfoCommandInfoBoxRef );
        }
      }
      InfoCommandInfo Module<INTERFACE_INFO_CMD>.IGetInfo<InfoCommandInfo>.GetInfo( EGrabber grabber, INTERFACE_INFO_CMD cmd ) {
        using( var nativeInfoCommandInfoBoxRef = new ScopedBoxRef<Eur_InfoCommandInfo>( ) ) {
          // Grabber-path counterpart of the overload above; overload order inside the class has no
          // effect because each is bound by its interface signature.
          NativeMethods.Eur_EGrabber_CallbackOnDemand_getInfo__as__InfoCommandInfo__on__InterfaceModule__from__int32_t( grabber.Box, (Int32)(cmd), out nativeInfoCommandInfoBoxRef.Box );
          return new InfoCommandInfo( nativeInfoCommandInfoBoxRef );
        }
      }
      /// <summary>
      /// One shared instance serves every InterfaceModule, which works because GetInfoClass holds
      /// no fields.
      /// </summary>
      internal static readonly GetInfoClass Instance = new GetInfoClass( );
    }
    /// <summary>
    /// Reads size bytes at the given port address into pData; the 64-bit size is narrowed to the
    /// native size type through SizeT.FromUlong, and pData is forwarded as is, so the buffer behind
    /// it must hold size bytes.
    /// </summary>
    internal override void GcReadPortOnModule(
        EGrabber grabber,
        UInt64 address,
        IntPtr pData,
        UInt64 size ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortData__on__InterfaceModule__from__uint64_t__void_p__size_t(
          grabber.Box,
          address,
          pData,
          SizeT.FromUlong( size ) );
    }
    /// <summary>
    /// Mirror of the read: size bytes starting at pData are handed to the native write for that
    /// address, with the same size conversion.
    /// </summary>
    internal override void GcWritePortOnModule(
        EGrabber grabber,
        UInt64 address,
        IntPtr pData,
        UInt64 size ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_gcWritePortData__on__InterfaceModule__from__uint64_t__void_p__size_t(
          grabber.Box,
          address,
          pData,
          SizeT.FromUlong( size ) );
    }
    /// <summary>
    /// Unlike the getters above, the string box is not wrapped in a using here; it is passed
    /// straight out to the caller through str.
    /// </summary>
    internal override void GcReadPortStringOnModule(
        EGrabber grabber,
        UInt64 address,
        UInt64 size,
        out BoxRef<std_string> str ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_gcReadPortString__on__InterfaceModule__from__uint64_t__size_t(
          grabber.Box,
          address,
          SizeT.FromUlong( size ),
          out str );
    }
    #endregion
    #region ModuleFeature
    /// <summary>
    /// Same `as` dispatch as GetInfoOnModule: only Int64, Double, string and string[] are
    /// implemented, so any other T yields null.
    /// </summary>
    internal override Port.IModuleFeature<T> GetFeatureOnModule<T>() {
      return ModuleFeatureClass.Instance as Port.IModuleFeature<T>;
    }
    /// <summary>
    /// Stateless feature accessor; named features are read and written through the grabber's
    /// interface-module calls, never through a port handle.
    /// </summary>
    class ModuleFeatureClass
          : Port.IModuleFeature<Int64>
          , Port.IModuleFeature<Double>
          , Port.IModuleFeature<string>
          , Port.IModuleFeature<string[]> {
      /// <summary>
      /// The managed value is wrapped in an AllocCString for the duration of the native call and
      /// disposed once it returns.
      /// </summary>
      public void Set( EGrabber grabber, CString feature, string value ) {
        using( var str = new AllocCString( value ) ) {
          NativeMethods.Eur_EGrabber_CallbackOnDemand_setString__on__InterfaceModule__from__const_char_p__const_char_p(
              grabber.Box,
              feature,
              str );
        }
      }
      /// <summary>
      /// These public Set methods implicitly satisfy the Double, Int64 and string interfaces, while
      /// the string[] setter is implemented explicitly below.
      /// </summary>
      public void Set( EGrabber grabber, CString feature, Double value ) {
        NativeMethods.Eur_EGrabber_CallbackOnDemand_setFloat__on__InterfaceModule__from__const_char_p__double(
            grabber.Box,
            feature,
            value );
      }
      public void Set( EGrabber grabber, CString feature, Int64 value ) {
        NativeMethods.Eur_EGrabber_CallbackOnDemand_setInteger__on__InterfaceModule__from__const_char_p__int64_t(
            grabber.Box,
            feature,
            value );
      }

      /// <summary>
      /// String lists can be read through Get but not written; any write attempt throws
      /// NotSupportedException before reaching native code.
      /// </summary>
      void Port.IModuleFeature<string[]>.Set( EGrabber grabber, CString feature, string[] value ) {
        throw new NotSupportedException( );
      }

      /// <summary>
      /// Reads the feature as a floating-point value through an out parameter, with no managed-side
      /// conversion.
      /// </summary>
      double Port.IModuleFeature<double>.Get( EGrabber grabber, CString feature ) {
        double value;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getFloat__on__InterfaceModule__from__const_char_p(
            grabber.Box,
            feature,
            out value );
        return value;
      }
      /// <summary>
      /// The text is converted with AsString while the scoped box is still alive, then the box is
      /// released on leaving the using.
      /// </summary>
      string Port.IModuleFeature<string>.Get( EGrabber grabber, CString feature ) {
        using( var str = new ScopedBoxRef<std_string>( ) ) {
          NativeMethods.Eur_EGrabber_CallbackOnDemand_getString__on__InterfaceModule__from__const_char_p(
            grabber.Box,
            feature,
            out str.Box );
          return str.Box.AsString( );
        }
      }
      /// <summary>
      /// Integer features come back as a 64-bit value through an out parameter and are returned
      /// unchanged.
      /// </summary>
      long Port.IModuleFeature<long>.Get( EGrabber grabber, CString feature ) {
        Int64 value;
        NativeMethods.Eur_EGrabber_CallbackOnDemand_getInteger__on__InterfaceModule__from__const_char_p(
            grabber.Box,
            feature,
            out value );
        return value;
      }
      /// <summary>
      /// The native list of strings is converted to a managed array inside the using, before the
      /// vector box is released.
      /// </summary>
      string[] Port.IModuleFeature<string[]>.Get( EGrabber grabber, CString feature ) {
        using( var vec = new ScopedBoxRef<std_vector_std_string>( ) ) {
          NativeMethods.Eur_EGrabber_CallbackOnDemand_getStringList__on__InterfaceModule__from__const_char_p(
              grabber.Box,
              feature,
              out vec.Box );
          return vec.Box.AsStringArray( );
        }
      }
      /// <summary>
      /// Shared singleton used by GetFeatureOnModule; it holds no state between calls.
      /// </summary>
      internal static readonly ModuleFeatureClass Instance = new ModuleFeatureClass( );
    }
    #endregion
    #region Register
    /// <summary>
    /// Writes size bytes from the memory at value into the named register feature; the size is
    /// narrowed with SizeT.FromUlong.
    /// </summary>
    internal override void SetFeatureRegisterOnModule(
        EGrabber grabber,
        CString feature,
        IntPtr value,
        UInt64 size ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_setRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(
          grabber.Box,
          feature,
          value,
          SizeT.FromUlong( size ) );
    }
    /// <summary>
    /// Counterpart of the register write: the native call fills the buffer at value, which must
    /// hold size bytes.
    /// </summary>
    internal override void GetFeatureRegisterOnModule(
        EGrabber grabber,
        CString feature,
        IntPtr value,
        UInt64 size ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_getRegister__on__InterfaceModule__from__const_char_p__void_p__size_t(
          grabber.Box,
          feature,
          value,
          SizeT.FromUlong( size ) );
    }
    /// <summary>
    /// Runs the named command feature; nothing is returned, so any outcome must be observed through
    /// other features.
    /// </summary>
    internal override void ExecuteOnModule(
        EGrabber grabber,
        CString command ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_execute__on__InterfaceModule__from__const_char_p(
          grabber.Box,
          command );
    }
    #endregion
    #region Convenience
    /// <summary>
    /// Forwards the event id together with the user data pointer and its size; the size goes
    /// through the same SizeT conversion as the port calls.
    /// </summary>
    internal override void AttachEventOnModule(
        EGrabber grabber,
        UInt64 eventId,
        IntPtr userDataPtr,
        UInt64 size ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_attachEvent__on__InterfaceModule__from__uint64_t__void_p__size_t(
          grabber.Box,
          eventId, userDataPtr,
          SizeT.FromUlong( size ) );
    }

    /// <summary>
    /// Passes only the feature name to the native invalidate call; no value is read or returned
    /// here.
    /// </summary>
    internal override void InvalidateOnModule(
        EGrabber grabber,
        CString feature ) {
      NativeMethods.Eur_EGrabber_CallbackOnDemand_invalidate__on__InterfaceModule__from__const_char_p(
          grabber.Box,
          feature );
    }
    #endregion
  }
}
