// The native half of the module, as far as the managed half names it. The native half (the CRT
// start-up, the STL containers, the C++ classes behind the Obtatia.* pointers) is not in the
// project and is not rebuilt: its types are declared here as empty structs, reached only through
// pointers at the offsets Module1 reads (32-bit: pointers are 4 bytes), and its functions as
// imports of the native module. Obtatia.Interop.dll.config maps those with a libc equivalent.
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using std.tr1;

// Windows SDK and CRT types.
public struct HWND__ { }
/// <summary>
/// Each of these is empty, so sizeof gives 1 and adding n to a pointer of this type moves n bytes,
/// not n native objects. To reach a field at a native offset, cast the pointer to nint or byte* and
/// add the offset, as MarshalValue does.
/// </summary>
internal struct _GUID { }
internal struct IUnknown { }
internal struct tagVARIANT { }
internal struct tm { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

/// <summary>
/// Only the zero member is named, so __native_startup_state starts as __uninitialized. Any other
/// state stored there has no name here and shows as a bare number.
/// </summary>
internal enum __enative_startup_state { __uninitialized }

// gcroot<T>: a GCHandle of the managed object in its first 4 bytes.
internal struct GrooveSharkClientRoot { }
internal struct db { }
/// <summary>
/// Per the gcroot note above, the managed object is found through the 4-byte handle at +0. The
/// handle can only be read by casting the pointer to int* and dereferencing, since the struct has
/// no field to read it through.
/// </summary>
internal struct ServiceClientPoolRoot { }
internal struct CallbackServiceClientRoot { }
internal struct he { }
internal struct hk { }
internal struct CloudStorageRoot { }
internal struct og { }
internal struct qa { }
internal struct UTorrentWebClientRoot { }
internal struct qf { }
internal struct qu { }
internal struct StringRoot { }

namespace std
{
    internal struct aa { }
    internal struct ab { }
    internal struct ac { }
    internal struct ad { }
    internal struct ae { internal struct _Node { } }
    internal struct af { }
    internal struct ag { internal struct _Node { } }
    internal struct ah { }
    internal struct ai { internal struct _Node { } }
    internal struct aj { }
    internal struct bn { }
    internal struct bo { }
    internal struct bq { }
    internal struct br { }
    internal struct bs { }
    internal struct bt { }
    internal struct bu { }
    internal struct bv { }
    internal struct bw { }
    internal struct bx { }
    internal struct bz { }
    internal struct cc { }
    internal struct ce { }
    internal struct cf { }
    internal struct cg { internal struct _Node { } }
    internal struct ch { }
    internal struct ci { internal struct _Node { } }
    internal struct cj { }
    internal struct ck { internal struct _Node { } }
    internal struct cl { }
    internal struct de { internal struct _Node { } }
    internal struct df { }
    internal struct di { internal struct _Node { } }
    internal struct dj { }
    internal struct dk { }
    internal struct dl { }
    internal struct dm { }
    internal struct dp { }
    internal struct du { }
    internal struct dv { }
    internal struct dw { }
    internal struct dx { }
    internal struct dy { }
    internal struct ea { }
    internal struct ed { internal struct _Node { } }
    internal struct ee { }
    internal struct eh { internal struct _Node { } }
    internal struct ei { }
    internal struct ek { internal struct _Node { } }
    internal struct el { }
    internal struct em { }
    internal struct en { }
    internal struct fi { }
    internal struct fj { }
    internal struct fk { }
    internal struct fl { }
    internal struct fm { }
    internal struct fn { }
    internal struct fo { }
    internal struct fp { }
    internal struct fq { }
    internal struct fr { }
    internal struct gx { }
    internal struct gz { }
    internal struct ha { }
    internal struct hb { }
    internal struct hc { }
    internal struct hg { }
    internal struct hh { }
    internal struct hj { }
    internal struct hm { }
    internal struct hn { }
    internal struct hp { }
    internal struct hq { }
    internal struct hu { }
    internal struct hw { }
    internal struct hz { }
    internal struct ia { }
    internal struct ib { internal struct _Node { } }
    internal struct ig { }
    internal struct ih { internal struct _Node { } }
    internal struct ii { }
    internal struct il { internal struct _Node { } }
    internal struct im { }
    internal struct io { }
    internal struct ip { internal struct _Node { } }
    internal struct iq { }
    internal struct iu { internal struct _Node { } }
    internal struct iv { }
    internal struct iy { internal struct _Node { } }
    internal struct iz { }
    internal struct jc { internal struct _Node { } }
    internal struct jd { }
    internal struct jg { internal struct _Node { } }
    internal struct jh { }
    internal struct jk { internal struct _Node { } }
    internal struct jl { }
    internal struct jo { internal struct _Node { } }
    internal struct jp { }
    internal struct jr { internal struct _Node { } }
    internal struct js { }
    internal struct jv { }
    internal struct jw { internal struct _Node { } }
    internal struct jx { }
    internal struct kb { internal struct _Node { } }
    internal struct kc { }
    internal struct kf { internal struct _Node { } }
    internal struct kg { }
    internal struct kj { internal struct _Node { } }
    internal struct kk { }
    internal struct kn { internal struct _Node { } }
    internal struct ko { }
    internal struct kr { internal struct _Node { } }
    internal struct ks { }
    internal struct kv { internal struct _Node { } }
    internal struct kw { }
    internal struct kz { internal struct _Node { } }
    internal struct la { }
    internal struct lc { internal struct _Node { } }
    internal struct ld { }
    internal struct lg { internal struct _Node { } }
    internal struct lh { }
    internal struct lk { internal struct _Node { } }
    internal struct ll { }
    internal struct lo { internal struct _Node { } }
    internal struct lp { }
    internal struct ls { internal struct _Node { } }
    internal struct lt { }
    internal struct ly { internal struct _Node { } }
    internal struct lz { }
    internal struct mc { internal struct _Node { } }
    internal struct md { }
    internal struct mg { internal struct _Node { } }
    internal struct mh { }
    internal struct mk { internal struct _Node { } }
    internal struct ml { }
    internal struct mm { internal struct _Node { } }
    internal struct mn { }
    internal struct mo { internal struct _Node { } }
    internal struct mp { }
    internal struct mq { internal struct _Node { } }
    internal struct mr { }
    internal struct ms { }
    internal struct mu { internal struct _Node { } }
    internal struct mw { internal struct _Node { } }
    internal struct mx { }
    internal struct my { }
    internal struct mz { }
    internal struct na { }
    internal struct nb { }
    internal struct nc { }
    internal struct nd { }
    internal struct ne { }
    internal struct nf { }
    internal struct ng { }
    internal struct ni { }
    internal struct nj { }
    internal struct nk { }
    internal struct nm { }
    internal struct nn { }
    internal struct no { }
    internal struct np { }
    internal struct nq { }
    internal struct nr { }
    internal struct ns { }
    internal struct nt { }
    internal struct nu { }
    internal struct ob { }
    internal struct ok { internal struct _Node { } }
    internal struct ol { }
    internal struct oo { }
    internal struct qc { }
    internal struct qe { }
    internal struct qg { }
    internal struct qi { }
    internal struct ql { internal struct _Node { } }
    internal struct qm { }
    internal struct qn { internal struct _Node { } }
    internal struct qo { }
    internal struct qp { }
    internal struct qx { internal struct _Node { } }
    internal struct qy { }
    internal struct rb { internal struct _Node { } }
    internal struct rc { }
    internal struct rf { internal struct _Node { } }
    internal struct rg { }
    internal struct rh { }
    internal struct ri { }
    internal struct rj { }
    /// <summary>
    /// A 28-byte string of 2-byte chars, as MarshalValue and the example's preset writer lay it
    /// out. The first 16 bytes hold up to 7 chars plus a terminator inline, or else a 4-byte
    /// pointer to the chars; the size is at +16 and the capacity at +20. For example, "News" has
    /// size 4 and capacity 7, with its chars at +0. "Sports Extra" has size 12 and capacity 12,
    /// with its chars at the pointer.
    /// </summary>
    internal struct wstring { }
    internal struct v { }
    internal struct w { }
    internal struct y { }
    internal struct z { }
    internal struct _Container_base0 { }
    /// <summary>
    /// UninitializedMove and UninitializedCopy take it by value as their last argument, where it
    /// only selects the overload. Being empty, it carries no data.
    /// </summary>
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct exception { }
    /// <summary>
    /// Insert takes it by value after the three iterators. Like the tag above, it only selects the
    /// overload and holds nothing.
    /// </summary>
    internal struct forward_iterator_tag { }
}

// The C++/CLI start-up's own types.
namespace CrtImplementationDetails
{
    internal struct LanguageSupport { }
    /// <summary>
    /// A class rather than a struct, so unlike the other types here it cannot be the target of an
    /// unmanaged pointer.
    /// </summary>
    internal class ThisModule { }

