/*
 * Defines the exception types the library raises. All constructors are internal, so callers can
 * catch these types but only library code creates them. Most types derive from StdRuntimeError,
 * which is a StdException, so a single catch of StdException covers them. EGrabberLibraryError
 * derives directly from Exception and is not caught that way. Each type formats its message from
 * its arguments and also keeps those arguments in properties.
 */
using System;
using Euresys.EGrabber.Internal;

namespace Euresys.EGrabber {
  public class EGrabberLibraryError : Exception {
    public int Status { get; }

    /// <summary>
    /// The status appears both in the message and in Status; for example, status 3 gives "EGrabber
    /// library error status 3".
    /// </summary>
    internal EGrabberLibraryError(int status) : base(string.Format(
      "EGrabber library error status {0}", status))
    {
      Status = status;
    }

    internal EGrabberLibraryError(
      int status, string description) : base(string.Format(
        "EGrabber library error status {0}, {1}",
        status, description))
    {
      Status = status;
    }

  }
  public class CtiLoadingError : StdRuntimeError {
    private string _path;

    public string Path {
      get {
        return _path;
      }
    }

    internal CtiLoadingError(string path) : base(
      string.Format("Cannot load {0}", path))
    {
      _path = path;
    }
   
  }
  
  public class MissingGenTLSymbol : StdRuntimeError {
    private string _path;
    private string _symbol;

    public string Path {
      get {
        return _path;
      }
    }

    public string Symbol {
      get {
        return _symbol;
      }
    }

    internal MissingGenTLSymbol(string path, string symbol) : base(
      string.Format("Missing symbol {0} in {1}", symbol, path))
    {
      _path = path;
      _symbol = symbol;
    }
  }

  public class UnexpectedDataType : StdRuntimeError {
    private INFO_DATATYPE _type;

    public INFO_DATATYPE Type {
      get {
        return _type;
      }
    }

    internal UnexpectedDataType(INFO_DATATYPE type) : base(
      string.Format("Unexpected data type {0}", type))
    {
      _type = type;
    }
  }

  public class UnexpectedDataSize : StdRuntimeError {
    private ulong _expected;
    private ulong _returned;
    public ulong Expected {
      get {
        return _expected;
      }
    }

    public ulong Returned {
      get {
        return _returned;
      }
    }

    /// <summary>
    /// Both sizes are kept as given: expected 8 and returned 4 produce "Unexpected data size,
    /// expected 8 but got 4", with Expected 8 and Returned 4.
    /// </summary>
    internal UnexpectedDataSize(
      ulong expected, ulong returned) : base(
      string.Format("Unexpected data size, expected {0} but got {1}",
                    expected, returned))
    {
      _expected = expected;
      _returned = returned;
    }
  }

  public class ClientError : StdRuntimeError {
    internal ClientError(string message) : base(message)
    {
    }
  }

  public class GenTLError : StdRuntimeError {
    private GC_ERROR _gcError;
    private string _description;

    public GC_ERROR GcError {
      get {
        return _gcError;
      }
    }

    public string Description {
      get {
        return _description;
      }
    }

    /// <summary>
    /// Without a description, Description is the empty string rather than null.
    /// </summary>
    internal GenTLError(GC_ERROR gcError) : base(
      string.Format("GenTL error {0}", gcError))
    {
      _gcError = gcError;
      _description = string.Empty;
    }

    internal GenTLError(GC_ERROR gcError, string description) : base(
      string.Format("GenTL error {0}, {1}", gcError, description))
    {
      _gcError = gcError;
      _description = description;
    }
  }

  public class GenapiError : GenTLError {
    private GENAPI_ERROR_CODE _genapiErrorCode;
    private Object[] _parameters;

    public GENAPI_ERROR_CODE GenapiErrorCode {
      get {
        return _genapiErrorCode;
      }
    }

    public Object[] Parameters {
      get {
        return _parameters;
      }
    }

    /// <summary>
    /// GcError is always GC_ERR_CUSTOM_GENAPI_ERROR, and Description is "GenApi error code"
    /// followed by the code, so the message combines both through the GenTLError format. The
    /// parameters array is stored by reference, not copied.
    /// </summary>
    internal GenapiError(
      GENAPI_ERROR_CODE genapiErrorCode,
      Object[] parameters) : base(
      GC_ERROR.GC_ERR_CUSTOM_GENAPI_ERROR,
      string.Format("GenApi error code {0}", genapiErrorCode))
    {
      _genapiErrorCode = genapiErrorCode;
      _parameters = parameters;
    }

  }

  public class ThreadError : StdRuntimeError {
    internal ThreadError(string message) : base(message)
    {
    }
  }

  public class InternalError : StdRuntimeError {
    internal InternalError() : base("Internal error")
    {
    }
  }

  public class NotAllowed : StdRuntimeError {
    internal NotAllowed() : base("Operation not allowed")
    {
    }
  }

  public class StdRuntimeError : StdException {
    internal StdRuntimeError(string message) : base(message)
    {
    }
  }

  /// <summary>
  /// StdLogicError derives from StdRuntimeError, so a catch of StdRuntimeError also catches it.
  /// </summary>
  public class StdLogicError : StdRuntimeError {
    internal StdLogicError(string message) : base(message)
    {
    }
  }

  public class StdException : Exception {
    internal StdException(string message) : base(message)
    {
    }
  }
}
