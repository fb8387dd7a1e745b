/*
 * Wraps a native channel library that ships as separate 32-bit and 64-bit DLLs, importing each
 * entry point twice and routing each public method that calls native code to the build that
 * matches the process. The choice is made once in the static constructor and kept in a shared
 * flag, so calls never mix the two libraries. The wrappers turn bools into 1 or 0, cast ints to
 * the enums declared here and copy returned native text into managed strings. All other arguments
 * and results pass straight through.
 */
namespace CalviVex
{
    using System;
    using System.Runtime.InteropServices;

    public static class QKConnect
    {
        /// <summary>
        /// Native results are cast straight to these enums, so the member order fixes the values:
        /// NotRunning is 0, Disconnected 1 and Connected 2. A number outside that range becomes an
        /// unnamed enum value rather than an error.
        /// </summary>
        public enum EQKConnectionState
        {
            NotRunning,
            Disconnected,
            Connected
        }

        /// <summary>
        /// Create passes this as its integer position, so UTC goes as 0, Local as 1, ByZoneName as
        /// 2 and USAET as 8; inserting or reordering members changes what the native side receives.
        /// </summary>
        public enum EQKTimeZoneType
        {
            UTC,
            Local,
            ByZoneName,
            USAHT,
            USAAT,
            USAPT,
            USAMT,
            USACT,
            USAET
        }

        /// <summary>
        /// Cast from the native integer in the same way as the connection state: NotAvailable is 0
        /// and Disabled is 5, so reordering these members shifts every mapping.
        /// </summary>
        public enum EQKChannelState
        {
            NotAvailable,
            Pending,
            Synchronizing,
            Saving,
            Ready,
            Disabled
        }

