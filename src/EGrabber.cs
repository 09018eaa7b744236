/*
 * Wraps one native grabber object, owned through a boxed handle, and forwards buffer, acquisition,
 * script, logging and event operations to native functions that each take that box. A constructor
 * creates the native grabber, then installs native callbacks for all eight event data types, then
 * builds wrappers for whichever modules report open; the module properties keep that result
 * afterwards. User code receives events either from callbacks registered per data type or from
 * PopOneOf, which returns one event's data. EventType flags become native calls and filter masks
 * through a static table keyed by single flags. Dispose and the finalizer shut the grabber down
 * and free recorded GCHandles.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;

using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber
{
    /// <summary>
    /// Sealed owner of one native grabber. Every public operation passes Box as the first native
    /// argument, and SizeT conversions bridge ulong and the native size type in both directions.
    /// </summary>
    public sealed class EGrabber : IDisposable
    {
        /// <summary>
        /// The GenTL instance from construction: the argument itself, or the one held by
        /// grabberInfo or cameraInfo. It is exposed as GenTL.
        /// </summary>
        private readonly EGenTL _genTL;

        /// <summary>
        /// Module wrappers, each null when its native module is not open at construction.
        /// SetupModules assigns them once, and nothing else in the class changes them.
        /// </summary>
        private SystemModule? _systemModule;
        private InterfaceModule? _interfaceModule;
        private DeviceModule? _deviceModule;
        private RemoteModule? _remoteModule;
        private StreamModule? _streamModule;

        /// <summary>
        /// Per-type callback dispatchers, assigned by SetupEventCallbacks during construction.
        /// Dispose frees their GCHandles.
        /// </summary>
        private EventCallbackClass? _eventCallbacks;

        /// <summary>
        /// Owns the native grabber handle. Each constructor fills its Box through the out argument
        /// of a native create call, and Dispose disposes it after shutdown.
        /// </summary>
        readonly ScopedBoxRef<Eur_EGrabber_CallbackOnDemand> _egrabber = new ScopedBoxRef<Eur_EGrabber_CallbackOnDemand>();

        // Management of user buffer memory
        readonly HashSet<nint> _userPointers = new HashSet<nint>();

        /// <summary>
        /// Opens a grabber by interface, device and stream index on the given GenTL. The indices
        /// default to 0 and access defaults to DEVICE_ACCESS_CONTROL. The native object must exist
        /// before SetupEventCallbacks and SetupModules run, because both go through Box.
        /// </summary>
        public EGrabber(
            EGenTL gentl,
            int interfaceIndex = 0,
            int deviceIndex = 0,
            int dataStreamIndex = 0,
            DEVICE_ACCESS_FLAGS deviceOpenFlags = DEVICE_ACCESS_FLAGS.DEVICE_ACCESS_CONTROL,
            bool remoteRequired = true)
        {
            _genTL = gentl;

            NativeMethods.Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGenTL__int__int__int__DEVICE_ACCESS_FLAGS__bool8_t(
                _genTL.Box,
                interfaceIndex,
                deviceIndex,
                dataStreamIndex,
                deviceOpenFlags,
                remoteRequired,
                out _egrabber.Box);

            // If the native create throws, neither step runs, so no callbacks are installed and no
            // modules are built.
            SetupEventCallbacks();
            SetupModules();
        }

        /// <summary>
        /// Opens the grabber that grabberInfo describes, taking GenTL from the same info so both
        /// refer to one instance.
        /// </summary>
        public EGrabber(
            EGrabberInfo grabberInfo,
            DEVICE_ACCESS_FLAGS deviceOpenFlags = DEVICE_ACCESS_FLAGS.DEVICE_ACCESS_CONTROL,
            bool remoteRequired = true)
        {
            _genTL = grabberInfo.GenTL;

            NativeMethods.Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberInfo__DEVICE_ACCESS_FLAGS__bool8_t(
                grabberInfo.Box,
                deviceOpenFlags,
                remoteRequired,
                out _egrabber.Box);

            SetupEventCallbacks();
            SetupModules();
        }

        /// <summary>
        /// Unlike the other two constructors there is no remoteRequired argument; the native create
        /// receives only the camera info and the access flags.
        /// </summary>
        public EGrabber(
            EGrabberCameraInfo cameraInfo,
            DEVICE_ACCESS_FLAGS deviceOpenFlags = DEVICE_ACCESS_FLAGS.DEVICE_ACCESS_CONTROL)
        {
            _genTL = cameraInfo.GenTL;

            NativeMethods.Eur_EGrabber_CallbackOnDemand_create__from__Eur_EGrabberCameraInfo__DEVICE_ACCESS_FLAGS(
                cameraInfo.Box,
                deviceOpenFlags,
                out _egrabber.Box);

            SetupEventCallbacks();
            SetupModules();
        }

        /// <summary>
        /// Finalizer path: shuts the native grabber down and frees the user-buffer handles.
        /// Disposing _egrabber and freeing the callback handles happen only in Dispose.
        /// </summary>
        ~EGrabber()
        {
            FreeUnmanagedResources();
        }

        /// <summary>
        /// Builds a slash-separated path of module IDs from outer to inner, stopping at the first
        /// absent module. With all four modules present the result has the form
        /// TLID/InterfaceID/DeviceID/StreamID. With only System present it is just the TLID, and
        /// without System it is the empty string. Each ID is read from its module when ToString is
        /// called.
        /// </summary>
        public override string ToString()
        {
            var parts = new List<string>();
            if (System is not null)
            {
                parts.Add(System.Get<string>("TLID"));
                if (Interface is not null)
                {
                    parts.Add(Interface.Get<string>("InterfaceID"));
                    if (Device is not null)
                    {
                        parts.Add(Device.Get<string>("DeviceID"));
                        if (Stream is not null)
                        {
                            parts.Add(Stream.Get<string>("StreamID"));
                        }
                    }
                }
            }
            return string.Join("/", parts);
        }

        /// <summary>
        /// Shutdown is skipped when the box holds no native object. User pointers are freed either
        /// way.
        /// </summary>
        private void FreeUnmanagedResources()
        {
            if (Box is not null && !Box.IsNull())
                NativeMethods.Eur_EGrabber_CallbackOnDemand_shutdown(Box);
            FreeUserPointers();
        }

        /// <summary>
        /// The native grabber is shut down before its box is disposed, and the callback GCHandles
        /// are freed last, so the delegates stay reachable until shutdown has completed.
        /// SuppressFinalize keeps the finalizer from running FreeUnmanagedResources a second time.
        /// </summary>
        public void Dispose()
        {
            FreeUnmanagedResources();
            _egrabber.Dispose();
            _eventCallbacks?.Free();
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Constructing the dispatchers installs a native callback for every event kind at once,
        /// before any user registration.
        /// </summary>
        private void SetupEventCallbacks()
        {
            _eventCallbacks = new EventCallbackClass(this);
        }

        /// <summary>
        /// Each wrapper is created only when the native isOpen query reports its module open. These
        /// queries run only here, so the module properties keep this one result.
        /// </summary>
        private void SetupModules()
        {
            _systemModule = HasSystem ? new SystemModule(this) : null;
            _interfaceModule = HasInterface ? new InterfaceModule(this) : null;
            _deviceModule = HasDevice ? new DeviceModule(this) : null;
            _remoteModule = HasRemote ? new RemoteModule(this) : null;
            _streamModule = HasStream ? new StreamModule(this) : null;
        }

        /// <summary>
        /// bufferCount and bufferSize are converted to the native size type; bufferSize defaults to
        /// 0 and is forwarded as is. The returned range comes from the native realloc call.
        /// </summary>
        public BufferIndexRange ReallocBuffers(ulong bufferCount, ulong bufferSize = 0)
        {
            using (var bufferIndexRange = new ScopedBoxRef<Eur_BufferIndexRange>())
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_reallocBuffers__from__size_t__size_t(
                    Box,
                    SizeT.FromUlong(bufferCount),
                    SizeT.FromUlong(bufferSize),
                    out bufferIndexRange.Box);

                // Every recorded user-pointer handle is released, but only after the native
                // realloc has returned; if that call throws, the handles stay recorded.
                FreeUserPointers();

                return new BufferIndexRange(bufferIndexRange.Transfer());
            }
        }

        /// <summary>
        /// The AnnounceAndQueue overloads pass this grabber to the memory object, which performs
        /// the announce and queue. The overload is chosen by the static type of the memory
        /// argument.
        /// </summary>
        public BufferIndexRange AnnounceAndQueue(Memory memory)
        {
            return memory.AnnounceAndQueue(this);
        }

        /// <summary>
        /// bufferCount defaults to 1 and is handed to the GenTL memory object.
        /// </summary>
        public BufferIndexRange AnnounceAndQueue(GenTLMemory memory, ulong bufferCount = 1)
        {
            return memory.AnnounceAndQueue(this, bufferCount);
        }

        /// <summary>
        /// reverse has no default and is passed through to the user memory array.
        /// </summary>
        public BufferIndexRange AnnounceAndQueue(UserMemoryArray memory, bool reverse)
        {
            return memory.AnnounceAndQueue(this, reverse);
        }

        /// <summary>
        /// The operation defaults to ACQ_QUEUE_ALL_TO_INPUT and is forwarded unchanged.
        /// </summary>
        public void FlushBuffers(ACQ_QUEUE_TYPE operation = ACQ_QUEUE_TYPE.ACQ_QUEUE_ALL_TO_INPUT)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_flushBuffers__from__ACQ_QUEUE_TYPE(Box, operation);
        }

        /// <summary>
        /// A null range selects the native overload without a range; a non-null range selects the
        /// separate overload that takes it.
        /// </summary>
        public void ResetBufferQueue(BufferIndexRange? bufferIndexRange = null)
        {
            if (bufferIndexRange is null)
                NativeMethods.Eur_EGrabber_CallbackOnDemand_resetBufferQueue(Box);
            else
                NativeMethods.Eur_EGrabber_CallbackOnDemand_resetBufferQueue__from__Eur_BufferIndexRange(
                    Box,
                    bufferIndexRange.Box);
        }

        public void Queue(BufferIndexRange bufferIndexRange)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_queue__from__Eur_BufferIndexRange(Box, bufferIndexRange.Box);
        }

        public void Revoke(BufferIndexRange bufferIndexRange)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_revoke__from__Eur_BufferIndexRange(Box, bufferIndexRange.Box);
        }

        /// <summary>
        /// frameCount defaults to ulong.MaxValue, the same all-ones value as
        /// Constants.GENTL_INFINITE, and controlRemoteDevice defaults to true. Both go to the
        /// native start unchanged.
        /// </summary>
        public void Start(ulong frameCount = ulong.MaxValue, bool controlRemoteDevice = true)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_start__from__uint64_t__bool8_t(
                Box,
                frameCount,
                controlRemoteDevice);
        }

        public void Stop()
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_stop(Box);
        }

        /// <summary>
        /// Width, Height and PayloadSize call native on every read, each receiving a SizeT that
        /// converts implicitly to ulong. Nothing is cached.
        /// </summary>
        public ulong Width
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getWidth(Box, out SizeT width);
                return width;
            }
        }

        public ulong Height
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getHeight(Box, out SizeT height);
                return height;
            }
        }

        public ulong PayloadSize
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getPayloadSize(Box, out SizeT payloadSize);
                return payloadSize;
            }
        }

        /// <summary>
        /// AsString is called inside the using block, before the scoped native string box is
        /// disposed.
        /// </summary>
        public string PixelFormat
        {
            get
            {
                using (var pixelFormat = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getPixelFormat(Box, out pixelFormat.Box);
                    return pixelFormat.Box.AsString();
                }
            }
        }
        // ## GETTER ##
        public T GetBufferInfo<T>(ulong bufferIndex, BUFFER_INFO_CMD cmd)
        {
            // T selects the implementation: the GetBufferInfoClass singleton implements
            // IGetBufferInfo<T> for fifteen types, and any other T fails this pattern and throws
            // InvalidOperationException. For example, GetBufferInfo<ulong>(2,
            // BUFFER_INFO_CMD.BUFFER_INFO_SIZE) resolves to the ulong implementation. That
            // implementation calls the uint64_t accessor, or on macOS possibly the size_t one.
            if (GetBufferInfoClass.Instance is not IGetBufferInfo<T> helper)
                throw new InvalidOperationException($"EGrabber.GetBufferInfo does not support type {typeof(T).Name}");
            return helper.GetInfo(this, SizeT.FromUlong(bufferIndex), cmd);
        }
        public NewBufferData GetBufferData(ulong bufferIndex)
        {
            using (var newBufferData = new ScopedBoxRef<Eur_NewBufferData>())
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferData__from__size_t(
                    Box,
                    SizeT.FromUlong(bufferIndex),
                    out newBufferData.Box);
                return new NewBufferData(newBufferData.Box);
            }
        }

        // ## COMMAND ##
        public void RunScript(string script)
        {
            // The script is marshalled into an AllocCString, which the using block disposes as
            // soon as the native call returns.
            using (var scriptCStr = new AllocCString(script))
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_runScript__from__const_char_p(Box, scriptCStr);
            }
        }

        /// <summary>
        /// scriptId is marshalled the same way as in RunScript and disposed after the call.
        /// </summary>
        public void InterruptScript(string scriptId)
        {
            using (var scriptIdCStr = new AllocCString(scriptId))
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_interruptScript__from__const_char_p(Box, scriptIdCStr);
            }
        }

        /// <summary>
        /// verbosity defaults to MEMENTO_VERBOSITY_INFO (5) and kind defaults to 0. The native call
        /// takes verbosity, then kind, then text.
        /// </summary>
        public void Memento(string text, byte verbosity = Constants.MEMENTO_VERBOSITY_INFO, byte kind = 0)
        {
            using (var textCStr = new AllocCString(text))
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_memento__from__unsigned_char__unsigned_char__const_char_p(
                    Box,
                    verbosity,
                    kind,
                    textCStr);
            }
        }

        /// <summary>
        /// The managed signature puts eventIdentifier first so that kind can be optional, but the
        /// native call takes kind before eventIdentifier. All five MementoWave methods swap the two
        /// the same way, and MementoWaveValue passes value last.
        /// </summary>
        public void MementoWaveUp(byte eventIdentifier, byte kind = 0)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_mementoWaveUp__from__unsigned_char__unsigned_char(
                Box, kind, eventIdentifier);
        }

        public void MementoWaveDown(byte eventIdentifier, byte kind = 0)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_mementoWaveDown__from__unsigned_char__unsigned_char(
                Box, kind, eventIdentifier);
        }

        public void MementoWaveReset(byte eventIdentifier, byte kind = 0)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_mementoWaveReset__from__unsigned_char__unsigned_char(
                Box, kind, eventIdentifier);
        }

        public void MementoWaveValue(byte eventIdentifier, ulong value, byte kind = 0)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_mementoWaveValue__from__unsigned_char__unsigned_char__uint64_t(
                Box, kind, eventIdentifier, value);
        }

        public void MementoWaveNoValue(byte eventIdentifier, byte kind = 0)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_mementoWaveNoValue__from__unsigned_char__unsigned_char(
                Box, kind, eventIdentifier);
        }

        /// <summary>
        /// Passes timeout, which defaults to ulong.MaxValue, to the native pop and wraps its result
        /// in a NewBufferData. The method has no null return path.
        /// </summary>
        public NewBufferData Pop(ulong timeout = ulong.MaxValue)
        {
            using (ScopedBoxRef<Eur_NewBufferData> newBufferData = new ScopedBoxRef<Eur_NewBufferData>())
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_pop__from__uint64_t(Box, timeout, out newBufferData.Box);
                return new NewBufferData(newBufferData);
            }
        }

        public void CancelPop()
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_cancelPop(Box);
        }

        /// <summary>
        /// Static table mapping each single EventType value to its native enable, disable and flush
        /// functions and to a getter for its native filter mask. DoEvent and GetEventFilter look up
        /// one entry per matching flag, so every value defined in EventType needs an entry, or the
        /// lookup throws KeyNotFoundException. Any has the same value as All and finds the All key.
        /// All uses ulong.MaxValue as its mask, which sets every bit of a combined filter.
        /// </summary>
        static readonly Dictionary<EventType, EventTypeOperations> _eventTypeOperations = new Dictionary<EventType, EventTypeOperations>
        {
            {
                EventType.DataStreamData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__DataStreamData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__DataStreamData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__DataStreamData,
                    eventFilter = () =>
                    {
                        // The mask is fetched from native on every call rather than stored.
                        NativeMethods.Eur_getEventFilter__on__DataStreamData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.NewBufferData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__NewBufferData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__NewBufferData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__NewBufferData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__NewBufferData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.IoToolboxData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__IoToolboxData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__IoToolboxData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__IoToolboxData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__IoToolboxData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.CicData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__CicData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__CicData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__CicData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__CicData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.CxpInterfaceData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpInterfaceData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpInterfaceData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpInterfaceData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__CxpInterfaceData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.DeviceErrorData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__DeviceErrorData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__DeviceErrorData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__DeviceErrorData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__DeviceErrorData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.CxpDeviceData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__CxpDeviceData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__CxpDeviceData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__CxpDeviceData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__CxpDeviceData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.RemoteDeviceData, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__RemoteDeviceData,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__RemoteDeviceData,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__RemoteDeviceData,
                    eventFilter = () =>
                    {
                        NativeMethods.Eur_getEventFilter__on__RemoteDeviceData(out SizeT eventFilter);
                        return eventFilter;
                    }
                }
            },
            {
                EventType.All, new EventTypeOperations
                {
                    enableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_enableEvent__with__All,
                    disableEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_disableEvent__with__All,
                    flushEvent = NativeMethods.Eur_EGrabber_CallbackOnDemand_flushEvent__with__All,
                    eventFilter = () => ulong.MaxValue
                }
            }
        };

        /// <summary>
        /// Calls method for each defined EventType value that HasFlag finds in eventType. For
        /// NewBufferData | CicData (1 | 4 = 5) it runs for NewBufferData and for CicData. All is
        /// its own bit (1 &lt;&lt; 30) rather than the union of the others, so it matches only the
        /// All entry. An eventType of 0 runs nothing, and bits with no defined member are ignored.
        /// </summary>
        private void DoEvent(EventType eventType, Action<EventType> method)
        {
            foreach (EventType flag in Enum.GetValues(typeof(EventType)))
            {
                if (eventType.HasFlag(flag))
                {
                    method(flag);
                }
            }
        }

        /// <summary>
        /// Enables each selected type through its own native function. Selecting All calls the
        /// native All variant, not the eight per-type functions.
        /// </summary>
        public void EnableEvent(EventType eventType)
        {
            DoEvent(eventType, (flag) => _eventTypeOperations[flag].enableEvent(Box));
        }

        public void DisableEvent(EventType eventType)
        {
            DoEvent(eventType, (flag) => _eventTypeOperations[flag].disableEvent(Box));
        }

        public void FlushEvent(EventType eventType)
        {
            DoEvent(eventType, (flag) => _eventTypeOperations[flag].flushEvent(Box));
        }

        /// <summary>
        /// Builds the combined mask for eventType, passes it with timeout (default ulong.MaxValue)
        /// to the native processEventFilter, and returns that call's numInQueue output.
        /// </summary>
        public ulong ProcessEvent(EventType eventType, ulong timeout = ulong.MaxValue)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_processEventFilter__from__size_t__uint64_t(
                Box,
                SizeT.FromUlong(GetEventFilter(eventType)),
                timeout,
                out SizeT numInQueue);
            return numInQueue;
        }

        /// <summary>
        /// Calls ProcessEvent in a loop on a pool thread until the token is cancelled or processing
        /// stops. A helper task waits on two handles: the caller's token at index 0 and an internal
        /// source at index 1. If the token fires first, the helper calls CancelEvent, so a
        /// ProcessEvent blocked with the ulong.MaxValue timeout can return. If the loop ends on its
        /// own, it cancels the internal source, and the helper exits without cancelling events.
        /// </summary>
        public Task ProcessEventsAsync(EventType eventType, CancellationToken token)
        {
            return Task.Run(() =>
            {
                var cancelTaskTokenSource = new CancellationTokenSource();
                var cancelTask = Task.Run(() =>
                {
                    // WaitAny returns the index of the handle that was signalled; only 0, the
                    // caller's token, leads to CancelEvent.
                    if (WaitHandle.WaitAny(
                        [
                            token.WaitHandle,
                            cancelTaskTokenSource.Token.WaitHandle,
                        ]) == 0)
                    {
                        CancelEvent(eventType);
                    }
                });

                // If the token is already cancelled when the task starts, the loop body never
                // runs, and the helper calls CancelEvent at once.
                while (!token.IsCancellationRequested && !cancelTaskTokenSource.IsCancellationRequested)
                {
                    try
                    {
                        ProcessEvent(eventType);
                    }
                    catch (GenTLError ex)
                    {
                        // GC_ERR_ABORT ends the loop without an exception, because the internal
                        // source is now cancelled. Any other GenTL error is rethrown and faults
                        // the returned task.
                        cancelTaskTokenSource.Cancel();
                        if (ex.GcError != GC_ERROR.GC_ERR_ABORT)
                        {
                            throw;
                        }
                    }
                    catch (ClientError)
                    {
                        // A ClientError does not end processing: the loop sleeps 10 ms and calls
                        // ProcessEvent again.
                        Thread.Sleep(10);
                    }
                    catch
                    {
                        // Any other exception stops the helper and faults the task; the rethrow
                        // skips the final wait below.
                        cancelTaskTokenSource.Cancel();
                        throw;
                    }
                }

                // Waits for the helper to finish before the task completes, discarding any
                // exception the helper raised.
                try
                {
                    cancelTask.Wait();
                }
                catch { }
            });
        }

        /// <summary>
        /// Cancels native processing for the mask built from eventType. An eventType of 0 yields
        /// mask 0.
        /// </summary>
        public void CancelEvent(EventType eventType)
        {
            NativeMethods.Eur_EGrabber_CallbackOnDemand_cancelEventFilter__from__size_t(
                Box,
                SizeT.FromUlong(GetEventFilter(eventType)));
        }

        /// <summary>
        /// All, or Any, which has the same value, uses the native Any count. Any other value,
        /// including All combined with other flags, goes through the filter overload; for such a
        /// combination the filter is all ones anyway because of the All entry.
        /// </summary>
        public ulong GetPendingEventCount(EventType eventType = EventType.All)
        {
            if (eventType == EventType.All)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getPendingEventCount__with__Any(Box, out SizeT count);
                return count;
            }
            else
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getPendingEventCountFilter__from__size_t(
                    Box,
                    SizeT.FromUlong(GetEventFilter(eventType)),
                    out SizeT count);
                return count;
            }
        }

        /// <summary>
        /// ORs the masks of all selected flags. For NewBufferData | CicData the result is the
        /// NewBufferData mask | the CicData mask. Any selection containing All yields
        /// ulong.MaxValue, and 0 yields 0.
        /// </summary>
        private ulong GetEventFilter(EventType eventType)
        {
            ulong filter = 0;
            foreach (EventType flag in Enum.GetValues(typeof(EventType)))
            {
                if (eventType.HasFlag(flag))
                {
                    filter |= _eventTypeOperations[flag].eventFilter();
                }
            }
            return filter;
        }

        /// <summary>
        /// The five Has* properties ask native whether a module is open. They are private, and
        /// SetupModules is the only reader.
        /// </summary>
        private bool HasSystem
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_isOpen__on__SystemModule(Box, out bool hasSystem);
                return hasSystem;
            }
        }

        private bool HasInterface
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_isOpen__on__InterfaceModule(Box, out bool hasInterface);
                return hasInterface;
            }
        }

        private bool HasDevice
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_isOpen__on__DeviceModule(Box, out bool hasDevice);
                return hasDevice;
            }
        }

        private bool HasRemote
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_isOpen__on__RemoteModule(Box, out bool hasRemote);
                return hasRemote;
            }
        }

        private bool HasStream
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_isOpen__on__StreamModule(Box, out bool hasStream);
                return hasStream;
            }
        }

        // ## EVENT ##
        public void RegisterEventCallback<T>(Action<EGrabber, T> callback)
        {
            // T must be one of the eight event data types for which EventCallbackClass implements
            // IEventCallback; any other T throws. Registering replaces the earlier callback for
            // that type, and a null callback clears it.
            if (_eventCallbacks is not IEventCallback<T> helper)
                throw new InvalidOperationException($"Event type {typeof(T).Name} not supported");

            helper.Register(callback);
        }

        /// <summary>
        /// EventCallbackClass implements this interface once per supported data type, which lets
        /// RegisterEventCallback&lt;T&gt; find the right implementation with a cast.
        /// </summary>
        interface IEventCallback<T>
        {
            void Register(Action<EGrabber, T> callback);
        }

        /// <summary>
        /// Bridges one native event kind to at most one managed handler. The native callback is
        /// installed at construction and stays installed; user registration only swaps the managed
        /// handler that OnEvent invokes.
        /// </summary>
        private class EventCallback<TEurEventData, TEventData>
        {
            private delegate void EventHandler(EGrabber grabber, TEventData data);

            private readonly EGrabber _grabber;

            /// <summary>
            /// Keeps the delegate whose function pointer was handed to native code reachable until
            /// Free releases it.
            /// </summary>
            private GCHandle _callbackHandle;

            /// <summary>
            /// Written under _lock, but OnEvent reads it without the lock, through a local copy.
            /// </summary>
            event EventHandler? Events;
            object _lock = new object();

            public EventCallback(EGrabber grabber)
            {
                // The helper singleton is cast to the interface for these type arguments; a pair
                // it does not implement throws here, during grabber construction.
                if (EventCallbackHelperClass.Instance is not IEventCallbackHelper<TEurEventData, TEventData> helper)
                    throw new InvalidOperationException($"There is no event associated with type {typeof(TEventData).Name}");

                _grabber = grabber;
                // OnEvent is bound to this instance, so each native event reaches whatever handler
                // this object holds when the event arrives.
                _callbackHandle = helper.SetCallback(_grabber, OnEvent);
            }

            /// <summary>
            /// The IsAllocated check makes a second call a no-op. Because _callbackHandle is a
            /// mutable field, Free clears it in place.
            /// </summary>
            public void Free()
            {
                if (_callbackHandle.IsAllocated)
                    _callbackHandle.Free();
            }

            /// <summary>
            /// Removes any earlier handler and attaches the new one wrapped in a lambda, so at most
            /// one handler is attached at a time; null leaves none. The lock serializes concurrent
            /// registrations.
            /// </summary>
            public void RegisterEventCallback(Action<EGrabber, TEventData>? callback)
            {
                lock (_lock)
                {
                    Events = null;
                    if (callback is not null)
                    {
                        Events += (grabber, data) =>
                        {
                            callback(
                                grabber,
                                data);
                        };
                    }
                }
            }

            /// <summary>
            /// Called by the native callback. The data box is wrapped in a ScopedBoxRef that is
            /// disposed after the handler returns, and with no handler registered the event is
            /// dropped. The handler receives this wrapper's _grabber, not the native grabber
            /// argument, which is unused. The work runs inside Errors.HandleCallbackException.
            /// </summary>
            private void OnEvent(BoxRef<Eur_EGrabberBase> grabber, BoxRef<TEurEventData> dataBox)
            {
                Errors.HandleCallbackException(() =>
                {
                    using (var data = new ScopedBoxRef<TEurEventData>(dataBox))
                    {
                        // The local copy keeps a concurrent registration that sets Events to null
                        // from taking effect between the null check and the call.
                        var callback = Events;
                        if (callback is null) return;

                        // This cast cannot fail, because the constructor already checked the same
                        // type pair.
                        callback(
                            _grabber,
                            ((IEventCallbackHelper<TEurEventData, TEventData>)EventCallbackHelperClass.Instance)
                                .CreateEventData(data.Box));
                    }
                });
            }
        }

        /// <summary>
        /// One per data-type pair: SetCallback installs a native callback, and CreateEventData
        /// builds managed event data from a native box. TEventData is covariant.
        /// </summary>
        private interface IEventCallbackHelper<TEurEventData, out TEventData>
        {
            GCHandle SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<TEurEventData>> callback);
            TEventData CreateEventData(BoxRef<TEurEventData> dataBox);
        }

        /// <summary>
        /// Stateless singleton implementing the helper for all eight pairs. Each SetCallback builds
        /// a delegate of the matching native callback type and hands its function pointer to the
        /// native setter with a zero context. It then returns a GCHandle on that delegate. Every
        /// lambda ignores the context argument and reaches its EventCallback through the captured
        /// callback instead.
        /// </summary>
        private class EventCallbackHelperClass :
            IEventCallbackHelper<Eur_NewBufferData, NewBufferData>,
            IEventCallbackHelper<Eur_DataStreamData, DataStreamData>,
            IEventCallbackHelper<Eur_IoToolboxData, IoToolboxData>,
            IEventCallbackHelper<Eur_CicData, CicData>,
            IEventCallbackHelper<Eur_CxpInterfaceData, CxpInterfaceData>,
            IEventCallbackHelper<Eur_DeviceErrorData, DeviceErrorData>,
            IEventCallbackHelper<Eur_CxpDeviceData, CxpDeviceData>,
            IEventCallbackHelper<Eur_RemoteDeviceData, RemoteDeviceData>
        {
            internal static readonly EventCallbackHelperClass Instance = new EventCallbackHelperClass();

            GCHandle IEventCallbackHelper<Eur_NewBufferData, NewBufferData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_NewBufferData>> callback)
            {
                // The lambda drops the context and forwards the grabber and data boxes. Holding it
                // in native_callback lets the same object be passed as a function pointer and
                // pinned alive by the returned handle.
                var native_callback = (Euresys_NewBufferEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setNewBufferEventCallback__from__Euresys_NewBufferEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                // GCHandle.Alloc keeps the delegate reachable; without it, the garbage collector
                // could reclaim the delegate while native code still holds its function pointer.
                // The other seven SetCallback implementations follow the same steps.
                return GCHandle.Alloc(native_callback);
            }

            NewBufferData IEventCallbackHelper<Eur_NewBufferData, NewBufferData>.CreateEventData(BoxRef<Eur_NewBufferData> dataBox)
            {
                return new NewBufferData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_DataStreamData, DataStreamData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_DataStreamData>> callback)
            {
                var native_callback = (Euresys_DataStreamEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setDataStreamEventCallback__from__Euresys_DataStreamEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            DataStreamData IEventCallbackHelper<Eur_DataStreamData, DataStreamData>.CreateEventData(BoxRef<Eur_DataStreamData> dataBox)
            {
                return new DataStreamData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_IoToolboxData, IoToolboxData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_IoToolboxData>> callback)
            {
                var native_callback = (Euresys_IoToolboxEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setIoToolboxEventCallback__from__Euresys_IoToolboxEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            IoToolboxData IEventCallbackHelper<Eur_IoToolboxData, IoToolboxData>.CreateEventData(BoxRef<Eur_IoToolboxData> dataBox)
            {
                return new IoToolboxData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_CicData, CicData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_CicData>> callback)
            {
                var native_callback = (Euresys_CicEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setCicEventCallback__from__Euresys_CicEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            CicData IEventCallbackHelper<Eur_CicData, CicData>.CreateEventData(BoxRef<Eur_CicData> dataBox)
            {
                return new CicData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_CxpInterfaceData, CxpInterfaceData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_CxpInterfaceData>> callback)
            {
                var native_callback = (Euresys_CxpInterfaceEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setCxpInterfaceEventCallback__from__Euresys_CxpInterfaceEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            CxpInterfaceData IEventCallbackHelper<Eur_CxpInterfaceData, CxpInterfaceData>.CreateEventData(BoxRef<Eur_CxpInterfaceData> dataBox)
            {
                return new CxpInterfaceData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_DeviceErrorData, DeviceErrorData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_DeviceErrorData>> callback)
            {
                var native_callback = (Euresys_DeviceErrorEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setDeviceErrorEventCallback__from__Euresys_DeviceErrorEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            DeviceErrorData IEventCallbackHelper<Eur_DeviceErrorData, DeviceErrorData>.CreateEventData(BoxRef<Eur_DeviceErrorData> dataBox)
            {
                return new DeviceErrorData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_CxpDeviceData, CxpDeviceData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_CxpDeviceData>> callback)
            {
                var native_callback = (Euresys_CxpDeviceEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setCxpDeviceEventCallback__from__Euresys_CxpDeviceEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            CxpDeviceData IEventCallbackHelper<Eur_CxpDeviceData, CxpDeviceData>.CreateEventData(BoxRef<Eur_CxpDeviceData> dataBox)
            {
                return new CxpDeviceData(dataBox);
            }

            GCHandle IEventCallbackHelper<Eur_RemoteDeviceData, RemoteDeviceData>.SetCallback(EGrabber grabber, Action<BoxRef<Eur_EGrabberBase>, BoxRef<Eur_RemoteDeviceData>> callback)
            {
                var native_callback = (Euresys_RemoteDeviceEventCallback)((egrabber, data, context) =>
                {
                    callback(egrabber, data);
                });

                NativeMethods.Eur_EGrabber_CallbackOnDemand_setRemoteDeviceEventCallback__from__Euresys_RemoteDeviceEventCallback__void_p(
                    grabber.Box,
                    Marshal.GetFunctionPointerForDelegate(native_callback),
                    IntPtr.Zero);

                return GCHandle.Alloc(native_callback);
            }

            RemoteDeviceData IEventCallbackHelper<Eur_RemoteDeviceData, RemoteDeviceData>.CreateEventData(BoxRef<Eur_RemoteDeviceData> dataBox)
            {
                return new RemoteDeviceData(dataBox);
            }
        }

        /// <summary>
        /// Creates one EventCallback per data type in its constructor, so every native callback is
        /// registered as soon as the grabber is built. The Register overloads route to the matching
        /// EventCallback.
        /// </summary>
        private class EventCallbackClass
            : IEventCallback<NewBufferData>
            , IEventCallback<DataStreamData>
            , IEventCallback<IoToolboxData>
            , IEventCallback<CicData>
            , IEventCallback<CxpInterfaceData>
            , IEventCallback<DeviceErrorData>
            , IEventCallback<CxpDeviceData>
            , IEventCallback<RemoteDeviceData>
        {
            /// <summary>
            /// The constructor assigns all eight fields; the ?. in Free and in each Register only
            /// skips a field that is null.
            /// </summary>
            EventCallback<Eur_NewBufferData, NewBufferData>? _newBufferEventCallback;
            EventCallback<Eur_DataStreamData, DataStreamData>? _dataStreamEventCallback;
            EventCallback<Eur_IoToolboxData, IoToolboxData>? _ioToolboxEventCallback;
            EventCallback<Eur_CicData, CicData>? _cicEventCallback;
            EventCallback<Eur_CxpInterfaceData, CxpInterfaceData>? _cxpInterfaceEventCallback;
            EventCallback<Eur_DeviceErrorData, DeviceErrorData>? _deviceErrorEventCallback;
            EventCallback<Eur_CxpDeviceData, CxpDeviceData>? _cxpDeviceEventCallback;
            EventCallback<Eur_RemoteDeviceData, RemoteDeviceData>? _remoteDeviceEventCallback;

            public EventCallbackClass(EGrabber grabber)
            {
                _dataStreamEventCallback = new EventCallback<Eur_DataStreamData, DataStreamData>(grabber);
                _newBufferEventCallback = new EventCallback<Eur_NewBufferData, NewBufferData>(grabber);
                _ioToolboxEventCallback = new EventCallback<Eur_IoToolboxData, IoToolboxData>(grabber);
                _cicEventCallback = new EventCallback<Eur_CicData, CicData>(grabber);
                _cxpInterfaceEventCallback = new EventCallback<Eur_CxpInterfaceData, CxpInterfaceData>(grabber);
                _deviceErrorEventCallback = new EventCallback<Eur_DeviceErrorData, DeviceErrorData>(grabber);
                _cxpDeviceEventCallback = new EventCallback<Eur_CxpDeviceData, CxpDeviceData>(grabber);
                _remoteDeviceEventCallback = new EventCallback<Eur_RemoteDeviceData, RemoteDeviceData>(grabber);
            }

            /// <summary>
            /// Releases the eight callback handles. EGrabber.Dispose is the only caller.
            /// </summary>
            public void Free()
            {
                _newBufferEventCallback?.Free();
                _dataStreamEventCallback?.Free();
                _ioToolboxEventCallback?.Free();
                _cicEventCallback?.Free();
                _cxpInterfaceEventCallback?.Free();
                _deviceErrorEventCallback?.Free();
                _cxpDeviceEventCallback?.Free();
                _remoteDeviceEventCallback?.Free();
            }

            /// <summary>
            /// Each Register overload replaces the handler of one event kind through
            /// RegisterEventCallback.
            /// </summary>
            public void Register(Action<EGrabber, NewBufferData> callback)
            {
                _newBufferEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, DataStreamData> callback)
            {
                _dataStreamEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, IoToolboxData> callback)
            {
                _ioToolboxEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, CicData> callback)
            {
                _cicEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, CxpInterfaceData> callback)
            {
                _cxpInterfaceEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, DeviceErrorData> callback)
            {
                _deviceErrorEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, CxpDeviceData> callback)
            {
                _cxpDeviceEventCallback?.RegisterEventCallback(callback);
            }

            public void Register(Action<EGrabber, RemoteDeviceData> callback)
            {
                _remoteDeviceEventCallback?.RegisterEventCallback(callback);
            }
        }

        /// <summary>
        /// Result of PopOneOf. EventData holds one of the eight event data objects, chosen by the
        /// position the native call reports, and NumInQueue holds the native count output.
        /// </summary>
        public struct PopOneOfResult
        {
            public object EventData { get; set; }
            public ulong NumInQueue { get; set; }
        }

        /// <summary>
        /// Positions 1 to 8 follow the bit order of EventType: position p holds the type whose flag
        /// is 1 &lt;&lt; (p - 1). So position 4 gives DataStreamData (flag 8), and position 8 gives
        /// RemoteDeviceData (flag 128). Each case reads the alternative out of the oneof into a
        /// scoped box and wraps it. Any other position, including 0, throws
        /// NotImplementedException.
        /// </summary>
        private object PickEventDataAt(int position, BoxRef<Eur_OneOfAll> oneof)
        {
            switch (position)
            {
                case 1:
                    {
                        using var newBufferData = new ScopedBoxRef<Eur_NewBufferData>();
                        NativeMethods.Eur_OneOfAll_at_position_1(oneof, out newBufferData.Box);
                        return (new NewBufferData(newBufferData));
                    }
                case 2:
                    {
                        using var toolboxData = new ScopedBoxRef<Eur_IoToolboxData>();
                        NativeMethods.Eur_OneOfAll_at_position_2(oneof, out toolboxData.Box);
                        return (new IoToolboxData(toolboxData));
                    }
                case 3:
                    {
                        using var cicData = new ScopedBoxRef<Eur_CicData>();
                        NativeMethods.Eur_OneOfAll_at_position_3(oneof, out cicData.Box);
                        return (new CicData(cicData));
                    }
                case 4:
                    {
                        using var dataStreamData = new ScopedBoxRef<Eur_DataStreamData>();
                        NativeMethods.Eur_OneOfAll_at_position_4(oneof, out dataStreamData.Box);
                        return (new DataStreamData(dataStreamData));
                    }
                case 5:
                    {
                        using var cxpInterfaceData = new ScopedBoxRef<Eur_CxpInterfaceData>();
                        NativeMethods.Eur_OneOfAll_at_position_5(oneof, out cxpInterfaceData.Box);
                        return (new CxpInterfaceData(cxpInterfaceData));
                    }
                case 6:
                    {
                        using var deviceErrorData = new ScopedBoxRef<Eur_DeviceErrorData>();
                        NativeMethods.Eur_OneOfAll_at_position_6(oneof, out deviceErrorData.Box);
                        return (new DeviceErrorData(deviceErrorData));
                    }
                case 7:
                    {
                        using var cxpDeviceData = new ScopedBoxRef<Eur_CxpDeviceData>();
                        NativeMethods.Eur_OneOfAll_at_position_7(oneof, out cxpDeviceData.Box);
                        return (new CxpDeviceData(cxpDeviceData));
                    }
                case 8:
                    {
                        using var remoteDeviceData = new ScopedBoxRef<Eur_RemoteDeviceData>();
                        NativeMethods.Eur_OneOfAll_at_position_8(oneof, out remoteDeviceData.Box);
                        return (new RemoteDeviceData(remoteDeviceData));
                    }
                default:
                    throw new NotImplementedException($"Unknown OneOfAll event type at position {position}");
            }
        }

        /// <summary>
        /// Builds the filter from events and creates an empty OneOfAll. The native pop fills the
        /// OneOfAll and sets index to the position of the alternative it holds. If index stays 0,
        /// PickEventDataAt throws. The oneof box is disposed on return, after the data has been
        /// picked.
        /// </summary>
        public PopOneOfResult PopOneOf(EventType events = EventType.All, ulong timeout = ulong.MaxValue)
        {
            var filter = GetEventFilter(events);

            using var oneof = new ScopedBoxRef<Eur_OneOfAll>();
            NativeMethods.Eur_OneOfAll_create(out oneof.Box);

            // Starts at 0 and is passed by ref for the native side to set.
            int index = 0;
            NativeMethods.Eur_EGrabber_CallbackOnDemand_popEventFilter__from__size_t__uint64_t__Eur_OneOfAll__int_p(
                Box,
                SizeT.FromUlong(filter),
                timeout,
                oneof,
                ref index,
                out SizeT numInQueue);

            return new PopOneOfResult
            {
                EventData = PickEventDataAt(index, oneof.Box),
                NumInQueue = numInQueue
            };
        }

        /// <summary>
        /// This property and the two Should* properties below read their value from native on every
        /// access.
        /// </summary>
        public int LastEventGrabberIndex
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getLastEventGrabberIndex(Box, out int index);
                return index;
            }
        }

        public bool ShouldReannounceBuffers
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_shouldReannounceBuffers(Box, out bool value);
                return value;
            }
        }

        public bool ShouldReallocBuffers
        {
            get
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_shouldReallocBuffers(Box, out bool value);
                return value;
            }
        }

        // ## GENICAM ##
        public EGrabberGenICamArray Grabbers => new EGrabberGenICamArray(this);

        // ## INTERNAL ##
        internal BoxRef<Eur_EGrabber_CallbackOnDemand> Box => _egrabber.Box;
        /// <summary>
        /// GenTL is the instance supplied at construction. The module properties return the
        /// wrappers fixed by SetupModules and may be null.
        /// </summary>
        public EGenTL GenTL => _genTL;
        public SystemModule? System => _systemModule;
        public StreamModule? Stream => _streamModule;
        public DeviceModule? Device => _deviceModule;
        public RemoteModule? Remote => _remoteModule;
        public InterfaceModule? Interface => _interfaceModule;

        /// <summary>
        /// Records a GCHandle, in its IntPtr form, for FreeUserPointers to release. Zero is
        /// ignored, and the HashSet stores a repeated handle once, so it is freed once. The lock
        /// lets recording and freeing run on different threads.
        /// </summary>
        internal void RegisterUserPointer(nint userPointer)
        {
            if (userPointer != IntPtr.Zero)
            {
                lock (_userPointers)
                {
                    _userPointers.Add(userPointer);
                }
            }
        }

        /// <summary>
        /// Each recorded value must come from GCHandle.ToIntPtr; it is turned back into a handle
        /// and freed, and the set is then cleared so no handle is freed twice. ReallocBuffers calls
        /// this after reallocating, and both Dispose and the finalizer call it through
        /// FreeUnmanagedResources.
        /// </summary>
        private void FreeUserPointers()
        {
            lock (_userPointers)
            {
                foreach (var userPointer in _userPointers)
                {
                    GCHandle.FromIntPtr(userPointer).Free();
                }
                _userPointers.Clear();
            }
        }

        /// <summary>
        /// Row type of _eventTypeOperations: three native actions that take the grabber box, plus a
        /// function returning the type's filter mask.
        /// </summary>
        internal struct EventTypeOperations
        {
            public Action<BoxRef<Eur_EGrabber_CallbackOnDemand>> enableEvent;
            public Action<BoxRef<Eur_EGrabber_CallbackOnDemand>> disableEvent;
            public Action<BoxRef<Eur_EGrabber_CallbackOnDemand>> flushEvent;
            public Func<ulong> eventFilter;
        }

        /// <summary>
        /// Typed accessor selected by GetBufferInfo&lt;T&gt;; T is covariant.
        /// </summary>
        interface IGetBufferInfo<out T>
        {
            T GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd);
        }

        /// <summary>
        /// Singleton with one explicit implementation per supported type, each calling the native
        /// getBufferInfo accessor for the matching C type. nint maps to the void pointer accessor,
        /// byte[] to a char vector, and InfoCommandInfo to a description of the command.
        /// </summary>
        private class GetBufferInfoClass :
            IGetBufferInfo<int>,
            IGetBufferInfo<long>,
            IGetBufferInfo<uint>,
            IGetBufferInfo<ulong>,
            IGetBufferInfo<string>,
            IGetBufferInfo<bool>,
            IGetBufferInfo<double>,
            IGetBufferInfo<float>,
            IGetBufferInfo<byte>,
            IGetBufferInfo<sbyte>,
            IGetBufferInfo<short>,
            IGetBufferInfo<ushort>,
            IGetBufferInfo<nint>,
            IGetBufferInfo<byte[]>,
            IGetBufferInfo<InfoCommandInfo>
        {
            internal static readonly GetBufferInfoClass Instance = new GetBufferInfoClass();

            int IGetBufferInfo<int>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int32_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out int value);
                return value;
            }

            long IGetBufferInfo<long>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int64_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out long value);
                return value;
            }

            uint IGetBufferInfo<uint>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint32_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out uint value);
                return value;
            }

            /// <summary>
            /// On macOS, the command is first described through the InfoCommandInfo implementation.
            /// If that reports INFO_DATATYPE_SIZET, the size_t accessor is used; otherwise, as on
            /// every other platform, the uint64_t accessor is. Reading this way costs one extra
            /// native call per read on macOS.
            /// </summary>
            ulong IGetBufferInfo<ulong>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                if (RuntimeInformation.IsOSPlatform(OSPlatform.OSX))
                {
                    if (GetBufferInfoClass.Instance is IGetBufferInfo<InfoCommandInfo> infoHelper)
                    {
                        InfoCommandInfo info = infoHelper.GetInfo(grabber, bufferIndex, cmd);
                        if (info.DataType == INFO_DATATYPE.INFO_DATATYPE_SIZET)
                        {
                            NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__size_t__from__size_t__BUFFER_INFO_CMD(
                                grabber.Box,
                                bufferIndex,
                                cmd,
                                out SizeT sizetValue);
                            return sizetValue;
                        }
                    }
                }

                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint64_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out ulong value);
                return value;
            }

            /// <summary>
            /// AsString is called inside the using block, before the native string box is disposed.
            /// </summary>
            string IGetBufferInfo<string>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                using (var value = new ScopedBoxRef<std_string>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_string__from__size_t__BUFFER_INFO_CMD(
                        grabber.Box,
                        bufferIndex,
                        cmd,
                        out value.Box);
                    return value.Box.AsString();
                }
            }

            /// <summary>
            /// Reads the native char vector, then asks for its data pointer and size. The result is
            /// built from size bytes at that pointer, and if no pointer comes back, the method
            /// returns null.
            /// </summary>
            byte[] IGetBufferInfo<byte[]>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                using (var vectorBox = new ScopedBoxRef<std_vector_char>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__std_vector_char__from__size_t__BUFFER_INFO_CMD(
                        grabber.Box,
                        bufferIndex,
                        cmd,
                        out vectorBox.Box);

                    // data and size start empty, and the native call fills both by reference.
                    CString? data = null;
                    var size = SizeT.Zero;
                    NativeMethods.from_box_std_vector_char__from__const_char_pp__size_t_p(
                        vectorBox,
                        ref data,
                        ref size);
                    return data?.ToBytes(size);
                }
            }

            bool IGetBufferInfo<bool>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__bool8_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out bool value);
                return value;
            }

            double IGetBufferInfo<double>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__double__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out double value);
                return value;
            }

            float IGetBufferInfo<float>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__float__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out float value);
                return value;
            }

            byte IGetBufferInfo<byte>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint8_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out byte value);
                return value;
            }

            sbyte IGetBufferInfo<sbyte>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int8_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out sbyte value);
                return value;
            }

            short IGetBufferInfo<short>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__int16_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out short value);
                return value;
            }

            ushort IGetBufferInfo<ushort>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__uint16_t__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out ushort value);
                return value;
            }

            /// <summary>
            /// nint and IntPtr are the same type, so this implements IGetBufferInfo&lt;nint&gt; and
            /// returns the raw pointer value read from native.
            /// </summary>
            IntPtr IGetBufferInfo<nint>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__void_ptr__from__size_t__BUFFER_INFO_CMD(
                    grabber.Box,
                    bufferIndex,
                    cmd,
                    out IntPtr value);
                return value;
            }

            /// <summary>
            /// Describes the command itself rather than its value; on macOS the ulong
            /// implementation reads DataType from it to pick an accessor.
            /// </summary>
            InfoCommandInfo IGetBufferInfo<InfoCommandInfo>.GetInfo(EGrabber grabber, SizeT bufferIndex, BUFFER_INFO_CMD cmd)
            {
                using (var value = new ScopedBoxRef<Eur_InfoCommandInfo>())
                {
                    NativeMethods.Eur_EGrabber_CallbackOnDemand_getBufferInfo__as__InfoCommandInfo__from__size_t__BUFFER_INFO_CMD(
                        grabber.Box,
                        bufferIndex,
                        cmd,
                        out value.Box);
                    return new InfoCommandInfo(value);
                }
            }
        }
    }
}