    internal class Progress
    {
        /// <summary>
        /// Blank is the only named member and has the value 0, so a State field that was never
        /// assigned reads as Blank.
        /// </summary>
        internal enum State { Blank }
    }

    /// <summary>
    /// Holds only a message and an inner exception, both passed unchanged to Exception.
    /// </summary>
    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        /// <summary>
        /// Keeps two causes apart: innerException goes to the base and is read back as
        /// InnerException, while nestedException is read back as NestedException.
        /// </summary>
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        /// <summary>
        /// Set only by the constructor, to whatever was passed in, including null.
        /// </summary>
        public Exception NestedException { get; private set; }
    }

    // Runs the handlers it is given when the module unloads; part of the start-up, not rebuilt.
    internal class ModuleUninitializer
    {
        /// <summary>
        /// Created once, when the class is first used. Every AddHandler call goes to this one
        /// shared instance.
        /// </summary>
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        /// <summary>
        /// ForwardRef lets the compiler accept an extern method with no DllImport. Its body is
        /// bound when the module is linked, not written in C#.
        /// </summary>
        [MethodImpl(MethodImplOptions.ForwardRef)]
        internal extern void AddHandler(EventHandler handler);
    }
}

namespace std.tr1
{
    /// <summary>
    /// NativeMethods.CopyConstruct and Destruct take it by pointer. Its native size cannot be
    /// learned from this empty declaration, so memory for a copy has to be sized from the native
    /// layout, not from sizeof.
    /// </summary>
    internal struct CallbackBase { }
    internal struct CallbackHandle { }
}

