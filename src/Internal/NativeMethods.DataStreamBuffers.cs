#pragma warning disable 1591

using System;
#if NETFRAMEWORK
using System.Threading;
#endif // NETFRAMEWORK

namespace Euresys.EGrabber.Internal
{
  static partial class NativeMethods
  {
    public static void Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsRevokeBuffer__from__DS_HANDLE__BUFFER_HANDLE(egentlBox, dsh, bh));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsRevokeBuffers__from__DS_HANDLE__std_vector_BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BoxRef<std_vector_BUFFER_HANDLE> ref_buffers)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsRevokeBuffers__from__DS_HANDLE__std_vector_BUFFER_HANDLE(egentlBox, dsh, ref_buffers));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsQueueBuffer__from__DS_HANDLE__BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsQueueBuffer__from__DS_HANDLE__BUFFER_HANDLE(egentlBox, dsh, bh));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsQueueBuffers__from__DS_HANDLE__std_vector_BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BoxRef<std_vector_BUFFER_HANDLE> ref_buffers)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsQueueBuffers__from__DS_HANDLE__std_vector_BUFFER_HANDLE(egentlBox, dsh, ref_buffers));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__size_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out SizeT returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__size_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__int8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out SByte returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__int8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__int16_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Int16 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__int16_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__int32_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Int32 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__int32_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__int64_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Int64 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__int64_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__uint8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Byte returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__uint8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__uint16_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out UInt16 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__uint16_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__uint32_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out UInt32 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__uint32_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__uint64_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out UInt64 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__uint64_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__double__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Double returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__double__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__float__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Single returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__float__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__uint8_t_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out System.IntPtr returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__uint8_t_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__std_string__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out BoxRef<std_string> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__std_string__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__void_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out System.IntPtr returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__void_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__std_vector_char__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__std_vector_char__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__std_vector_std_string__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__std_vector_std_string__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__bool8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out Boolean returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__bool8_t__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__char_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out CString returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__char_ptr__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__as__InfoCommandInfo__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, BUFFER_INFO_CMD cmd, out BoxRef<Eur_InfoCommandInfo> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__as__InfoCommandInfo__from__DS_HANDLE__BUFFER_HANDLE__BUFFER_INFO_CMD(egentlBox, dsh, bh, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferInfo__from__DS_HANDLE__BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, out BoxRef<Eur_BufferInfo> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferInfo__from__DS_HANDLE__BUFFER_HANDLE(egentlBox, dsh, bh, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetNumBufferParts__from__DS_HANDLE__BUFFER_HANDLE(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, out UInt32 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetNumBufferParts__from__DS_HANDLE__BUFFER_HANDLE(egentlBox, dsh, bh, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__size_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out SizeT returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__size_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__int8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out SByte returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__int8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__int16_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Int16 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__int16_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__int32_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Int32 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__int32_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__int64_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Int64 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__int64_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__uint8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Byte returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__uint8_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__uint16_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out UInt16 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__uint16_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__uint32_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out UInt32 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__uint32_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__uint64_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out UInt64 returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__uint64_t__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__double__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Double returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__double__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__float__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out Single returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__float__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__uint8_t_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out System.IntPtr returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__uint8_t_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__std_string__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out BoxRef<std_string> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__std_string__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__void_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out System.IntPtr returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__void_ptr__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__std_vector_char__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out BoxRef<std_vector_char> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__std_vector_char__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
    public static void Eur_EGenTL_dsGetBufferPartInfo__as__std_vector_std_string__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(BoxRef<Eur_EGenTL> egentlBox, DS_HANDLE dsh, BUFFER_HANDLE bh, UInt32 index, BUFFER_PART_INFO_CMD cmd, out BoxRef<std_vector_std_string> returnValue)
    {
#if NETFRAMEWORK
      Thread.BeginThreadAffinity();
      try
      {
#endif // NETFRAMEWORK
      EGrabberLibrary.CheckStatus(p_Eur_EGenTL_dsGetBufferPartInfo__as__std_vector_std_string__from__DS_HANDLE__BUFFER_HANDLE__uint32_t__BUFFER_PART_INFO_CMD(egentlBox, dsh, bh, index, cmd, out returnValue));
#if NETFRAMEWORK
      }
      finally
      {
        Thread.EndThreadAffinity();
      }
#endif // NETFRAMEWORK
    }
  }
} // namespace Euresys.EGrabber.Internal

#pragma warning restore 1591
