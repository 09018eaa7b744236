/*
 * Connects native status codes and managed callbacks to ErrorHandler. Handle turns a native status
 * code into the matching ErrorHandler throw. HandleCallbackException runs managed code on behalf
 * of the native library and turns any exception it raises into a stored native callback error
 * instead of letting it propagate.
 */
namespace Euresys.EGrabber.Internal
{
using System;

internal class Errors
{
    /// <summary>
    /// Signature of the managed code run by HandleCallbackException; it takes no arguments and
    /// returns nothing.
    /// </summary>
    public delegate void CallbackAction();
    /// <summary>
    /// Every ErrorHandler target except the success one throws, so Handle returns normally only for
    /// CEGRABBER_ERROR_SUCCESS. The break statements after the throwing calls are never reached at
    /// run time, but C# requires a case section to end in one.
    /// </summary>
    public static void Handle(CEGRABBER_ERROR code)
    {
        switch(code)
        {
            case CEGRABBER_ERROR.CEGRABBER_ERROR_SUCCESS:
                ErrorHandler.Throw_CEGRABBER_ERROR_SUCCESS();
                break;
            case CEGRABBER_ERROR.CEGRABBER_ERROR_BASE:
                ErrorHandler.Throw_CEGRABBER_ERROR_BASE();
                break;
            case CEGRABBER_ERROR.CEGRABBER_CTI_LOADING_ERROR:
                ErrorHandler.Throw_CEGRABBER_CTI_LOADING_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_MISSING_GENTL_SYMBOL:
                ErrorHandler.Throw_CEGRABBER_MISSING_GENTL_SYMBOL();
                break;
            case CEGRABBER_ERROR.CEGRABBER_UNEXPECTED_DATA_TYPE:
                ErrorHandler.Throw_CEGRABBER_UNEXPECTED_DATA_TYPE();
                break;
            case CEGRABBER_ERROR.CEGRABBER_UNEXPECTED_DATA_SIZE:
                ErrorHandler.Throw_CEGRABBER_UNEXPECTED_DATA_SIZE();
                break;
            case CEGRABBER_ERROR.CEGRABBER_CLIENT_ERROR:
                ErrorHandler.Throw_CEGRABBER_CLIENT_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_GENTL_ERROR:
                ErrorHandler.Throw_CEGRABBER_GENTL_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_GENAPI_ERROR:
                ErrorHandler.Throw_CEGRABBER_GENAPI_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_THREAD_ERROR:
                ErrorHandler.Throw_CEGRABBER_THREAD_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_INTERNAL_ERROR:
                ErrorHandler.Throw_CEGRABBER_INTERNAL_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_NOT_ALLOWED:
                ErrorHandler.Throw_CEGRABBER_NOT_ALLOWED();
                break;
            case CEGRABBER_ERROR.CEGRABBER_STD_RUNTIME_ERROR:
                ErrorHandler.Throw_CEGRABBER_STD_RUNTIME_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_STD_LOGIC_ERROR:
                ErrorHandler.Throw_CEGRABBER_STD_LOGIC_ERROR();
                break;
            case CEGRABBER_ERROR.CEGRABBER_STD_EXCEPTION:
                ErrorHandler.Throw_CEGRABBER_STD_EXCEPTION();
                break;
            case CEGRABBER_ERROR.CEGRABBER_CALLBACK_CRITICAL_ERROR:
                ErrorHandler.Throw_CEGRABBER_CALLBACK_CRITICAL_ERROR();
                break;
            // Any code not listed above, including values outside the enum, is reported through
            // the generic unknown-code error.
            default:
                ErrorHandler.Throw_CEGRABBER_ERROR(code);
                break;
        }
    }

    /// <summary>
    /// If the callback returns normally, no callback error is set. The catch clauses go from
    /// specific exception types to System.Exception. C# rejects a catch clause placed after one for
    /// its base type, so the System.Exception clause must stay last. An exception thrown while
    /// recording the error is not caught here and propagates to the caller.
    /// </summary>
    public static void HandleCallbackException(CallbackAction callbackAction)
    {
        try
        {
            callbackAction();
        }
        catch(GenapiError ex)
        {
            ErrorHandler.SetCallback_GenapiError(ex);
        }
        catch(GenTLError ex)
        {
            ErrorHandler.SetCallback_GenTLError(ex);
        }
        catch(CtiLoadingError ex)
        {
            ErrorHandler.SetCallback_CtiLoadingError(ex);
        }
        catch(MissingGenTLSymbol ex)
        {
            ErrorHandler.SetCallback_MissingGenTLSymbol(ex);
        }
        catch(UnexpectedDataType ex)
        {
            ErrorHandler.SetCallback_UnexpectedDataType(ex);
        }
        catch(UnexpectedDataSize ex)
        {
            ErrorHandler.SetCallback_UnexpectedDataSize(ex);
        }
        catch(ClientError ex)
        {
            ErrorHandler.SetCallback_ClientError(ex);
        }
        catch(ThreadError ex)
        {
            ErrorHandler.SetCallback_ThreadError(ex);
        }
        catch(InternalError ex)
        {
            ErrorHandler.SetCallback_InternalError(ex);
        }
        catch(NotAllowed ex)
        {
            ErrorHandler.SetCallback_NotAllowed(ex);
        }
        catch(StdLogicError ex)
        {
            ErrorHandler.SetCallback_StdLogicError(ex);
        }
        catch(StdRuntimeError ex)
        {
            ErrorHandler.SetCallback_StdRuntimeError(ex);
        }
        catch(StdException ex)
        {
            ErrorHandler.SetCallback_StdException(ex);
        }
        catch(System.Exception ex)
        {
            // Exceptions outside the library's own types end up here and are recorded as a
            // StdException with a prefixed message.
            ErrorHandler.SetCallback_Exception(ex);
        }
    }
}
} // end of namespace

// end of file
