// Stand-in for the Smile host's SDK (its string, stream, tracer and service interfaces and the
// plug-in's string helpers), which comes with the host program and can't be had here. Only the
// types and members that Module1.cs names are here. Types used only behind pointers are empty;
// eq and ex hold one interface pointer, CasUniCodePoint one int. No job reaches ark, aub or avb:
// they stay as plain as compiling needs.

namespace SmileEnums
{
    internal enum EnumCharEnc
    {
        CE_UTF8 = 0
    }
}

namespace asUniCode
{
    internal enum ValidPoint
    {
    }
}

namespace asPasswordDialogCLR
{
    internal struct CasString
    {
    }

    internal struct CasAnyStrRef
    {
    }

    internal struct CasAnyStrRefChain
    {
    }

    internal struct CasUniCodePoint
    {
        internal int m_codePoint;
    }

    internal struct CasFile
    {
    }

    internal struct CasByteStream
    {
    }
}

internal struct I2String
{
}

internal struct I2StringCreator
{
}

internal struct I2StaticByteStreamSupport
{
}

internal struct I2Tracer
{
}

internal struct I2SysSvc
{
}

internal struct I2ByteStream
{
}

internal unsafe struct eq
{
    internal I2String* m_ptr;
}

internal unsafe struct ex
{
    internal I2ByteStream* m_ptr;
}

internal struct dh
{
}

internal static partial class Module1
{
    internal static unsafe void ark(dh* self, dh* other)
    {
    }

    internal static unsafe asPasswordDialogCLR.CasString* aub(asPasswordDialogCLR.CasString* self, string source)
    {
        return self;
    }

    internal static unsafe asPasswordDialogCLR.CasString* avb(asPasswordDialogCLR.CasString* self, sbyte* data, int length, SmileEnums.EnumCharEnc encoding)
    {
        return self;
    }
}
