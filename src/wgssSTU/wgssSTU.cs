#pragma warning disable 1591

namespace wgssSTU
{
    using System.Reflection;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Each value is a ushort, so maxima, pressure and screen size are limited to 0–65535.
    /// </summary>
    [ComImport, Guid("200028BD-1A2E-4C77-BEBB-EBEF8989EFEA"), TypeIdentifier()]
    public interface ICapability
    {
        [DispId(0xc01)]
        ushort tabletMaxX { [DispId(0xc01), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xc02)]
        ushort tabletMaxY { [DispId(0xc02), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xc03)]
        ushort tabletMaxPressure { [DispId(0xc03), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xc04)]
        ushort screenWidth { [DispId(0xc04), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xc05)]
        ushort screenHeight { [DispId(0xc05), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    /// <summary>
    /// DefaultMember("value") makes value the default member, so late-bound access to the object
    /// itself reads the integer code.
    /// </summary>
    [ComImport, Guid("20001A79-3839-4E67-9855-075A7312AA0D"), TypeIdentifier(), DefaultMember("value")]
    public interface IErrorCode
    {
        [DispId(0)]
        int value { [DispId(0), MethodImpl(MethodImplOptions.InternalCall)] get; }
    }

    [ComImport, Guid("200021D5-E224-4C70-A8CB-A62E90183DA9"), TypeIdentifier()]
    public interface IInformation
    {
        /// <summary>
        /// The BStr marshalling turns the COM string into a managed string.
        /// </summary>
        [DispId(0xb01)]
        string modelName { [return: MarshalAs(UnmanagedType.BStr)] [MethodImpl(MethodImplOptions.InternalCall), DispId(0xb01)] get; }
    }

    [ComImport, Guid("20003BCE-8DD9-43AD-819B-F746171CA1EC"), TypeIdentifier()]
    public interface IPenData
    {
        [DispId(0xd04)]
        ushort x { [DispId(0xd04), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd05)]
        ushort y { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd05)] get; }
    }

    /// <summary>
    /// Slot order in a ComImport interface follows declaration order. For that reason x and y are
    /// redeclared with new, using the same DispIds as IPenData, in their place after pressure;
    /// removing or moving them would shift the slots of timeCount and sequence.
    /// </summary>
    [ComImport, TypeIdentifier(), Guid("20009A29-0C7E-44D5-9A06-960958F032FB")]
    public interface IPenDataTimeCountSequence : IPenData
    {
        [DispId(0xd01)]
        bool rdy { [DispId(0xd01), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd02)]
        byte sw { [DispId(0xd02), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd03)]
        ushort pressure { [MethodImpl(MethodImplOptions.InternalCall), DispId(0xd03)] get; }
        [DispId(0xd04)]
        new ushort x { [DispId(0xd04), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0xd05)]
        new ushort y { [DispId(0xd05), MethodImpl(MethodImplOptions.InternalCall)] get; }
        [DispId(0x2601)]
        ushort timeCount { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2601)] get; }
        [DispId(0x2602)]
        ushort sequence { [MethodImpl(MethodImplOptions.InternalCall), DispId(0x2602)] get; }
    }

    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onGetReportExceptionEventHandler")]
    public delegate void ITabletEvents2_onGetReportExceptionEventHandler([In, MarshalAs(UnmanagedType.Interface)] ITabletEventsException pException);

    /// <summary>
    /// Receives each pen sample as an IPenDataTimeCountSequence interface passed in from the COM
    /// side.
    /// </summary>
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.ITabletEvents2_onPenDataTimeCountSequenceEventHandler")]
    public delegate void ITabletEvents2_onPenDataTimeCountSequenceEventHandler([In, MarshalAs(UnmanagedType.Interface)] IPenDataTimeCountSequence pPenDataTimeCountSequence);

    [ComImport, TypeIdentifier(), Guid("20005380-DA13-492A-A97F-EE5811B49B1C")]
    public interface ITabletEventsException
    {
        [DispId(0x1d01), MethodImpl(MethodImplOptions.InternalCall)]
        void getException();
    }

    /// <summary>
    /// Several names are aliases for one value: 0 is both EncodingMode_1bit and EncodingMode_Raw, 1
    /// is both 1bit_Zlib and Zlib, 2 is both 16bit and 16bit_565, and 0x10 is both 1bit_Bulk and
    /// Bulk. ToString may therefore print a different alias from the one written in code. The bulk
    /// modes add 0x10 to the base mode: 0x12 = 2 | 0x10, and 20 = 0x14 = 4 | 0x10.
    /// </summary>
    [TypeIdentifier("20007867-2524-410F-A904-CF6A6A976D89", "wgssSTU.encodingMode")]
    public enum encodingMode
    {
        EncodingMode_1bit = 0,
        EncodingMode_1bit_Zlib = 1,
        EncodingMode_16bit = 2,
        EncodingMode_24bit = 4,
        EncodingMode_1bit_Bulk = 0x10,
        EncodingMode_16bit_Bulk = 0x12,
        EncodingMode_24bit_Bulk = 20,
        EncodingMode_Raw = 0,
        EncodingMode_Zlib = 1,
        EncodingMode_Bulk = 0x10,
        EncodingMode_16bit_565 = 2
    }
}

#pragma warning restore 1591
