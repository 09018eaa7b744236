/*
 * Each public method in this part of NativeMethods forwards its arguments unchanged to the p_
 * counterpart of the same name, hands the returned status to EGrabberLibrary.CheckStatus, and
 * wraps the call in Thread.BeginThreadAffinity and EndThreadAffinity. Results come back only
 * through out or ref parameters, most often as BoxRef<T> handles, so the wrappers themselves
 * return void. The static constructor runs once, before any wrapper can be entered, and sets the
 * static library field before calling EGrabberLibrary.Load. Overloads of one native function are
 * told apart by a __from__ suffix that spells out the parameter list. Each shorter overload calls
 * its own p_ entry point rather than delegating to the longer wrapper. Creation wrappers hand out
 * boxes of the same types that the matching _destroy wrappers accept.
 */
using System;
using System.Linq;
using System.Threading;
using Euresys.EGrabber;

namespace Euresys.EGrabber.Internal
{
    internal static partial class NativeMethods
    {
        /// <summary>
        /// C# runs this static constructor once, before the first access to any static member of
        /// the partial class, so every wrapper in every part of NativeMethods runs after both steps
        /// below. If either step throws, the runtime does not retry; later uses of the class throw
        /// TypeInitializationException instead.
        /// </summary>
        static NativeMethods()
        {
            // The field is assigned before Load is called, so the library instance already exists
            // while Load runs; swapping the two lines would run Load before this assignment.
            library = new EGrabberLibrary.Instance();
            EGrabberLibrary.Load();
        }

