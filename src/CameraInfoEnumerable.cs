/*
 * Lets callers foreach over the cameras found by an EGrabberDiscovery. Each GetEnumerator call
 * builds a fresh enumerator that reads the camera count once, then creates one EGrabberCameraInfo
 * per index in order. The enumerator owns only its current item, and MoveNext, Reset and Dispose
 * each dispose it. So an item taken from Current should not be used after the next of those calls.
 */
namespace Euresys.EGrabber
{
    using System;
    using System.Collections;
    using System.Collections.Generic;

    public class CameraInfoEnumerable : IEnumerable<EGrabberCameraInfo>
    {
        private readonly EGrabberDiscovery _discovery;

        internal CameraInfoEnumerable(EGrabberDiscovery discovery)
        {
            _discovery = discovery;
        }

        public IEnumerator<EGrabberCameraInfo> GetEnumerator()
        {
            return new CameraInfoEnumerator(_discovery);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        private class CameraInfoEnumerator : IEnumerator<EGrabberCameraInfo>
        {
            private readonly EGrabberDiscovery _discovery;
            private int _index;
            /// <summary>
            /// The count is fixed when the enumerator is created, so a later change in the
            /// discovery's camera count is not seen by it.
            /// </summary>
            private readonly int _count;
            private EGrabberCameraInfo? _current;

            internal CameraInfoEnumerator(EGrabberDiscovery discovery)
            {
                _discovery = discovery;
                _count = discovery.CameraCount;
                _current = null;
            }

            public void Dispose()
            {
                _current?.Dispose();
                _current = null;
            }

            /// <summary>
            /// With a count of 2, the first two calls create infos for indexes 0 and 1 and return
            /// true. The third call returns false and leaves Current null, so Current then throws.
            /// </summary>
            public bool MoveNext()
            {
                Dispose();
                if(_index >= _count)
                {
                    _current = null;
                    return false;
                }
                _current = new EGrabberCameraInfo(_discovery, _index++);
                return true;
            }

            public void Reset()
            {
                Dispose();
                // Rewinding to index 0 lets the same enumerator create the infos again from the
                // first camera.
                _index = 0;
                _current = null;
            }

            public EGrabberCameraInfo Current
            {
                get
                {
                    // Before the first MoveNext and after the end, Current throws instead of
                    // returning null.
                    if(_current == null)
                    {
                        throw new InvalidOperationException("Current is null");
                    }
                    return _current;
                }
            }

            object IEnumerator.Current {  get => Current; }
        }
    }
}