namespace ATL
{
    /// <summary>
    /// ConstructTime builds one in place at the pointer it is given, so the caller supplies memory
    /// of the native size.
    /// </summary>
    internal struct CTime { }
    internal struct CTimeSpan { }
    internal struct CComVariant { }
}

namespace Obtatia
{
    internal struct Attachment { }
    internal struct AudioCDInfo { }
    internal struct AudioCDTrack { }
    internal struct Base64 { }
    internal struct CallbackService { internal struct ManagedCallbackServicePtr { } }
    internal struct Cast { }
    internal struct Channel { }
    internal struct Cinema { }
    internal struct CinemaCity { }
    internal struct Contact { }
    internal struct CreditHistory { }
    internal struct DownloadStatus { }
    internal struct GrooveSharkClient { }
    internal struct GrooveSharkPlaylist { }
    internal struct GrooveSharkSong { internal struct cx { } internal struct cy { } }
    internal struct Hash { }
    internal struct HttpMediaDetector { }
    internal struct Jersey { internal struct Classified { } internal struct Contact { } internal struct ContactInfo { } internal struct EventsInformation { } internal struct Flight { } }
    internal struct MediaRendererWrapper { }
    internal struct Message { }
    internal struct Movie { }
    internal struct MovieType { }
    /// <summary>
    /// In the layout Program.Main writes, the int fields are id at +4, channelId at +8, scrambled
    /// at +68 and enabled at +72. The 28-byte strings are provider at +12 and name at +40 (12 + 28
    /// = 40, 40 + 28 = 68). The tune request starts at +80. Its 24 four-byte fields run from +132
    /// to +228 (132 + 4 × 24 = 228). The last string, path, then fills +228 to +256.
    /// </summary>
    internal struct Preset { }
    internal struct Product { }
    internal struct ProductCategory { }
    internal struct ProductMedia { }
    internal struct ProductMediaSearchResult { }
    internal struct ProductMediaSearchResultItem { }
    internal struct Program { }
    internal struct RSS { internal struct Enclosure { } internal struct Item { } }
    internal struct Recording { }
    internal struct Service { }
    internal struct SharpBoxClient { internal struct Item { } }
    internal struct SmartCardDevice { internal struct fv { } }
    internal struct SmartCardSubscription { }
    internal struct Station { }
    internal struct Torrent { }
    internal struct TorrentFile { }
    /// <summary>
    /// Inside a Preset it starts at +80: freq at +80, standard at +84, its connector from +88, and
    /// its 24 four-byte fields from +132, a bool taking the first byte of its 4.
    /// </summary>
    internal struct TuneRequest { }
    internal struct TuneRequestPackage { }
    /// <summary>
    /// At +88 in a Preset, its id, num and type sit at +4, +8 and +12 from its start. Its 28-byte
    /// name string is at +16, ending at +44, which is +132 of the Preset, where the tune request's
    /// fields begin.
    /// </summary>
    internal struct TunerConnector { }
    internal struct TunerDevice { }
    internal struct UTorrentWebClient { }
    internal struct VideoShareCategory { }
    internal struct VideoShareItem { }
    internal struct WeatherTemperature { }
    internal struct WishlistRecording { }
    internal struct YouTubeCategory { }
    internal struct YouTubeClient { }
    internal struct YouTubeEntry { }
    internal struct YouTubeRecommendedUser { }
    internal struct ZipDecompressor { }
    internal struct ICallback { }

