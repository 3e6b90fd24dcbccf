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
internal struct _GUID { }
internal struct IUnknown { }
internal struct tagVARIANT { }
internal struct tm { }
internal struct _OVERLAPPED { }
internal struct _SECURITY_ATTRIBUTES { }
internal struct _RTL_CRITICAL_SECTION { }
internal struct _EXCEPTION_POINTERS { }
internal struct _s__ThrowInfo { }

internal enum __enative_startup_state { __uninitialized }

// gcroot<T>: a GCHandle of the managed object in its first 4 bytes.
internal struct GrooveSharkClientRoot { }
internal struct db { }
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
    internal struct wstring { }
    internal struct v { }
    internal struct w { }
    internal struct y { }
    internal struct z { }
    internal struct _Container_base0 { }
    internal struct _Nonscalar_ptr_iterator_tag { }
    internal struct exception { }
    internal struct forward_iterator_tag { }
}

// The C++/CLI start-up's own types.
namespace b
{
    internal struct LanguageSupport { }
    internal class ThisModule { }

    internal class Progress
    {
        internal enum State { Blank }
    }

    internal class ModuleLoadException : Exception
    {
        public ModuleLoadException(string message, Exception innerException) : base(message, innerException) { }
    }

    internal class ModuleLoadExceptionHandlerException : ModuleLoadException
    {
        public ModuleLoadExceptionHandlerException(string message, Exception innerException, Exception nestedException)
            : base(message, innerException)
        {
            NestedException = nestedException;
        }

        public Exception NestedException { get; private set; }
    }

    // Runs the handlers it is given when the module unloads; part of the start-up, not rebuilt.
    internal class ModuleUninitializer
    {
        internal static ModuleUninitializer _ModuleUninitializer = new ModuleUninitializer();

        [MethodImpl(MethodImplOptions.ForwardRef)]
        internal extern void AddHandler(EventHandler handler);
    }
}

namespace std.tr1
{
    internal struct CallbackBase { }
    internal struct CallbackHandle { }
}

namespace ATL
{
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
    internal struct TuneRequest { }
    internal struct TuneRequestPackage { }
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
        [DllImport(Module1.NativeModule, EntryPoint = "new", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void* New(uint size);

        [DllImport(Module1.NativeModule, CallingConvention = CallingConvention.ThisCall)]
        internal static extern CallbackBase* CopyConstruct(CallbackBase* self, CallbackBase* other);

        [DllImport(Module1.NativeModule, CallingConvention = CallingConvention.ThisCall)]
        internal static extern void Destruct(CallbackBase* self);

        [DllImport(Module1.NativeModule, EntryPoint = "delete", CallingConvention = CallingConvention.Cdecl)]
        internal static extern void Delete(void* pointer);
    }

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
        char* data = 8u <= (uint)*(int*)((nint)self + 20) ? (char*)*(int*)self : (char*)self;
        return new string(data, 0, *(int*)((nint)self + 16));
    }

    // Copy constructors of the native classes.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.GrooveSharkSong* aul(Obtatia.GrooveSharkSong* p0, Obtatia.GrooveSharkSong* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.GrooveSharkPlaylist* aus(Obtatia.GrooveSharkPlaylist* p0, Obtatia.GrooveSharkPlaylist* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.RSS.Enclosure* ast(Obtatia.RSS.Enclosure* p0, Obtatia.RSS.Enclosure* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Flight* avo(Obtatia.Jersey.Flight* p0, Obtatia.Jersey.Flight* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Classified* avt(Obtatia.Jersey.Classified* p0, Obtatia.Jersey.Classified* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.Contact* awa(Obtatia.Jersey.Contact* p0, Obtatia.Jersey.Contact* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Jersey.ContactInfo* awc(Obtatia.Jersey.ContactInfo* p0, Obtatia.Jersey.ContactInfo* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TunerConnector* ayr(Obtatia.TunerConnector* p0, Obtatia.TunerConnector* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TunerDevice* ayu(Obtatia.TunerDevice* p0, Obtatia.TunerDevice* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Preset* ayy(Obtatia.Preset* p0, Obtatia.Preset* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Channel* azc(Obtatia.Channel* p0, Obtatia.Channel* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Movie* azf(Obtatia.Movie* p0, Obtatia.Movie* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.MovieType* azi(Obtatia.MovieType* p0, Obtatia.MovieType* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Program* azo(Obtatia.Program* p0, Obtatia.Program* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Recording* azr(Obtatia.Recording* p0, Obtatia.Recording* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.WishlistRecording* azs(Obtatia.WishlistRecording* p0, Obtatia.WishlistRecording* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductCategory* azt(Obtatia.ProductCategory* p0, Obtatia.ProductCategory* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMedia* azz(Obtatia.ProductMedia* p0, Obtatia.ProductMedia* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.DownloadStatus* bac(Obtatia.DownloadStatus* p0, Obtatia.DownloadStatus* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.VideoShareItem* baf(Obtatia.VideoShareItem* p0, Obtatia.VideoShareItem* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Cast* bai(Obtatia.Cast* p0, Obtatia.Cast* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.VideoShareCategory* bal(Obtatia.VideoShareCategory* p0, Obtatia.VideoShareCategory* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SmartCardDevice* bbo(Obtatia.SmartCardDevice* p0, Obtatia.SmartCardDevice* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SmartCardSubscription* bbq(Obtatia.SmartCardSubscription* p0, Obtatia.SmartCardSubscription* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.WeatherTemperature* bfa(Obtatia.WeatherTemperature* p0, Obtatia.WeatherTemperature* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMediaSearchResult* bfg(Obtatia.ProductMediaSearchResult* p0, Obtatia.ProductMediaSearchResult* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.ProductMediaSearchResultItem* bfl(Obtatia.ProductMediaSearchResultItem* p0, Obtatia.ProductMediaSearchResultItem* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.AudioCDInfo* bfx(Obtatia.AudioCDInfo* p0, Obtatia.AudioCDInfo* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.CinemaCity* bgh(Obtatia.CinemaCity* p0, Obtatia.CinemaCity* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Cinema* bgl(Obtatia.Cinema* p0, Obtatia.Cinema* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TuneRequestPackage* bgu(Obtatia.TuneRequestPackage* p0, Obtatia.TuneRequestPackage* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Station* bhf(Obtatia.Station* p0, Obtatia.Station* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Message* bhz(Obtatia.Message* p0, Obtatia.Message* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Attachment* brp(Obtatia.Attachment* p0, Obtatia.Attachment* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.RSS.Item* bty(Obtatia.RSS.Item* p0, Obtatia.RSS.Item* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.SharpBoxClient.Item* bvs(Obtatia.SharpBoxClient.Item* p0, Obtatia.SharpBoxClient.Item* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.Torrent* byc(Obtatia.Torrent* p0, Obtatia.Torrent* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.TorrentFile* bye(Obtatia.TorrentFile* p0, Obtatia.TorrentFile* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeEntry* bzk(Obtatia.YouTubeEntry* p0, Obtatia.YouTubeEntry* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeCategory* bzp(Obtatia.YouTubeCategory* p0, Obtatia.YouTubeCategory* p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern Obtatia.YouTubeRecommendedUser* bzt(Obtatia.YouTubeRecommendedUser* p0, Obtatia.YouTubeRecommendedUser* p1);

