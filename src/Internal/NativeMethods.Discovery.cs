/*
 * Wraps native calls for the EGenTL, discovery, image-helper and on-demand-callback grabber
 * objects, with each public static method forwarding to one p_-prefixed member of the same partial
 * class. Each method begins thread affinity, passes its arguments unchanged to that member, hands
 * the member's status result to EGrabberLibrary.CheckStatus, and ends thread affinity in a finally
 * block. Every wrapper returns void, so results reach callers only through out and ref parameters.
 * Objects travel as BoxRef handles. Discovery objects are created from an EGenTL box, and grabbers
 * are created from an EGenTL box, an EGrabberInfo box or an EGrabberCameraInfo box.
 */
using System;
using System.Runtime.CompilerServices;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// The context struct goes by reference, so whatever the p_ call writes into the
        /// GENAPI_UI_SCRIPT_CONTEXT is visible in the caller's variable after return. The port
        /// handle and the script are forwarded as given.
        /// </summary>
        public static void Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p__GENAPI_UI_SCRIPT_CONTEXT_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString script, ref  GENAPI_UI_SCRIPT_CONTEXT context)
        {
            // BeginThreadAffinity tells the runtime host that the code that follows depends on
            // staying on the current operating-system thread. It has to be balanced by
            // EndThreadAffinity, which is why the native call sits inside try.
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // The status from the p_ call is not returned to the caller.
                // EGrabberLibrary.CheckStatus receives it directly, so any reaction to a failing
                // status happens inside that call.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p__GENAPI_UI_SCRIPT_CONTEXT_p(egentlBox, h, script, ref context));
            }
            finally
            {
                // A finally block runs on both normal return and exception, so a failure in the p_
                // call or in CheckStatus cannot leave the affinity begun above unbalanced.
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This variant has no context argument, so no context struct comes back to the caller and
        /// only the status is checked.
        /// </summary>
        public static void Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, PORT_HANDLE h, CString script)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiRunScript__from__PORT_HANDLE__const_char_p(egentlBox, h, script));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes a boxed std_vector_PORT_HANDLE in place of a single PORT_HANDLE, so one call hands
        /// several ports to the p_ member. This method does nothing with the vector box beyond
        /// forwarding it.
        /// </summary>
        public static void Eur_EGenTL_genapiRunScript__from__std_vector_PORT_HANDLE__const_char_p__GENAPI_UI_SCRIPT_CONTEXT_p(BoxRef<Eur_EGenTL> egentlBox, BoxRef<std_vector_PORT_HANDLE> ref_handles, CString script, ref  GENAPI_UI_SCRIPT_CONTEXT context)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiRunScript__from__std_vector_PORT_HANDLE__const_char_p__GENAPI_UI_SCRIPT_CONTEXT_p(egentlBox, ref_handles, script, ref context));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Vector-of-ports form without a context. The argument order (EGenTL box, then handles,
        /// then script) matches the single-port script wrappers above.
        /// </summary>
        public static void Eur_EGenTL_genapiRunScript__from__std_vector_PORT_HANDLE__const_char_p(BoxRef<Eur_EGenTL> egentlBox, BoxRef<std_vector_PORT_HANDLE> ref_handles, CString script)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiRunScript__from__std_vector_PORT_HANDLE__const_char_p(egentlBox, ref_handles, script));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Names the script by a CString id rather than by a port handle. The id is forwarded
        /// untouched, so matching it to a script is left entirely to the p_ member.
        /// </summary>
        public static void Eur_EGenTL_genapiInterruptScript__from__const_char_p(BoxRef<Eur_EGenTL> egentlBox, CString scriptId)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_genapiInterruptScript__from__const_char_p(egentlBox, scriptId));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Sends a format name and an unsigned 32-bit ns value, and receives an unsigned 32-bit
        /// result through out returnValue, which the p_ call assigns.
        /// </summary>
        public static void Eur_EGenTL_imageGetPixelFormatValue__from__const_char_p__unsigned_int(BoxRef<Eur_EGenTL> egentlBox, CString format, uint ns, out  uint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // An exception from CheckStatus skips the caller's code that follows the call, so
                // returnValue is only consumed after a normal return.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGetPixelFormatValue__from__const_char_p__unsigned_int(egentlBox, format, ns, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Works in the opposite direction from the previous wrapper: a 64-bit ulong format value
        /// goes in and a boxed std_string comes out.
        /// </summary>
        public static void Eur_EGenTL_imageGetPixelFormat__from__uint64_t(BoxRef<Eur_EGenTL> egentlBox, ulong format, out  BoxRef<std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // The std_string box handed back through returnValue is the caller's to use after
                // this returns; this method keeps no reference to it.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGetPixelFormat__from__uint64_t(egentlBox, format, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes a format named by CString and yields a uint byte count. imageGetBitsPerPixel below
        /// has the same signature shape but a bit count, so the two results must not be mixed.
        /// </summary>
        public static void Eur_EGenTL_imageGetBytesPerPixel__from__const_char_p(BoxRef<Eur_EGenTL> egentlBox, CString format, out  uint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGetBytesPerPixel__from__const_char_p(egentlBox, format, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Bit-count counterpart of imageGetBytesPerPixel; the same CString format goes in and a
        /// uint comes out through returnValue.
        /// </summary>
        public static void Eur_EGenTL_imageGetBitsPerPixel__from__const_char_p(BoxRef<Eur_EGenTL> egentlBox, CString format, out  uint returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGetBitsPerPixel__from__const_char_p(egentlBox, format, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// All three structs go by reference, so the p_ call can write to ref_output and may also
        /// change ref_input or roi. Callers reading any of them afterwards see the post-call
        /// contents.
        /// </summary>
        public static void Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p__ImageConvertROI_p(BoxRef<Eur_EGenTL> egentlBox, ref  ImageConvertInputVersion1  ref_input, ref  ImageConvertOutputVersion1  ref_output, ref  ImageConvertROI roi)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // The ref keyword at this call site is required by C# to match the ref parameters
                // of the p_ member; without it the call does not compile.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p__ImageConvertROI_p(egentlBox, ref ref_input, ref ref_output, ref roi));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This form has no ImageConvertROI argument; input and output still go by reference.
        /// </summary>
        public static void Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p(BoxRef<Eur_EGenTL> egentlBox, ref  ImageConvertInputVersion1  ref_input, ref  ImageConvertOutputVersion1  ref_output)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageConvert__from__ImageConvertInput_p__ImageConvertOutput_p(egentlBox, ref ref_input, ref ref_output));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// index is a signed 64-bit long passed straight through. parameters goes by reference, as
        /// the p_ member's signature requires, together with the input struct and the file path.
        /// </summary>
        public static void Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t__ImageSaveToDiskParams_p(BoxRef<Eur_EGenTL> egentlBox, ref  ImageConvertInputVersion1  ref_input, CString filepath, long index, ref  ImageSaveToDiskParams parameters)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t__ImageSaveToDiskParams_p(egentlBox, ref ref_input, filepath, index, ref parameters));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same as the form above but without an ImageSaveToDiskParams argument; index is still
        /// forwarded as a long.
        /// </summary>
        public static void Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t(BoxRef<Eur_EGenTL> egentlBox, ref  ImageConvertInputVersion1  ref_input, CString filepath, long index)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p__int64_t(egentlBox, ref ref_input, filepath, index));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The shortest save form, with only the input struct and the file path; no index is
        /// passed.
        /// </summary>
        public static void Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p(BoxRef<Eur_EGenTL> egentlBox, ref  ImageConvertInputVersion1  ref_input, CString filepath)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageSaveToDisk__from__ImageConvertInput_p__const_char_p(egentlBox, ref ref_input, filepath));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// outSize is ref, not out, so C# requires the caller to give it a definite value before
        /// the call, and the p_ call may update it. The image comes back as a raw IntPtr in
        /// returnValue.
        /// </summary>
        public static void Eur_EGenTL_imageGet__from__ImageId__size_t_p(BoxRef<Eur_EGenTL> egentlBox, SizeT id, ref  SizeT outSize, out  IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // A failed status leaves the caller without a normal return, so outSize and
                // returnValue should only be trusted on the success path.
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGet__from__ImageId__size_t_p(egentlBox, id, ref outSize, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same lookup without the size argument, so the caller receives the IntPtr but no size
        /// from this wrapper.
        /// </summary>
        public static void Eur_EGenTL_imageGet__from__ImageId(BoxRef<Eur_EGenTL> egentlBox, SizeT id, out  IntPtr returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageGet__from__ImageId(egentlBox, id, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes the same SizeT id type as the two imageGet wrappers. Nothing besides the checked
        /// status comes back.
        /// </summary>
        public static void Eur_EGenTL_imageRelease__from__ImageId(BoxRef<Eur_EGenTL> egentlBox, SizeT id)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageRelease__from__ImageId(egentlBox, id));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Argument order is bufferSize then count, the reverse of reallocBuffers further down,
        /// which takes bufferCount first. Swapping them still compiles because both are SizeT, so
        /// callers must keep the order straight.
        /// </summary>
        public static void Eur_EGenTL_imagePrepareBuffers__from__size_t__size_t(BoxRef<Eur_EGenTL> egentlBox, SizeT bufferSize, SizeT count)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imagePrepareBuffers__from__size_t__size_t(egentlBox, bufferSize, count));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Needs only the EGenTL box; no size or count is passed.
        /// </summary>
        public static void Eur_EGenTL_imageTrimBuffers(BoxRef<Eur_EGenTL> egentlBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_imageTrimBuffers(egentlBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The bool answer arrives through out returnValue, following the same status-then-out
        /// pattern as the count wrappers.
        /// </summary>
        public static void Eur_EGenTL_isShared(BoxRef<Eur_EGenTL> egentlBox, out  bool returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_isShared(egentlBox, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Forwards an EVENT_HANDLE with the EGenTL box. The status still goes through CheckStatus,
        /// exactly as in the other wrappers of this class.
        /// </summary>
        public static void Eur_EGenTL_eventKillQuiet__from__EVENT_HANDLE(BoxRef<Eur_EGenTL> egentlBox, EVENT_HANDLE eh)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_eventKillQuiet__from__EVENT_HANDLE(egentlBox, eh));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Thread affinity begins and ends inside this call alone, so it is not held between
        /// lockUpdates and a later unlockUpdates. If both calls need to run on one thread, the
        /// caller has to arrange that.
        /// </summary>
        public static void Eur_EGenTL_lockUpdates(BoxRef<Eur_EGenTL> egentlBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_lockUpdates(egentlBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Has the same shape as lockUpdates; see that method for why affinity does not span the
        /// two calls.
        /// </summary>
        public static void Eur_EGenTL_unlockUpdates(BoxRef<Eur_EGenTL> egentlBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_unlockUpdates(egentlBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The BoxRef is passed by value, and this method neither clears nor replaces the caller's
        /// variable, so that variable still refers to the same box after the call.
        /// </summary>
        public static void Eur_EGenTL_destroy(BoxRef<Eur_EGenTL> egentlBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_destroy(egentlBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Builds a discovery object from an EGenTL box. The new box arrives through out
        /// egrabberdiscoveryBox and is the first argument taken by each EGrabberDiscovery wrapper
        /// below.
        /// </summary>
        public static void Eur_EGrabberDiscovery_create__from__Eur_EGenTL(BoxRef<Eur_EGenTL> ref_gentl, out  BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_create__from__Eur_EGenTL(ref_gentl, out egrabberdiscoveryBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Forwards the findCameras flag; the shorter form that follows passes no flag at all.
        /// </summary>
        public static void Eur_EGrabberDiscovery_discover__from__bool8_t(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, bool findCameras)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_discover__from__bool8_t(egrabberdiscoveryBox, findCameras));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Flag-less form of discover, taking only the discovery box.
        /// </summary>
        public static void Eur_EGrabberDiscovery_discover(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_discover(egrabberdiscoveryBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The count and the egrabbers lookup below both read from the same discovery box, so they
        /// describe the same set of results.
        /// </summary>
        public static void Eur_EGrabberDiscovery_egrabberCount(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, out  int returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_egrabberCount(egrabberdiscoveryBox, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The int index is forwarded without any range test against egrabberCount, so an
        /// out-of-range value reaches the p_ call as it is.
        /// </summary>
        public static void Eur_EGrabberDiscovery_egrabbers__from__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int index, out  BoxRef<Eur_EGrabberInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_egrabbers__from__int(egrabberdiscoveryBox, index, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Counterpart of egrabberCount for the cameras lookups that follow; the result is an int
        /// in returnValue.
        /// </summary>
        public static void Eur_EGrabberDiscovery_cameraCount(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, out  int returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_cameraCount(egrabberdiscoveryBox, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// index and streamIndex are forwarded unchanged in that order. Swapping them still
        /// compiles because both are int, so callers must keep the order straight.
        /// </summary>
        public static void Eur_EGrabberDiscovery_cameras__from__int__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int index, int streamIndex, out  BoxRef<Eur_EGrabberCameraInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_cameras__from__int__int(egrabberdiscoveryBox, index, streamIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Int-only form of the cameras lookup, with no streamIndex argument.
        /// </summary>
        public static void Eur_EGrabberDiscovery_cameras__from__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int index, out  BoxRef<Eur_EGrabberCameraInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_cameras__from__int(egrabberdiscoveryBox, index, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Looks up by a CString deviceUserID instead of a numeric index, with a streamIndex
        /// alongside it. The string is forwarded untouched.
        /// </summary>
        public static void Eur_EGrabberDiscovery_cameras__from__const_char_p__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, CString deviceUserID, int streamIndex, out  BoxRef<Eur_EGrabberCameraInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_cameras__from__const_char_p__int(egrabberdiscoveryBox, deviceUserID, streamIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// deviceUserID form without streamIndex; like the other cameras lookups, it returns a
        /// boxed Eur_EGrabberCameraInfo.
        /// </summary>
        public static void Eur_EGrabberDiscovery_cameras__from__const_char_p(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, CString deviceUserID, out  BoxRef<Eur_EGrabberCameraInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_cameras__from__const_char_p(egrabberdiscoveryBox, deviceUserID, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// First level of the interface, device and stream counts. It takes no index; deviceCount
        /// takes one and streamCount takes two.
        /// </summary>
        public static void Eur_EGrabberDiscovery_interfaceCount(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, out  int returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_interfaceCount(egrabberdiscoveryBox, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Returns the same boxed Eur_EGrabberInfo type as egrabbers, deviceInfo and streamInfo, so
        /// any of their results can feed the grabber creators that take an EGrabberInfo.
        /// </summary>
        public static void Eur_EGrabberDiscovery_interfaceInfo__from__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int interfaceIndex, out  BoxRef<Eur_EGrabberInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_interfaceInfo__from__int(egrabberdiscoveryBox, interfaceIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// interfaceIndex here is the same kind of value passed to interfaceInfo; it is forwarded
        /// unchanged.
        /// </summary>
        public static void Eur_EGrabberDiscovery_deviceCount__from__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int interfaceIndex, out  int returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_deviceCount__from__int(egrabberdiscoveryBox, interfaceIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Two indices in the order interfaceIndex, deviceIndex, the same order used by streamCount
        /// and streamInfo.
        /// </summary>
        public static void Eur_EGrabberDiscovery_deviceInfo__from__int__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int interfaceIndex, int deviceIndex, out  BoxRef<Eur_EGrabberInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_deviceInfo__from__int__int(egrabberdiscoveryBox, interfaceIndex, deviceIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes the interface and device indices, so the count it yields belongs to one device.
        /// </summary>
        public static void Eur_EGrabberDiscovery_streamCount__from__int__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int interfaceIndex, int deviceIndex, out  int returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_streamCount__from__int__int(egrabberdiscoveryBox, interfaceIndex, deviceIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The three indices form a path in the order interfaceIndex, deviceIndex, streamIndex,
        /// matching the count wrappers above: interfaceCount takes none, deviceCount takes the
        /// first, and streamCount takes the first two.
        /// </summary>
        public static void Eur_EGrabberDiscovery_streamInfo__from__int__int__int(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox, int interfaceIndex, int deviceIndex, int streamIndex, out  BoxRef<Eur_EGrabberInfo> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_streamInfo__from__int__int__int(egrabberdiscoveryBox, interfaceIndex, deviceIndex, streamIndex, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Like the EGenTL destroy, this passes the box by value and leaves the caller's BoxRef
        /// variable unchanged.
        /// </summary>
        public static void Eur_EGrabberDiscovery_destroy(BoxRef<Eur_EGrabberDiscovery> egrabberdiscoveryBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberDiscovery_destroy(egrabberdiscoveryBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The only wrapper here that takes no BoxRef argument. It passes an EVENT_DATA_NUMID value
        /// and gets back a boxed std_string.
        /// </summary>
        public static void Eur_getEventDescription__from__EVENT_DATA_NUMID_CUSTOM(EVENT_DATA_NUMID numid, out  BoxRef<std_string> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_getEventDescription__from__EVENT_DATA_NUMID_CUSTOM(numid, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The longest grabber creator: interface, device and data-stream indices, open flags and
        /// the remoteRequired bool. The forms that follow drop trailing arguments one at a time,
        /// down to the EGenTL box alone.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS__bool8_t(BoxRef<Eur_EGenTL> ref_gentl, int interfaceIndex, int deviceIndex, int dataStreamIndex, DEVICE_ACCESS_FLAGS deviceOpenFlags, bool remoteRequired, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                // The new grabber box is handed back through out egrabberBox. Like the other
                // results, it is only consumed after CheckStatus returns normally.
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS__bool8_t(ref_gentl, interfaceIndex, deviceIndex, dataStreamIndex, deviceOpenFlags, remoteRequired, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same as the form above but without remoteRequired.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS(BoxRef<Eur_EGenTL> ref_gentl, int interfaceIndex, int deviceIndex, int dataStreamIndex, DEVICE_ACCESS_FLAGS deviceOpenFlags, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS(ref_gentl, interfaceIndex, deviceIndex, dataStreamIndex, deviceOpenFlags, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// This form also drops the open flags, keeping the three indices.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int(BoxRef<Eur_EGenTL> ref_gentl, int interfaceIndex, int deviceIndex, int dataStreamIndex, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int(ref_gentl, interfaceIndex, deviceIndex, dataStreamIndex, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Keeps only the interface and device indices; no data-stream index is passed.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int(BoxRef<Eur_EGenTL> ref_gentl, int interfaceIndex, int deviceIndex, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int(ref_gentl, interfaceIndex, deviceIndex, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Keeps only the interface index.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int(BoxRef<Eur_EGenTL> ref_gentl, int interfaceIndex, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int(ref_gentl, interfaceIndex, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes the EGenTL box alone, so every index and flag is left out of the call.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL(BoxRef<Eur_EGenTL> ref_gentl, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL(ref_gentl, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Creates a grabber from an EGrabberInfo box, the type returned by egrabbers,
        /// interfaceInfo, deviceInfo and streamInfo. Its forms drop trailing arguments in the same
        /// way as the EGenTL creators.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS__bool8_t(BoxRef<Eur_EGrabberInfo> ref_grabber, DEVICE_ACCESS_FLAGS deviceOpenFlags, bool remoteRequired, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS__bool8_t(ref_grabber, deviceOpenFlags, remoteRequired, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// EGrabberInfo form without remoteRequired.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS(BoxRef<Eur_EGrabberInfo> ref_grabber, DEVICE_ACCESS_FLAGS deviceOpenFlags, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS(ref_grabber, deviceOpenFlags, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// EGrabberInfo form with neither open flags nor remoteRequired.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo(BoxRef<Eur_EGrabberInfo> ref_grabber, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo(ref_grabber, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes an EGrabberCameraInfo box, the type the cameras lookups return. Unlike the other
        /// two creator families, no form here takes remoteRequired.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo__DEVICE_ACCESS_FLAGS(BoxRef<Eur_EGrabberCameraInfo> ref_camera, DEVICE_ACCESS_FLAGS deviceOpenFlags, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo__DEVICE_ACCESS_FLAGS(ref_camera, deviceOpenFlags, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Camera-info form without open flags.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo(BoxRef<Eur_EGrabberCameraInfo> ref_camera, out  BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo(ref_camera, out egrabberBox));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// bufferCount comes before bufferSize, the reverse of imagePrepareBuffers. The result
        /// comes back as a boxed Eur_BufferIndexRange.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferCount, SizeT bufferSize, out  BoxRef<Eur_BufferIndexRange> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t__size_t(egrabberBox, bufferCount, bufferSize, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Count-only form of reallocBuffers; no buffer size is passed.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, SizeT bufferCount, out  BoxRef<Eur_BufferIndexRange> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t(egrabberBox, bufferCount, out returnValue));
            }
            finally
            {
                System.Threading.Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Takes a boxed Eur_GenTLMemory plus a count and, like reallocBuffers, returns a boxed
        /// Eur_BufferIndexRange. The memory box is forwarded without any change.
        /// </summary>
        public static void Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory__size_t(BoxRef<Eur_EGrabber_CallbackOnDemand> egrabberBox, BoxRef<Eur_GenTLMemory> ref_memory, SizeT bufferCount, out  BoxRef<Eur_BufferIndexRange> returnValue)
        {
            System.Threading.Thread.BeginThreadAffinity();
            try
            {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabber_CallbackOnDemand_announceAndQueue__from__Eur_GenTLMemory__size_t(egrabberBox, ref_memory, bufferCount, out returnValue));
            }
            finally
            {
                // As in every wrapper in this class, ending affinity here keeps the Begin and End
                // calls balanced whether or not the status check throws.
                System.Threading.Thread.EndThreadAffinity();
            }
        }

    } // class NativeMethods
} // namespace Euresys.EGrabber.Internal