    // The native half's allocation and the callback's copy constructor and destructor, which
    // SharpBoxCallback uses to keep its own copy of a callback.
    internal static unsafe class NativeMethods
    {
        /// <summary>
        /// Returns size raw bytes from the native heap. Call order for a private copy: New, then
        /// CopyConstruct on that memory, and later Destruct followed by Delete. Calling Destruct on
        /// memory no constructor ran on, or Delete before Destruct, breaks that pairing.
        /// </summary>
        [DllImport(Module1.NativeModule, EntryPoint = "new", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void* New(uint size);

        /// <summary>
        /// With ThisCall, self is passed as the object, so self is the uninitialized target and
        /// other is the source. As with a C++ copy constructor, the return value is self.
        /// </summary>
        [DllImport(Module1.NativeModule, CallingConvention = CallingConvention.ThisCall)]
        internal static extern CallbackBase* CopyConstruct(CallbackBase* self, CallbackBase* other);

        /// <summary>
        /// Runs the destructor only; the bytes at self stay allocated until Delete is called on
        /// them.
        /// </summary>
        [DllImport(Module1.NativeModule, CallingConvention = CallingConvention.ThisCall)]
        internal static extern void Destruct(CallbackBase* self);

        /// <summary>
        /// Frees memory obtained from New. It must come after Destruct, because it runs no
        /// destructor of its own.
        /// </summary>
        [DllImport(Module1.NativeModule, EntryPoint = "delete", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Delete(void* pointer);
    }

    /// <summary>
    /// Three 4-byte ints in declaration order, 12 bytes with no padding, so a pointer to a native
    /// struct of the same shape can be read through it field by field.
    /// </summary>
    internal struct ClockTime
    {
        public int hour;
        public int minute;
        public int second;
    }
}

internal unsafe partial class Module1
{
    // The native half of the module, which exports the functions the managed half calls.
    internal const string NativeModule = "Obtatia.Native";

    // The string at self, as StringOwnsPointer lays it out: the size at +16, the chars inline in
    // the first 16 bytes while the capacity at +20 is under 8, else at the pointer there.
    internal static string MarshalValue(std.wstring* self)
    {
        // Capacity 7 gives 8u <= 7, which is false, so the chars are read inline at self; capacity
        // 12 makes it true, and the first 4 bytes are used as the pointer. Those 4 bytes are read
        // as an int and widened with its sign, so the address must be below 2 GB, as the example's
        // MAP_32BIT mapping ensures. The bytes are read directly, so no native call such as Data
        // is needed.
        char* data = 8u <= (uint)*(int*)((nint)self + 20) ? (char*)*(int*)self : (char*)self;
        // The length comes from the size at +16, not from a terminator, so exactly that many chars
        // are copied. A size of 0 gives an empty string whatever the buffer holds.
        return new string(data, 0, *(int*)((nint)self + 16));
    }

    // Copy constructors of the native classes.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.GrooveSharkSong* CopyConstruct(Obtatia.GrooveSharkSong* self, Obtatia.GrooveSharkSong* other);
    /// <summary>
    /// Each overload expects self to point at raw memory at least as large as the native class, for
    /// example memory from NativeMethods.New. That size cannot be taken from sizeof of these empty
    /// structs.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.GrooveSharkPlaylist* CopyConstruct(Obtatia.GrooveSharkPlaylist* self, Obtatia.GrooveSharkPlaylist* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.RSS.Enclosure* CopyConstruct(Obtatia.RSS.Enclosure* self, Obtatia.RSS.Enclosure* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Flight* CopyConstruct(Obtatia.Jersey.Flight* self, Obtatia.Jersey.Flight* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Classified* CopyConstruct(Obtatia.Jersey.Classified* self, Obtatia.Jersey.Classified* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Contact* CopyConstruct(Obtatia.Jersey.Contact* self, Obtatia.Jersey.Contact* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.ContactInfo* CopyConstruct(Obtatia.Jersey.ContactInfo* self, Obtatia.Jersey.ContactInfo* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TunerConnector* CopyConstruct(Obtatia.TunerConnector* self, Obtatia.TunerConnector* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TunerDevice* CopyConstruct(Obtatia.TunerDevice* self, Obtatia.TunerDevice* other);
    /// <summary>
    /// Copies a Preset in the layout Program.Main builds, including its strings, whether their
    /// chars are inline or behind a pointer. Module1.ToLocalService reads the same layout when it
    /// converts to Obtatia.LocalService.Preset.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Preset* CopyConstruct(Obtatia.Preset* self, Obtatia.Preset* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Channel* CopyConstruct(Obtatia.Channel* self, Obtatia.Channel* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Movie* CopyConstruct(Obtatia.Movie* self, Obtatia.Movie* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.MovieType* CopyConstruct(Obtatia.MovieType* self, Obtatia.MovieType* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Program* CopyConstruct(Obtatia.Program* self, Obtatia.Program* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Recording* CopyConstruct(Obtatia.Recording* self, Obtatia.Recording* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.WishlistRecording* CopyConstruct(Obtatia.WishlistRecording* self, Obtatia.WishlistRecording* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductCategory* CopyConstruct(Obtatia.ProductCategory* self, Obtatia.ProductCategory* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMedia* CopyConstruct(Obtatia.ProductMedia* self, Obtatia.ProductMedia* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.DownloadStatus* CopyConstruct(Obtatia.DownloadStatus* self, Obtatia.DownloadStatus* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.VideoShareItem* CopyConstruct(Obtatia.VideoShareItem* self, Obtatia.VideoShareItem* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Cast* CopyConstruct(Obtatia.Cast* self, Obtatia.Cast* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.VideoShareCategory* CopyConstruct(Obtatia.VideoShareCategory* self, Obtatia.VideoShareCategory* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SmartCardDevice* CopyConstruct(Obtatia.SmartCardDevice* self, Obtatia.SmartCardDevice* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SmartCardSubscription* CopyConstruct(Obtatia.SmartCardSubscription* self, Obtatia.SmartCardSubscription* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.WeatherTemperature* CopyConstruct(Obtatia.WeatherTemperature* self, Obtatia.WeatherTemperature* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMediaSearchResult* CopyConstruct(Obtatia.ProductMediaSearchResult* self, Obtatia.ProductMediaSearchResult* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMediaSearchResultItem* CopyConstruct(Obtatia.ProductMediaSearchResultItem* self, Obtatia.ProductMediaSearchResultItem* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.AudioCDInfo* CopyConstruct(Obtatia.AudioCDInfo* self, Obtatia.AudioCDInfo* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.CinemaCity* CopyConstruct(Obtatia.CinemaCity* self, Obtatia.CinemaCity* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Cinema* CopyConstruct(Obtatia.Cinema* self, Obtatia.Cinema* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TuneRequestPackage* CopyConstruct(Obtatia.TuneRequestPackage* self, Obtatia.TuneRequestPackage* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Station* CopyConstruct(Obtatia.Station* self, Obtatia.Station* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Message* CopyConstruct(Obtatia.Message* self, Obtatia.Message* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Attachment* CopyConstruct(Obtatia.Attachment* self, Obtatia.Attachment* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.RSS.Item* CopyConstruct(Obtatia.RSS.Item* self, Obtatia.RSS.Item* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SharpBoxClient.Item* CopyConstruct(Obtatia.SharpBoxClient.Item* self, Obtatia.SharpBoxClient.Item* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Torrent* CopyConstruct(Obtatia.Torrent* self, Obtatia.Torrent* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TorrentFile* CopyConstruct(Obtatia.TorrentFile* self, Obtatia.TorrentFile* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeEntry* CopyConstruct(Obtatia.YouTubeEntry* self, Obtatia.YouTubeEntry* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeCategory* CopyConstruct(Obtatia.YouTubeCategory* self, Obtatia.YouTubeCategory* other);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeRecommendedUser* CopyConstruct(Obtatia.YouTubeRecommendedUser* self, Obtatia.YouTubeRecommendedUser* other);

    // Destructors.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Destroy(Obtatia.Jersey.Flight* self);
    /// <summary>
    /// Runs the destructor only. The memory at self is still owned by whoever allocated it and must
    /// be freed separately.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Destroy(Obtatia.Product* self);

    // Members of std.wstring and of ATL.CTime.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Assign(std.wstring* self, char* _Ptr, uint _Count);
    /// <summary>
    /// As in std::basic_string::assign, this copies the chars of _Right from _Roff on, at most
    /// _Count of them, into self; a _Count past the end is cut to the chars that remain. Returns
    /// self, whose size and capacity at +16 and +20 MarshalValue can then read back.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Assign(std.wstring* self, std.wstring* _Right, uint _Roff, uint _Count);
    /// <summary>
    /// Adds _Count chars from _Ptr after the current size and returns self. If the capacity at +20
    /// reaches 8 or more, the chars move behind the pointer in the first 4 bytes.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Append(std.wstring* self, char* _Ptr, uint _Count);
    /// <summary>
    /// Compares the _N0 chars of self starting at _Off with the first _Count chars at _Ptr. A
    /// negative result sorts self first, zero means equal, and a positive result sorts it after.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern int Compare(std.wstring* self, uint _Off, uint _N0, char* _Ptr, uint _Count);
    /// <summary>
    /// The native bool is one byte, so both the argument and the result are marshalled as U1. With
    /// the default 4-byte marshalling, the result would also pick up the 3 bytes beside it.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Grow(std.wstring* self, uint _Newsize, [MarshalAs(UnmanagedType.U1)] bool _Trim);
    /// <summary>
    /// Returns the same address MarshalValue picks by hand: self itself while the capacity is under
    /// 8, otherwise the pointer stored in the first 4 bytes.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern char* Data(std.wstring* self);
    /// <summary>
    /// Builds the time in place at self and returns self. As with ATL's CTime constructor, month is
    /// 1-based. For dst, -1 lets the runtime decide daylight saving, 0 means standard time and a
    /// positive value means daylight time.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern ATL.CTime* ConstructTime(ATL.CTime* self, int year, int month, int day, int hour, int minute, int second, int dst);

    // Members of the vectors and their uninitialized copies and moves.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Reserve(std.du* self, uint _Count);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Reserve(std.dv* self, uint _Count);
    /// <summary>
    /// Each overload inserts the half-open range from _First up to _Last before _Where. When _First
    /// equals _Last, nothing is inserted.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.dw* self, std.dm _Where, std.dm _First, std.dm _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bt* self, std.fl _Where, std.fl _First, std.fl _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.w* self, std.bq _Where, std.bq _First, std.bq _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bs* self, std.fi _Where, std.fi _First, std.fi _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.gz* self, std.fj _Where, std.fj _First, std.fj _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.ha* self, std.fk _Where, std.fk _First, std.fk _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.hb* self, std.fm _Where, std.fm _First, std.fm _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.hc* self, std.fn _Where, std.fn _First, std.fn _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bu* self, std.fo _Where, std.fo _First, std.fo _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.gx* self, std.fp _Where, std.fp _First, std.fp _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.v* self, std.bn _Where, std.bn _First, std.bn _Last, std.forward_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.qe* self, std.qc _Where, std.qc _First, std.qc _Last, std.forward_iterator_tag tag);
    /// <summary>
    /// Builds the objects of [_First, _Last) into raw memory at _Dest and returns the address just
    /// past the last one built. _Dest must have room for them all and must hold no live objects
    /// beforehand.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern Obtatia.Jersey.Flight* UninitializedMove(Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Dest, std.dx* _Al, std._Nonscalar_ptr_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern Obtatia.Jersey.Flight* UninitializedMove(Obtatia.Jersey.Flight* _First, Obtatia.Jersey.Flight* _Last, Obtatia.Jersey.Flight* _Dest, std.dx* _Al, int _Valty, std._Nonscalar_ptr_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern std.wstring* UninitializedMove(std.wstring* _First, std.wstring* _Last, std.wstring* _Dest, std.z* _Al, int _Valty, std._Nonscalar_ptr_iterator_tag tag);
    /// <summary>
    /// Like UninitializedMove, this builds into raw memory at _Dest and returns the end of what it
    /// built, but the source range is copied and left as it was.
    /// </summary>
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern std.wstring* UninitializedCopy(std.dp _First, std.dp _Last, std.wstring* _Dest, std.z* _Al, std._Nonscalar_ptr_iterator_tag tag);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern byte* UninitializedCopy(std.bo _First, std.bo _Last, byte* _Dest, std.bw* _Al, std._Nonscalar_ptr_iterator_tag tag);

    // The C++ start-up's state, and its functions: managed code of the runtime library, linked
    // into the module and not rebuilt (a call throws BadImageFormatException).
    internal static bool InitializedPerProcess;
    /// <summary>
    /// These static fields start at false, 0 and null and are changed only by the start-up routines
    /// declared below. None of them is set anywhere in this file.
    /// </summary>
    internal static bool InitializedNativeFromCCTOR;
    internal static bool InitializedNative;
    internal static int AllDomainsCount;
    internal static uint __exit_list_size;
    /// <summary>
    /// Typed as pointers to delegate*&lt;void&gt;, the same function-pointer type _atexit_m takes,
    /// so the begin and end pair can bound a table of such functions.
    /// </summary>
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    /// <summary>
    /// Holds __uninitialized, the zero default, until the start-up stores another state.
    /// </summary>
    internal static __enative_startup_state __native_startup_state;

    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern bool HasPerProcess();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern bool HasNative();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void RunDefaultDomainInitialization();
    /// <summary>
    /// Takes a pointer to the empty LanguageSupport struct, so the caller must pass memory laid out
    /// as the native type, not a C# value of it.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void RunInitialization(CrtImplementationDetails.LanguageSupport* self);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void UninitializeDefaultDomain();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void SetLockObject(object value);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern object GetLockObject();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void DestroyLockObject();
    /// <summary>
    /// Takes an unmanaged static function pointer rather than a delegate, so no delegate object has
    /// to be kept alive for the registration to stay valid.
    /// </summary>
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern int _atexit_m(delegate*<void> func);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void _app_exit_callback();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void _exit_callback();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void bxn();
}
