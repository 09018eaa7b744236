/*
 * Holds the data type and data size that the native side reports for an info command. Both are
 * read once from the boxed native object when the object is built.
 */
namespace Euresys.EGrabber
{
    using Euresys.EGrabber.Internal;

    public class InfoCommandInfo
    {
        internal InfoCommandInfo(BoxRef<Internal.Eur_InfoCommandInfo> box)
        {
            NativeMethods.Eur_InfoCommandInfo_get_dataType(box, out var dataType);
            NativeMethods.Eur_InfoCommandInfo_get_dataSize(box, out var dataSize);
            DataType = (INFO_DATATYPE)dataType;
            DataSize = dataSize;
        }

        public INFO_DATATYPE DataType { get; }
        public ulong DataSize { get; }
    }
}