    // Destructors.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Destroy(Obtatia.Jersey.Flight* p0);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Destroy(Obtatia.Product* p0);

    // Members of std.wstring and of ATL.CTime.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Assign(std.wstring* p0, char* p1, uint p2);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Assign(std.wstring* p0, std.wstring* p1, uint p2, uint p3);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern std.wstring* Append(std.wstring* p0, char* p1, uint p2);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern int Compare(std.wstring* p0, uint p1, uint p2, char* p3, uint p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    [return: MarshalAs(UnmanagedType.U1)]
    internal static extern bool Grow(std.wstring* p0, uint p1, [MarshalAs(UnmanagedType.U1)] bool p2);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern char* Data(std.wstring* p0);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern ATL.CTime* ConstructTime(ATL.CTime* p0, int p1, int p2, int p3, int p4, int p5, int p6, int p7);

    // Members of the vectors and their uninitialized copies and moves.
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Reserve(std.du* p0, uint p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Reserve(std.dv* p0, uint p1);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.dw* p0, std.dm p1, std.dm p2, std.dm p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bt* p0, std.fl p1, std.fl p2, std.fl p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.w* p0, std.bq p1, std.bq p2, std.bq p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bs* p0, std.fi p1, std.fi p2, std.fi p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.gz* p0, std.fj p1, std.fj p2, std.fj p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.ha* p0, std.fk p1, std.fk p2, std.fk p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.hb* p0, std.fm p1, std.fm p2, std.fm p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.hc* p0, std.fn p1, std.fn p2, std.fn p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.bu* p0, std.fo p1, std.fo p2, std.fo p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.gx* p0, std.fp p1, std.fp p2, std.fp p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.v* p0, std.bn p1, std.bn p2, std.bn p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.ThisCall)]
    internal static extern void Insert(std.qe* p0, std.qc p1, std.qc p2, std.qc p3, std.forward_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern Obtatia.Jersey.Flight* UninitializedMove(Obtatia.Jersey.Flight* p0, Obtatia.Jersey.Flight* p1, Obtatia.Jersey.Flight* p2, std.dx* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern Obtatia.Jersey.Flight* UninitializedMove(Obtatia.Jersey.Flight* p0, Obtatia.Jersey.Flight* p1, Obtatia.Jersey.Flight* p2, std.dx* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern std.wstring* UninitializedMove(std.wstring* p0, std.wstring* p1, std.wstring* p2, std.z* p3, int p4, std._Nonscalar_ptr_iterator_tag p5);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern std.wstring* UninitializedCopy(std.dp p0, std.dp p1, std.wstring* p2, std.z* p3, std._Nonscalar_ptr_iterator_tag p4);
    [DllImport(NativeModule, CallingConvention = CallingConvention.Cdecl)]
    internal static extern byte* UninitializedCopy(std.bo p0, std.bo p1, byte* p2, std.bw* p3, std._Nonscalar_ptr_iterator_tag p4);

    // The C++ start-up's state, and its functions: managed code of the runtime library, linked
    // into the module and not rebuilt (a call throws BadImageFormatException).
    internal static bool InitializedPerProcess;
    internal static bool InitializedNativeFromCCTOR;
    internal static bool InitializedNative;
    internal static int AllDomainsCount;
    internal static uint __exit_list_size;
    internal static delegate*<void>* __onexitbegin_m;
    internal static delegate*<void>* __onexitend_m;
    internal static uint __native_dllmain_reason;
    internal static uint __native_vcclrit_reason;
    internal static __enative_startup_state __native_startup_state;

    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern bool HasPerProcess();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern bool HasNative();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void RunDefaultDomainInitialization();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void RunInitialization(b.LanguageSupport* self);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void UninitializeDefaultDomain();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void SetLockObject(object value);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern object GetLockObject();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void DestroyLockObject();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern int _atexit_m(delegate*<void> func);
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void _app_exit_callback();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void _exit_callback();
    [MethodImpl(MethodImplOptions.ForwardRef)] internal static extern void bxn();
}
