/*
 * Native objects are handled here as raw pointers with explicit ownership. BoxRef<T> holds one
 * pointer, and Destroy hands it to the shared NativeDestructor before zeroing it. ScopedBoxRef<T>
 * ties that Destroy to Dispose or finalization, so a using block frees the native object. Transfer
 * moves the pointer into a fresh scope and clears the old one, so only the new scope destroys it.
 * BoxRefMarshaler<T> converts between raw pointers and BoxRef<T> during P/Invoke without freeing
 * anything.
 */
using System;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;

namespace Euresys.EGrabber.Internal
{
    using VOID_PTR = IntPtr;

    class BoxRef<T>
    {
        public BoxRef(VOID_PTR r) { this._cref = r; }
        public VOID_PTR Get() { return this._cref; }
        public bool IsNull() { return _cref == System.IntPtr.Zero; }
        /// <summary>
        /// The new reference shares the same pointer, so destroying either one leaves the other
        /// holding a dangling value that is not zeroed.
        /// </summary>
        public BoxRef<U> As<U>() { return new BoxRef<U>(this._cref); }
        public void Forget() { }

        /// <summary>
        /// A zero pointer skips destruction. If NativeDestructor.Instance does not implement
        /// IBoxDestructor&lt;T&gt;, the as-cast yields null and nothing is freed, but the pointer
        /// is still cleared.
        /// </summary>
        public void Destroy()
        {
            if (_cref != System.IntPtr.Zero)
            {
                (NativeDestructor.Instance as IBoxDestructor<T>)?.destroy(this);
                // Zeroing after destruction turns any later Destroy into a no-op.
                _cref = VOID_PTR.Zero;
            }
        }

        public void Reset() { _cref = VOID_PTR.Zero; }

        private VOID_PTR _cref;
    }

    class NativeDestructor
    {
        /// Destruction of a box is the same for every type of box
        public static readonly BoxDestructor Instance = new BoxDestructor();
    }

    class ScopedBoxRef<T> : CriticalFinalizerObject, IDisposable
    {
        // Destructor is NOT called on swap or move. Use Transfer instead.
        public BoxRef<T> Box;
        /// <summary>
        /// Set after the first Dispose, so the finalizer or a repeated Dispose cannot destroy the
        /// box twice.
        /// </summary>
        private bool _disposedBox;

        public ScopedBoxRef() { }

        public ScopedBoxRef(BoxRef<T> box)
        {
            Box = box;
        }

        public static implicit operator BoxRef<T>(ScopedBoxRef<T> x) { return x.Box; }

        protected virtual void Dispose(bool disposing)
        {
            // https://msdn.microsoft.com/en-us/library/b1yfkh5e(v=vs.100).aspx
            if (!_disposedBox)
            {
                // Box is null when the parameterless constructor was used and no out-call ever
                // filled it.
                Box?.Destroy();
                _disposedBox = true;
            }
        }
        // use C# destructor syntax for finalization code.
        ~ScopedBoxRef() { Dispose(false); }
        public void Dispose() { Dispose(true); GC.SuppressFinalize(this); }

        /// <summary>
        /// The returned scope takes over the pointer. The finally block resets the old Box, so this
        /// scope's own Dispose afterwards finds zero and frees nothing.
        /// </summary>
        public ScopedBoxRef<T> Transfer()
        {
            try
            {
                return new ScopedBoxRef<T>(new BoxRef<T>(Box.Get()));
            }
            finally
            {
                Box.Reset();
            }
        }

    }

    // Implements ICustomMarshaler for BoxRef<T> to source BoxRef<T>s from Box<T>s
    class BoxRefMarshaler<T> : ICustomMarshaler
    {
        public object MarshalNativeToManaged(VOID_PTR pNativeData)
        {
            return new BoxRef<T>(pNativeData);
        }
        public VOID_PTR MarshalManagedToNative(object ManagedObj)
        {
            return ((BoxRef<T>)ManagedObj).Get();
        }
        public void CleanUpNativeData(VOID_PTR pNativeData) { }
        public void CleanUpManagedData(object ManagedObj) { }
        /// <summary>
        /// Throws NotSupportedException, so this marshaler works only for pointer-sized data passed
        /// through the two marshal methods.
        /// </summary>
        public int GetNativeDataSize() { throw new NotSupportedException(); }

        /// <summary>
        /// The cookie name is ignored, and each call creates a new stateless marshaler.
        /// </summary>
        public static ICustomMarshaler GetInstance(string name)
        {
            return new BoxRefMarshaler<T>();
        }
    }
}