        /// <summary>
        /// Each 32-bit import binds by its method name, while its 64-bit twin needs EntryPoint
        /// because the managed name carries a 64 suffix that the native export lacks. P/Invoke
        /// loads a DLL on the first call through it, so a process loads the library that x64 routes
        /// it to.
        /// </summary>
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetBuild();
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetBuild")]
        private static extern int xQKGetBuild64();
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetConnectionState();
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetConnectionState")]
        private static extern int xQKGetConnectionState64();
        /// <summary>
        /// The strings use the default DllImport marshalling, which converts them to
        /// null-terminated ANSI text for the native side.
        /// </summary>
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKCreate(string ChannelName, int Tag, int SupportLogMessages, int TimeZoneType, string TimeZoneName, int TimeZoneOffsetMinutes, int Live);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKCreate")]
        private static extern int xQKCreate64(string ChannelName, int Tag, int SupportLogMessages, int TimeZoneType, string TimeZoneName, int TimeZoneOffsetMinutes, int Live);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKDestroy(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKDestroy")]
        private static extern int xQKDestroy64(int Id, int Tag);
        /// <summary>
        /// Declared as IntPtr because a string return type would make the marshaller free the
        /// returned memory with CoTaskMemFree; with IntPtr the pointer is only read and its text
        /// copied.
        /// </summary>
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern IntPtr xQKGetLogMessage(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetLogMessage")]
        private static extern IntPtr xQKGetLogMessage64(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetChannelState(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetChannelState")]
        private static extern int xQKGetChannelState64(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern double xQKGetChannelClearTimeOASpec(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetChannelClearTimeOASpec")]
        private static extern double xQKGetChannelClearTimeOASpec64(int Id, int Tag);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKFindSignalAsOfTimeOASpec(int Id, int Tag, int FromSignalId, int Dir, double AsOfTimeOASpec, int AsOfTimeNano);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKFindSignalAsOfTimeOASpec")]
        private static extern int xQKFindSignalAsOfTimeOASpec64(int Id, int Tag, int FromSignal, int Dir, double AsOfTimeOA, int AsOfTimeNano);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKFindSignalAsOfTimeRawSpec(int Id, int Tag, int FromSignalId, int Dir, int AsOfTimeRaw, int AsOfTimeNano);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKFindSignalAsOfTimeRawSpec")]
        private static extern int xQKFindSignalAsOfTimeRawSpec64(int Id, int Tag, int FromSignal, int Dir, int AsOfTimeRaw, int AsOfTimeNano);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern double xQKGetSignalTimeOASpec(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalTimeOASpec")]
        private static extern double xQKGetSignalTimeOASpec64(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalTimeRawSpec(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalTimeRawSpec")]
        private static extern int xQKGetSignalTimeRawSpec64(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalTimeNano(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalTimeNano")]
        private static extern int xQKGetSignalTimeNano64(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll")]
        private static extern int xQKGetSignalTimeSeq(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalDataCount(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataCount")]
        private static extern int xQKGetSignalDataCount64(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern IntPtr xQKGetSignalDataSet(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataSet")]
        private static extern IntPtr xQKGetSignalDataSet64(int Id, int Tag, int SignalId);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalDataAsInt(int Id, int Tag, int SignalId, int Index, int Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsInt")]
        private static extern int xQKGetSignalDataAsInt64(int Id, int Tag, int SignalId, int Index, int Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern double xQKGetSignalDataAsDouble(int Id, int Tag, int SignalId, int Index, double Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsDouble")]
        private static extern double xQKGetSignalDataAsDouble64(int Id, int Tag, int SignalId, int Index, double Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern IntPtr xQKGetSignalDataAsString(int Id, int Tag, int SignalId, int Index, string Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsString")]
        private static extern IntPtr xQKGetSignalDataAsString64(int Id, int Tag, int SignalId, int Index, string Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern double xQKGetSignalDataAsTimeOASpec(int Id, int Tag, int SignalId, int Index, double Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsTimeOASpec")]
        private static extern double xQKGetSignalDataAsTimeOASpec64(int Id, int Tag, int SignalId, int Index, double Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalDataAsTimeRaw(int Id, int Tag, int SignalId, int Index, int Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsTimeRaw")]
        private static extern int xQKGetSignalDataAsTimeRaw64(int Id, int Tag, int SignalId, int Index, int Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnect.dll")]
        private static extern int xQKGetSignalDataAsTimeNano(int Id, int Tag, int SignalId, int Index, int Default);
        [DllImport("C:\\QuantKey\\Bin\\QKConnectx64.dll", EntryPoint = "xQKGetSignalDataAsTimeNano")]
        private static extern int xQKGetSignalDataAsTimeNano64(int Id, int Tag, int SignalId, int Index, int Default);

        /// <summary>
        /// Set once before the class is first used and read by every wrapper; it is true only in a
        /// 64-bit process.
        /// </summary>
        static bool x64;

        public static bool Is64 { get { return x64; } }

        /// <summary>
        /// IntPtr.Size reflects the process, not the OS: a 32-bit process on 64-bit Windows sees 4,
        /// so x64 is false and the 32-bit DLL is used.
        /// </summary>
        static QKConnect() { x64 = IntPtr.Size == 8; }

        public static int GetBuild() { return x64 ? xQKGetBuild64() : xQKGetBuild(); }
        /// <summary>
        /// The native int is cast without validation; a return of 2 maps to Connected.
        /// </summary>
        public static EQKConnectionState GetConnectionState() { return x64 ? (EQKConnectionState)xQKGetConnectionState64() : (EQKConnectionState)xQKGetConnectionState(); }
        /// <summary>
        /// SupportLogMessages and Live travel as 1 or 0 and TimeZoneType as its enum position, so
        /// passing USACT with both flags set sends 1 for each flag and 7 for the zone; the native
        /// return value comes back unchanged.
        /// </summary>
        public static int Create(string ChannelName, int Tag, bool SupportLogMessages, EQKTimeZoneType TimeZoneType, string TimeZoneName, int TimeZoneOffsetMinutes, bool Live)
        {
            return x64 ? xQKCreate64(ChannelName, Tag, SupportLogMessages ? 1 : 0, (int)TimeZoneType, TimeZoneName, TimeZoneOffsetMinutes, Live ? 1 : 0) : xQKCreate(ChannelName, Tag, SupportLogMessages ? 1 : 0, (int)TimeZoneType, TimeZoneName, TimeZoneOffsetMinutes, Live ? 1 : 0);
        }
        /// <summary>
        /// Any nonzero native result counts as true, so both 1 and -1 return true.
        /// </summary>
        public static bool Destroy(int Id, int Tag) { return x64 ? xQKDestroy64(Id, Tag) != 0 : xQKDestroy(Id, Tag) != 0; }
        /// <summary>
        /// PtrToStringAnsi copies the text up to its terminating zero into a new managed string,
        /// and a zero pointer yields null, so callers may receive null.
        /// </summary>
        public static string GetLogMessage(int Id, int Tag) { return Marshal.PtrToStringAnsi(x64 ? xQKGetLogMessage64(Id, Tag) : xQKGetLogMessage(Id, Tag)); }
        /// <summary>
        /// Cast unchecked like GetConnectionState; a return of 4 maps to Ready.
        /// </summary>
        public static EQKChannelState GetChannelState(int Id, int Tag) { return x64 ? (EQKChannelState)xQKGetChannelState64(Id, Tag) : (EQKChannelState)xQKGetChannelState(Id, Tag); }
        public static double GetChannelClearTimeOASpec(int Id, int Tag) { return x64 ? xQKGetChannelClearTimeOASpec64(Id, Tag) : xQKGetChannelClearTimeOASpec(Id, Tag); }
        /// <summary>
        /// Dir and both parts of the time are forwarded unchanged; this overload and the next
        /// differ in how the as-of time is expressed, a double here and an int there, each paired
        /// with a nanosecond int.
        /// </summary>
        public static int FindSignalAsOfTimeOASpec(int Id, int Tag, int FromSignalId, int Dir, double AsOfTimeOASpec, int AsOfTimeNano) { return x64 ? xQKFindSignalAsOfTimeOASpec64(Id, Tag, FromSignalId, Dir, AsOfTimeOASpec, AsOfTimeNano) : xQKFindSignalAsOfTimeOASpec(Id, Tag, FromSignalId, Dir, AsOfTimeOASpec, AsOfTimeNano); }
        public static int FindSignalAsOfTimeRawSpec(int Id, int Tag, int FromSignalId, int Dir, int AsOfTimeRawSpec, int AsOfTimeNano) { return x64 ? xQKFindSignalAsOfTimeRawSpec64(Id, Tag, FromSignalId, Dir, AsOfTimeRawSpec, AsOfTimeNano) : xQKFindSignalAsOfTimeRawSpec(Id, Tag, FromSignalId, Dir, AsOfTimeRawSpec, AsOfTimeNano); }
        public static double GetSignalTimeOASpec(int Id, int Tag, int SignalId) { return x64 ? xQKGetSignalTimeOASpec64(Id, Tag, SignalId) : xQKGetSignalTimeOASpec(Id, Tag, SignalId); }
        public static int GetSignalTimeRawSpec(int Id, int Tag, int SignalId) { return x64 ? xQKGetSignalTimeRawSpec64(Id, Tag, SignalId) : xQKGetSignalTimeRawSpec(Id, Tag, SignalId); }
        public static int GetSignalTimeNano(int Id, int Tag, int SignalId) { return x64 ? xQKGetSignalTimeNano64(Id, Tag, SignalId) : xQKGetSignalTimeNano(Id, Tag, SignalId); }
        /// <summary>
        /// Returns the native count as is, with no check on its sign.
        /// </summary>
        public static int GetSignalDataCount(int Id, int Tag, int SignalId) { return x64 ? xQKGetSignalDataCount64(Id, Tag, SignalId) : xQKGetSignalDataCount(Id, Tag, SignalId); }
        /// <summary>
        /// Follows the same copy rule as GetLogMessage: the text is copied, and a zero pointer
        /// becomes null.
        /// </summary>
        public static string GetSignalDataSet(int Id, int Tag, int SignalId) { return Marshal.PtrToStringAnsi(x64 ? xQKGetSignalDataSet64(Id, Tag, SignalId) : xQKGetSignalDataSet(Id, Tag, SignalId)); }
        /// <summary>
        /// Default and Index go to the native call unchanged; the wrapper never substitutes Default
        /// itself and does not check Index against any range.
        /// </summary>
        public static int GetSignalDataAsInt(int Id, int Tag, int SignalId, int Index, int Default) { return x64 ? xQKGetSignalDataAsInt64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsInt(Id, Tag, SignalId, Index, Default); }
        public static double GetSignalDataAsDouble(int Id, int Tag, int SignalId, int Index, double Default) { return x64 ? xQKGetSignalDataAsDouble64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsDouble(Id, Tag, SignalId, Index, Default); }
        /// <summary>
        /// The Default string is marshalled to ANSI on the way in, and the result is copied back
        /// with PtrToStringAnsi, so a zero pointer gives null rather than Default.
        /// </summary>
        public static string GetSignalDataAsString(int Id, int Tag, int SignalId, int Index, string Default) { return Marshal.PtrToStringAnsi(x64 ? xQKGetSignalDataAsString64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsString(Id, Tag, SignalId, Index, Default)); }
        public static double GetSignalDataAsTimeOASpec(int Id, int Tag, int SignalId, int Index, double Default) { return x64 ? xQKGetSignalDataAsTimeOASpec64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsTimeOASpec(Id, Tag, SignalId, Index, Default); }
        public static int GetSignalDataAsTimeRaw(int Id, int Tag, int SignalId, int Index, int Default) { return x64 ? xQKGetSignalDataAsTimeRaw64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsTimeRaw(Id, Tag, SignalId, Index, Default); }
        /// <summary>
        /// The last of the typed getters; like the others, it forwards Index and Default unchanged
        /// and picks the DLL by x64.
        /// </summary>
        public static int GetSignalDataAsTimeNano(int Id, int Tag, int SignalId, int Index, int Default) { return x64 ? xQKGetSignalDataAsTimeNano64(Id, Tag, SignalId, Index, Default) : xQKGetSignalDataAsTimeNano(Id, Tag, SignalId, Index, Default); }

    }
}
