/*
 * Gives enumerable and indexed access to discovered grabbers and cameras. EGrabberInfoEnumerable
 * walks any IInfoEnumeratorHelper, which supplies a count and one info object per index.
 * EGrabberDiscoveryHelper reads the grabbers of a discovery, and CameraInfoHelper reads the
 * grabbers of one camera. The two collection classes add Count and indexers that go straight to
 * the discovery, building a new disposable object on each index access.
 */
using System;
using System.Collections.Generic;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {
  public sealed class EGrabberInfoCollection : EGrabberInfoEnumerable {
    private readonly EGrabberDiscovery _discovery;

    internal EGrabberInfoCollection(EGrabberDiscovery discovery) : base(
      new EGrabberDiscoveryHelper(discovery))
    {
      _discovery = discovery;
    }

    public int Count {
      get {
        return _discovery.GrabberCount;
      }
    }

    public EGrabberInfo this[int index] {
      get {
        return EGrabberInfo.GetGrabberInfo(_discovery, index);
      }
    }
  }

  public sealed class CameraInfoCollection : CameraInfoEnumerable {
    private readonly EGrabberDiscovery _discovery;

    internal CameraInfoCollection(EGrabberDiscovery discovery) : base(
      discovery)
    {
      _discovery = discovery;
    }

    public int Count {
      get {
        return _discovery.CameraCount;
      }
    }

    /// <summary>
    /// Each indexer returns a new EGrabberCameraInfo that the caller must dispose; the string forms
    /// select the camera by device user ID.
    /// </summary>
    public EGrabberCameraInfo this[int index] {
      get {
        return new EGrabberCameraInfo(_discovery, index);
      }
    }

    public EGrabberCameraInfo this[int index, int streamIndex] {
      get {
        return new EGrabberCameraInfo(_discovery, index, streamIndex);
      }
    }

    public EGrabberCameraInfo this[string deviceUserID] {
      get {
        return new EGrabberCameraInfo(_discovery, deviceUserID);
      }
    }

    public EGrabberCameraInfo this[string deviceUserID, int streamIndex] {
      get {
        return new EGrabberCameraInfo(_discovery, deviceUserID, streamIndex);
      }
    }
  }

  public class EGrabberInfoEnumerable :
    System.Collections.Generic.IEnumerable<EGrabberInfo> {

    private readonly IInfoEnumeratorHelper _discoveryInfoHelper;

    internal EGrabberInfoEnumerable(IInfoEnumeratorHelper discoveryInfoHelper)
    {
      _discoveryInfoHelper = discoveryInfoHelper;
    }

    public IEnumerator<EGrabberInfo> GetEnumerator()
    {
      return new EGrabberInfoEnumerator(_discoveryInfoHelper);
    }

    System.Collections.IEnumerator 
      System.Collections.IEnumerable.GetEnumerator()
    {
      return this.GetEnumerator();
    }

    private class EGrabberInfoEnumerator :
      IEnumerator<EGrabberInfo> {

      private readonly IInfoEnumeratorHelper _enumeratorHelper;
      /// <summary>
      /// Holds the next index to fetch, starting at the default 0.
      /// </summary>
      private int _index;
      private readonly int _count;
      private EGrabberInfo _current;

      /// <summary>
      /// The count is sampled only once here, so later changes to the helper's count do not alter
      /// how many items this enumerator yields.
      /// </summary>
      internal EGrabberInfoEnumerator(
        IInfoEnumeratorHelper enumeratorHelper)
      {
        _enumeratorHelper = enumeratorHelper;
        _count = _enumeratorHelper.Count;
        _current = null;
      }

      /// <summary>
      /// Disposing the enumerator also disposes the item currently exposed by Current.
      /// </summary>
      public void Dispose()
      {
        if (_current != null) {
          _current.Dispose();
        }
        _current = null;
      }

      /// <summary>
      /// The previous Current is disposed before moving on, so an EGrabberInfo taken from Current
      /// must not be used after the next MoveNext or after the enumerator is disposed. With a count
      /// of 2, the first two calls fetch indices 0 and 1, and the third returns false and leaves
      /// Current null.
      /// </summary>
      public bool MoveNext()
      {
        Dispose();
        if (_index >= _count) {
          _current = null;
          return false;
        }
        _current = _enumeratorHelper.GetInfo(_index++);
        return true;
      }

      /// <summary>
      /// Disposes the current item and rewinds, so the next MoveNext fetches index 0 again; the
      /// count sampled at construction is kept.
      /// </summary>
      public void Reset()
      {
        Dispose();
        _index = 0;
        _current = null;
      }

      /// <summary>
      /// Throws InvalidOperationException before the first MoveNext and after the end is reached,
      /// because _current is null in both cases.
      /// </summary>
      public EGrabberInfo Current {
        get {
          if (_current == null) {
            throw new InvalidOperationException("Current is null");
          }
          return _current;
        }
      }

      object System.Collections.IEnumerator.Current {
        get {
          return this.Current;
        }
      }
    }

  }

  sealed internal class EGrabberDiscoveryHelper : IInfoEnumeratorHelper {

    private readonly EGrabberDiscovery _discovery;

    public EGrabberDiscoveryHelper(EGrabberDiscovery discovery)
    {
      _discovery = discovery;
    }

    public int Count {
      get {
        return _discovery.GrabberCount;
      }
    }

    public EGrabberInfo GetInfo(int index)
    {
      return EGrabberInfo.GetGrabberInfo(_discovery, index);
    }
  }

  sealed internal class CameraInfoHelper : IInfoEnumeratorHelper {

    private readonly EGrabberCameraInfo _cameraInfo;

    public CameraInfoHelper(EGrabberCameraInfo cameraInfo)
    {
      _cameraInfo = cameraInfo;
    }

    public int Count {
      get {
        return GetCount(_cameraInfo);
      }
    }

    public EGrabberInfo GetInfo(int index)
    {
      return EGrabberInfo.GetCameraInfo(_cameraInfo, index);
    }

    /// <summary>
    /// The native size_t count is narrowed to int through long; this same helper also backs
    /// EGrabberCameraInfo.GrabberCount.
    /// </summary>
    public static int GetCount(EGrabberCameraInfo cameraInfo) {
      NativeMethods.Eur_EGrabberCameraInfo_grabber_count(
        cameraInfo.Box, out SizeT count);
      return (int)(long)count;
    }


  }
}