        /// <summary>
        /// Reads the data type from an info box into a 32-bit integer. The box is only passed along
        /// and is not released here; releasing it is the job of Eur_InfoCommandInfo_destroy.
        /// </summary>
        public static void Eur_InfoCommandInfo_get_dataType(BoxRef<Eur_InfoCommandInfo> info, out Int32 returnValue)
        {
            // Begin is called before the try and End inside finally, so the begin/end count stays
            // balanced even when the native call or CheckStatus throws. Skipping End would leave
            // the thread marked as depending on its OS thread identity.
            Thread.BeginThreadAffinity();
            try {
                // The native call writes returnValue through the out argument before CheckStatus
                // sees the status, so returnValue should be trusted only when this method returns
                // normally.
                EGrabberLibrary.CheckStatus(p_Eur_InfoCommandInfo_get_dataType(info, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same shape as the data type read, but the value arrives as SizeT rather than Int32,
        /// matching the size_t in the native name.
        /// </summary>
        public static void Eur_InfoCommandInfo_get_dataSize(BoxRef<Eur_InfoCommandInfo> info, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_InfoCommandInfo_get_dataSize(info, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// The BoxRef is passed by value, not by ref, so nothing here clears or changes the
        /// caller's variable once the native side has released the box.
        /// </summary>
        public static void Eur_InfoCommandInfo_destroy(BoxRef<Eur_InfoCommandInfo> info)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_InfoCommandInfo_destroy(info));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // from(box(Eur_InfoCommandInfo*), &cInfoCommandInfo_p)
        public static void from_box_Eur_InfoCommandInfo__from__cInfoCommandInfo_p(BoxRef<Eur_InfoCommandInfo> info, ref cInfoCommandInfo cInfo)
        {
            // cInfo is passed by ref, so the native side fills the caller's struct in place from
            // the box. C# requires the caller's variable to be definitely assigned before the
            // call.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_from_box_Eur_InfoCommandInfo__from__cInfoCommandInfo_p(info, ref cInfo));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Takes no inputs; the new handle comes back only through egrabberinfoBox.
        /// </summary>
        public static void Eur_EGrabberInfo_create(out BoxRef<Eur_EGrabberInfo> egrabberinfoBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_create(out egrabberinfoBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// No bookkeeping in C# tracks whether a box was already destroyed; every call goes
        /// straight to the native side, and only the returned status decides whether an error
        /// surfaces.
        /// </summary>
        public static void Eur_EGrabberInfo_destroy(BoxRef<Eur_EGrabberInfo> egrabberinfoBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberInfo_destroy(egrabberinfoBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation, identical in shape to Eur_EGrabberInfo_create but for the camera
        /// info box type.
        /// </summary>
        public static void Eur_EGrabberCameraInfo_create(out BoxRef<Eur_EGrabberCameraInfo> egrabbercamerainfoBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberCameraInfo_create(out egrabbercamerainfoBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a camera info box obtained from Eur_EGrabberCameraInfo_create; the handle is
        /// passed by value.
        /// </summary>
        public static void Eur_EGrabberCameraInfo_destroy(BoxRef<Eur_EGrabberCameraInfo> egrabbercamerainfoBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGrabberCameraInfo_destroy(egrabbercamerainfoBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The three GenTLMemory overloads differ only in how many arguments reach the native side:
        /// size and user pointer here, size alone next, nothing in the parameterless form.
        /// userPointer is an nint, so any pointer-sized value passes through untouched and is never
        /// dereferenced in C#.
        /// </summary>
        public static void Eur_GenTLMemory_create__from__size_t__void_p(SizeT bufferSize, nint userPointer, out BoxRef<Eur_GenTLMemory> gentlmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_GenTLMemory_create__from__size_t__void_p(bufferSize, userPointer, out gentlmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Calls its own p_ entry point instead of the three-argument wrapper with a zero pointer,
        /// so whatever happens for the omitted user pointer is decided entirely on the native side.
        /// </summary>
        public static void Eur_GenTLMemory_create__from__size_t(SizeT bufferSize, out BoxRef<Eur_GenTLMemory> gentlmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_GenTLMemory_create__from__size_t(bufferSize, out gentlmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Neither a buffer size nor a user pointer is supplied from C#.
        /// </summary>
        public static void Eur_GenTLMemory_create(out BoxRef<Eur_GenTLMemory> gentlmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_GenTLMemory_create(out gentlmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a GenTLMemory box from any of the three creation overloads above.
        /// </summary>
        public static void Eur_GenTLMemory_destroy(BoxRef<Eur_GenTLMemory> gentlmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_GenTLMemory_destroy(gentlmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        // Eur_UserMemory_create(basePtr:* void, size:size_t, userPointer:* void, usermemoryBox:Eur_UserMemory**)
        public static void Eur_UserMemory_create__from__void_p__size_t__void_p(nint basePtr, SizeT size, nint userPointer, out BoxRef<Eur_UserMemory> usermemoryBox)
        {
            // basePtr is a plain nint, so the garbage collector does not track it. Memory taken
            // from a managed array must stay pinned by the caller for as long as the native side
            // may read it, because the wrapper neither pins nor copies.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_UserMemory_create__from__void_p__size_t__void_p(basePtr, size, userPointer, out usermemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // Eur_UserMemory_create(basePtr:* void, size:size_t, usermemoryBox:Eur_UserMemory**)
        public static void Eur_UserMemory_create__from__void_p__size_t(nint basePtr, SizeT size, out BoxRef<Eur_UserMemory> usermemoryBox)
        {
            // Same as the overload above but without userPointer, routed to a separate p_ entry
            // point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_UserMemory_create__from__void_p__size_t(basePtr, size, out usermemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a UserMemory box. Boxes built from it, such as a UserMemoryArray, are not
        /// released by this call.
        /// </summary>
        public static void Eur_UserMemory_destroy(BoxRef<Eur_UserMemory> usermemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_UserMemory_destroy(usermemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// busAddress is a fixed 64-bit unsigned value, not a pointer-sized nint, so it keeps its
        /// full width even in a 32-bit process.
        /// </summary>
        public static void Eur_BusMemory_create__from__uint64_t__size_t__void_p(UInt64 busAddress, SizeT size, nint userPointer, out BoxRef<Eur_BusMemory> busmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BusMemory_create__from__uint64_t__size_t__void_p(busAddress, size, userPointer, out busmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Two-argument form without the user pointer; size is forwarded as SizeT exactly as given.
        /// </summary>
        public static void Eur_BusMemory_create__from__uint64_t__size_t(UInt64 busAddress, SizeT size, out BoxRef<Eur_BusMemory> busmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BusMemory_create__from__uint64_t__size_t(busAddress, size, out busmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a BusMemory box from either creation overload.
        /// </summary>
        public static void Eur_BusMemory_destroy(BoxRef<Eur_BusMemory> busmemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BusMemory_destroy(busmemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// deviceAddress is typed nint like the other addresses here. The wrapper forwards it
        /// without reading through it, so it may hold an address that is not valid in this
        /// process's own memory space.
        /// </summary>
        public static void Eur_NvidiaRdmaMemory_create__from__void_p__size_t__void_p(nint deviceAddress, SizeT size, nint userPointer, out BoxRef<Eur_NvidiaRdmaMemory> nvidiardmamemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_NvidiaRdmaMemory_create__from__void_p__size_t__void_p(deviceAddress, size, userPointer, out nvidiardmamemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Same as the overload above minus userPointer.
        /// </summary>
        public static void Eur_NvidiaRdmaMemory_create__from__void_p__size_t(nint deviceAddress, SizeT size, out BoxRef<Eur_NvidiaRdmaMemory> nvidiardmamemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_NvidiaRdmaMemory_create__from__void_p__size_t(deviceAddress, size, out nvidiardmamemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases an NvidiaRdmaMemory box.
        /// </summary>
        public static void Eur_NvidiaRdmaMemory_destroy(BoxRef<Eur_NvidiaRdmaMemory> nvidiardmamemoryBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_NvidiaRdmaMemory_destroy(nvidiardmamemoryBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Builds an array box from an existing UserMemory box plus bufferSize. ref_memory is
        /// passed by value and is not destroyed here, so releasing it is still up to
        /// Eur_UserMemory_destroy.
        /// </summary>
        public static void Eur_UserMemoryArray_create__from__Eur_UserMemory__size_t(BoxRef<Eur_UserMemory> ref_memory, SizeT bufferSize, out BoxRef<Eur_UserMemoryArray> usermemoryarrayBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_UserMemoryArray_create__from__Eur_UserMemory__size_t(ref_memory, bufferSize, out usermemoryarrayBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases only the array box; the UserMemory it was built from is a separate box.
        /// </summary>
        public static void Eur_UserMemoryArray_destroy(BoxRef<Eur_UserMemoryArray> usermemoryarrayBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_UserMemoryArray_destroy(usermemoryarrayBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The four range creation overloads drop trailing arguments one at a time: begin, end and
        /// reverse here, then begin and end, then begin, then none. Values are forwarded as given.
        /// For example, begin 2, end 5 and reverse true reach the native side as exactly those
        /// three values, with no check in C# that begin is below end.
        /// </summary>
        public static void Eur_BufferIndexRange_create__from__size_t__size_t__bool8_t(SizeT begin, SizeT end, bool reverse, out BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_create__from__size_t__size_t__bool8_t(begin, end, reverse, out bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Omits reverse; the native entry point chosen for this overload decides its value.
        /// </summary>
        public static void Eur_BufferIndexRange_create__from__size_t__size_t(SizeT begin, SizeT end, out BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_create__from__size_t__size_t(begin, end, out bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Only begin is supplied from C#.
        /// </summary>
        public static void Eur_BufferIndexRange_create__from__size_t(SizeT begin, out BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_create__from__size_t(begin, out bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// No bounds are supplied from C#.
        /// </summary>
        public static void Eur_BufferIndexRange_create(out BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_create(out bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Builds a new range box from ref_range. The source box is not released and remains a
        /// separate box for Eur_BufferIndexRange_destroy.
        /// </summary>
        public static void Eur_BufferIndexRange_create__from__Eur_BufferIndexRange(BoxRef<Eur_BufferIndexRange> ref_range, out BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_create__from__Eur_BufferIndexRange(ref_range, out bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Maps an offset within the range to a buffer index entirely on the native side. This
        /// wrapper adds no bounds check on offset; any rejection comes back only as the status
        /// passed to CheckStatus.
        /// </summary>
        public static void Eur_BufferIndexRange_indexAt__from__size_t(BoxRef<Eur_BufferIndexRange> bufferindexrangeBox, SizeT offset, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_indexAt__from__size_t(bufferindexrangeBox, offset, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Reads the range's size as SizeT; like indexAt, it computes nothing in C#.
        /// </summary>
        public static void Eur_BufferIndexRange_size(BoxRef<Eur_BufferIndexRange> bufferindexrangeBox, out SizeT returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_size(bufferindexrangeBox, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// Releases a range box, including one created by copying another range.
        /// </summary>
        public static void Eur_BufferIndexRange_destroy(BoxRef<Eur_BufferIndexRange> bufferindexrangeBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_BufferIndexRange_destroy(bufferindexrangeBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The data boxes from NewBufferData through RemoteDeviceData share one shape: a
        /// parameterless create that returns a box through an out parameter, and a destroy that
        /// takes that box back by value.
        /// </summary>
        public static void Eur_NewBufferData_create(out BoxRef<Eur_NewBufferData> newbufferdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_NewBufferData_create(out newbufferdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a NewBufferData box from Eur_NewBufferData_create.
        /// </summary>
        public static void Eur_NewBufferData_destroy(BoxRef<Eur_NewBufferData> newbufferdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_NewBufferData_destroy(newbufferdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of an IoToolboxData box.
        /// </summary>
        public static void Eur_IoToolboxData_create(out BoxRef<Eur_IoToolboxData> iotoolboxdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_IoToolboxData_create(out iotoolboxdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases an IoToolboxData box.
        /// </summary>
        public static void Eur_IoToolboxData_destroy(BoxRef<Eur_IoToolboxData> iotoolboxdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_IoToolboxData_destroy(iotoolboxdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a CicData box.
        /// </summary>
        public static void Eur_CicData_create(out BoxRef<Eur_CicData> cicdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CicData_create(out cicdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a CicData box.
        /// </summary>
        public static void Eur_CicData_destroy(BoxRef<Eur_CicData> cicdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CicData_destroy(cicdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a DataStreamData box.
        /// </summary>
        public static void Eur_DataStreamData_create(out BoxRef<Eur_DataStreamData> datastreamdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_DataStreamData_create(out datastreamdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a DataStreamData box.
        /// </summary>
        public static void Eur_DataStreamData_destroy(BoxRef<Eur_DataStreamData> datastreamdataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_DataStreamData_destroy(datastreamdataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a CxpInterfaceData box.
        /// </summary>
        public static void Eur_CxpInterfaceData_create(out BoxRef<Eur_CxpInterfaceData> cxpinterfacedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CxpInterfaceData_create(out cxpinterfacedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a CxpInterfaceData box.
        /// </summary>
        public static void Eur_CxpInterfaceData_destroy(BoxRef<Eur_CxpInterfaceData> cxpinterfacedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CxpInterfaceData_destroy(cxpinterfacedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a DeviceErrorData box.
        /// </summary>
        public static void Eur_DeviceErrorData_create(out BoxRef<Eur_DeviceErrorData> deviceerrordataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_DeviceErrorData_create(out deviceerrordataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a DeviceErrorData box.
        /// </summary>
        public static void Eur_DeviceErrorData_destroy(BoxRef<Eur_DeviceErrorData> deviceerrordataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_DeviceErrorData_destroy(deviceerrordataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a CxpDeviceData box.
        /// </summary>
        public static void Eur_CxpDeviceData_create(out BoxRef<Eur_CxpDeviceData> cxpdevicedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CxpDeviceData_create(out cxpdevicedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a CxpDeviceData box.
        /// </summary>
        public static void Eur_CxpDeviceData_destroy(BoxRef<Eur_CxpDeviceData> cxpdevicedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_CxpDeviceData_destroy(cxpdevicedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Parameterless creation of a RemoteDeviceData box, the last of the data box pairs.
        /// </summary>
        public static void Eur_RemoteDeviceData_create(out BoxRef<Eur_RemoteDeviceData> remotedevicedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_RemoteDeviceData_create(out remotedevicedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Releases a RemoteDeviceData box.
        /// </summary>
        public static void Eur_RemoteDeviceData_destroy(BoxRef<Eur_RemoteDeviceData> remotedevicedataBox)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_RemoteDeviceData_destroy(remotedevicedataBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        // Eur_Coaxlink(* std_string)
        public static void Eur_Coaxlink(out BoxRef<std_string> returnValue)
        {
            // The result stays a native std_string box; this wrapper does no conversion to a .NET
            // string.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_Coaxlink(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }


        // Eur_Grablink() -> * std_string
        public static void Eur_Grablink(out BoxRef<std_string> returnValue)
        {
            // Same shape as Eur_Coaxlink, returning a std_string box through returnValue.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_Grablink(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same shape again; only the native entry point differs from the two string wrappers
        /// above.
        /// </summary>
        public static void Eur_Gigelink(out BoxRef<std_string> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_Gigelink(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Returns a query builder box. Like every query wrapper below, the C# side only forwards
        /// arguments and receives the builder through returnValue.
        /// </summary>
        public static void Eur_query_attributes(out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_attributes(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// availableOnly is a C# bool forwarded as the bool8_t named in the suffix. The
        /// parameterless Eur_query_features calls a separate entry point, so the flag it implies is
        /// chosen natively.
        /// </summary>
        public static void Eur_query_features__from__bool8_t(bool availableOnly, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_features__from__bool8_t(availableOnly, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        /// <summary>
        /// No flag is supplied from C#; compare the bool overload just above.
        /// </summary>
        public static void Eur_query_features(out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_features(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }



        // query_featuresOf(category, bool) -> * query::GenApiQueryBuilder
        public static void Eur_query_featuresOf__from__const_char_p__bool8_t(CString category, bool availableOnly, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // category is a CString, and any null handling belongs to that type or to the native
            // side; this wrapper performs no check before forwarding.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_featuresOf__from__const_char_p__bool8_t(category, availableOnly, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_featuresOf(category) -> * query::GenApiQueryBuilder
        public static void Eur_query_featuresOf__from__const_char_p(CString category, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Omits availableOnly and calls its own entry point rather than the two-argument
            // wrapper.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_featuresOf__from__const_char_p(category, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_categories(bool) -> * query::GenApiQueryBuilder
        public static void Eur_query_categories__from__bool8_t(bool availableOnly, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Category query with an explicit availableOnly flag.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_categories__from__bool8_t(availableOnly, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_categories() -> * query::GenApiQueryBuilder
        public static void Eur_query_categories(out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Category query with no arguments from C#.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_categories(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        // query_categoriesOf(category, bool) -> * query::GenApiQueryBuilder
        public static void Eur_query_categoriesOf__from__const_char_p__bool8_t(CString category, bool availableOnly, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same argument pattern as the featuresOf overloads: a category name followed by
            // availableOnly.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_categoriesOf__from__const_char_p__bool8_t(category, availableOnly, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_categoriesOf(category) -> * query::GenApiQueryBuilder
        public static void Eur_query_categoriesOf__from__const_char_p(CString category, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Category name only; the flag is left to the native entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_categoriesOf__from__const_char_p(category, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_enumEntries(feature, bool) -> * query::GenApiQueryBuilder
        public static void Eur_query_enumEntries__from__const_char_p__bool8_t(CString feature, bool availableOnly, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // feature names the feature whose enum entries are queried, followed by the
            // availableOnly flag.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_enumEntries__from__const_char_p__bool8_t(feature, availableOnly, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_enumEntries(feature) -> * query::GenApiQueryBuilder
        public static void Eur_query_enumEntries__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Feature name only, routed to its own entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_enumEntries__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        // query_available(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_available__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // The single-feature query wrappers that follow all take one CString named feature and
            // differ only in the native entry point they call.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_available__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_readable(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_readable__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_readable__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_writeable(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_writeable__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_writeable__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_implemented(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_implemented__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_implemented__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_command(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_command__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_command__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_done(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_done__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_done__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_interfaces(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_interfaces__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_interfaces__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_source(* char) -> * query::GenApiQueryBuilder
        public static void Eur_query_source__from__const_char_p(CString feature, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Same shape as the available query, with a different entry point.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_source__from__const_char_p(feature, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
        // query_xml() -> * query::GenApiQueryBuilder
        public static void Eur_query_xml(out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Takes no arguments from C#.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_xml(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        public static void Eur_query_info__from__const_char_p__const_char_p(CString feature, CString what, out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // feature and what are both CString, so swapping them still compiles; callers must
            // keep the order feature first, what second.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_info__from__const_char_p__const_char_p(feature, what, out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        // query_declared() -> * query::GenApiQueryBuilder
        public static void Eur_query_declared(out BoxRef<Eur_query_GenApiQueryBuilder> returnValue)
        {
            // Takes no arguments from C#; the builder arrives through returnValue.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_query_declared(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// The four action wrappers take no arguments; their only output is an
        /// Eur_action_GenApiActionBuilder box.
        /// </summary>
        public static void Eur_action_declareInteger(out BoxRef<Eur_action_GenApiActionBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_declareInteger(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same shape as declareInteger, with a different native entry point.
        /// </summary>
        public static void Eur_action_declareFloat(out BoxRef<Eur_action_GenApiActionBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_declareFloat(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same shape as declareInteger, with a different native entry point.
        /// </summary>
        public static void Eur_action_declareString(out BoxRef<Eur_action_GenApiActionBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_declareString(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        /// <summary>
        /// Same shape as the declare wrappers, with a different native entry point.
        /// </summary>
        public static void Eur_action_undeclare(out BoxRef<Eur_action_GenApiActionBuilder> returnValue)
        {
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_action_undeclare(out returnValue));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        public static void Eur_EGenTL_create__from__const_char_p__bool8_t(CString path, bool shared, out BoxRef<Eur_EGenTL> egentlBox)
        {
            // path and shared are forwarded as given. The one-argument overload below calls a
            // different entry point, so it does not pass shared at all rather than passing false.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__const_char_p__bool8_t(path, shared, out egentlBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }

        public static void Eur_EGenTL_create__from__const_char_p(CString path, out BoxRef<Eur_EGenTL> egentlBox)
        {
            // Path only; the shared setting is not supplied from C#.
            Thread.BeginThreadAffinity();
            try {
                EGrabberLibrary.CheckStatus(p_Eur_EGenTL_create__from__const_char_p(path, out egentlBox));
            } finally {
                Thread.EndThreadAffinity();
            }
        }
    }
}
