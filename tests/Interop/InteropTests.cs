/*
 * Calls the managed conversion routines of the interop assembly directly, using 32-bit native
 * objects built by hand. Low maps zeroed memory below 2 GB, so 4-byte pointers written with (int)
 * casts still point at it, and Str lays out a 28-byte string at a given address. Each test fills a
 * buffer at fixed offsets, passes it to Module1 as the native type, and checks the managed object
 * that Module1 fills. Unzipping, starting a GrooveShark session through a native client object,
 * and TimeSpan conversion are covered too.
 */
extern alias Interop;

using System;
using System.IO;
using System.Runtime.InteropServices;
using ICSharpCode.SharpZipLib.Zip;
using Xunit;
using Module1 = Interop::Module1;
using Native = Interop::Obtatia;

namespace Obtatia.Tests
{
    using Obtatia.Stubs.GrooveShark;

    /// <summary>
    /// The managed jobs of the interop module (Obtatia.Interop), with native objects laid out as the
    /// native half lays them out: 32-bit, at the offsets Module1 reads. Its pointers are 4 bytes,
    /// so the buffers sit in the low 2 GB of this 64-bit process.
    /// </summary>
    public unsafe class InteropTests
    {
        [DllImport("libc")]
        static extern IntPtr mmap(IntPtr addr, UIntPtr length, int prot, int flags, int fd, IntPtr offset);

        /// <summary>Zeroed read-write memory below 2 GB (MAP_PRIVATE | MAP_ANONYMOUS | MAP_32BIT).</summary>
        static byte* Low(int size)
        {
            return (byte*)mmap(IntPtr.Zero, (UIntPtr)(uint)size, 3, 0x62, -1, IntPtr.Zero);
        }

        /// <summary>A 28-byte string at at: inline under 8 chars, else its chars at heap.</summary>
        static void Str(byte* at, string s, byte* heap = null)
        {
            // Fewer than 8 chars go into the inline bytes at +0; longer strings go to heap, whose
            // address is stored at +0. The length sits at +16 and the capacity at +20, never below
            // 7. "BBC One" (7 chars) stays inline with capacity 7, while "Astra Digital" (13) goes
            // to heap with capacity 13. A heap address must be passed for 8 chars or more.
            char* chars = s.Length < 8 ? (char*)at : (char*)heap;
            for (int i = 0; i < s.Length; i++)
                chars[i] = s[i];
            if (s.Length >= 8)
                *(int*)at = (int)heap;
            *(int*)(at + 16) = s.Length;
            *(int*)(at + 20) = Math.Max(7, s.Length);
        }

        [Fact]
        public void DecompressSkipsEntriesOutsideTheFolder()
        {
            string dir = Path.Combine(Path.GetTempPath(), "obtatia-" + Guid.NewGuid().ToString("N"));
            string zip = dir + ".zip", dst = Path.Combine(dir, "out");
            Directory.CreateDirectory(dir);
            using (ZipOutputStream output = new ZipOutputStream(File.Create(zip)))
            {
                // The third name climbs out of the destination folder. Extracted into dir/out it
                // would land at dir/evil.txt, which the test expects to stay absent while the
                // other two entries, one of them in a subfolder, are written.
                foreach (string name in new[] { "a.txt", "sub/b.txt", "../evil.txt" })
                {
                    output.PutNextEntry(new ZipEntry(name));
                    byte[] text = System.Text.Encoding.UTF8.GetBytes("text of " + name);
                    output.Write(text, 0, text.Length);
                }
            }
            fixed (char* src = zip, folder = dst)
                Assert.True(Module1.Decompress(null, src, folder));
            Assert.Equal("text of a.txt", File.ReadAllText(Path.Combine(dst, "a.txt")));
            Assert.Equal("text of sub/b.txt", File.ReadAllText(Path.Combine(dst, "sub", "b.txt")));
            Assert.False(File.Exists(Path.Combine(dir, "evil.txt")));
            Directory.Delete(dir, true);
            File.Delete(zip);
        }

        [Fact]
        public void GrooveSharkClientStartsASession()
        {
            GrooveShark.Client client;
            GCHandle handle;
            // The native client: its gcroot pointer at +4; the gcroot (at +8) holds the handle.
            byte* native = Low(12);
            using (GrooveSharkStub stub = new GrooveSharkStub())
            {
                stub.Start(Backend.FreePort());
                client = new GrooveShark.Client(stub.Url);
                // The handle keeps the client reachable while the native object refers to it only
                // by the handle's integer value; the handle is freed at the end.
                handle = GCHandle.Alloc(client);
                *(int*)(native + 4) = (int)(native + 8);
                *(int*)(native + 8) = (int)GCHandle.ToIntPtr(handle);
                Assert.True(Module1.InitializeGrooveSharkClient((Native.GrooveSharkClient*)native));
                Assert.False(string.IsNullOrEmpty(client.SessionID));
            }
            // No API to answer: false.
            Assert.False(Module1.InitializeGrooveSharkClient((Native.GrooveSharkClient*)native));
            handle.Free();
        }

        [Fact]
        public void PresetWithItsTuneRequestToLocalService()
        {
            // The preset's layout is: id at +4, channel id at +8, provider and name strings at +12
            // and +40, a scrambled byte at +68, enabled at +72, and the tune request from +80. The
            // long provider's chars go to heap at +256.
            byte* p = Low(512), t = p + 80, heap = p + 256;
            *(int*)(p + 4) = 17;
            *(int*)(p + 8) = 42;
            Str(p + 12, "Astra Digital", heap);
            Str(p + 40, "BBC One");
            p[68] = 1;
            *(int*)(p + 72) = 3;
            *(int*)t = 11954000;
            *(int*)(t + 4) = 2;
            *(int*)(t + 8 + 4) = 5;
            *(int*)(t + 8 + 8) = 1;
            *(int*)(t + 8 + 12) = 4;
            Str(t + 8 + 16, "LNB 1");
            // Every int from +52 to +140 holds its own offset, so each field asserted below shows
            // which offset it was read from. The list below skips 84, whose value is not among the
            // fields compared.
            for (int o = 52; o <= 140; o += 4)
                *(int*)(t + o) = o;
            t[144] = 1;
            Str(t + 148, "/r");

            LocalService.Preset dst = new LocalService.Preset();
            Module1.ToLocalService((Native.Preset*)p, dst);
            Assert.Equal(17, dst.id);
            Assert.Equal(42, dst.channelId);
            Assert.Equal("Astra Digital", dst.provider);
            Assert.Equal("BBC One", dst.name);
            Assert.True(dst.scrambled);
            Assert.Equal(3, dst.enabled);
            LocalService.TuneRequest r = dst.tunereq;
            Assert.Equal(11954000, r.freq);
            Assert.Equal(2, r.standard);
            Assert.Equal(new object[] { 5, 1, 4, "LNB 1" }, new object[] { r.connector.id, r.connector.num, r.connector.type, r.connector.name });
            Assert.Equal(new[] { 52, 56, 60, 64, 68, 72, 76, 80, 88, 92, 96, 100, 104, 108, 112, 116, 120, 124, 128, 132, 136, 140 },
                new[] { r.sid, r.ifec, r.ifecRate, r.ofec, r.ofecRate, r.modulation, r.symbolRate, r.polarisation, r.orbitalPosition,
                    r.azimuth, r.elevation, r.lnbSource, r.lowOscillator, r.highOscillator, r.lnbSwitch, r.spectralInversion,
                    r.bandwidth, r.lpifec, r.lpifecRate, r.halpha, r.guard, r.transmissionMode });
            Assert.True(r.west);
            Assert.True(r.otherFreqInUse);
            Assert.Equal("/r", r.path);

            // An empty path is none.
            *(int*)(t + 164) = 0;
            // The path string starts at +148, so +164 is its length field, and a length of 0 makes
            // the path come back null.
            Module1.ToLocalService((Native.TuneRequest*)t, r);
            Assert.Null(r.path);
        }

        [Fact]
        public void WishlistRecordingAndAttachmentToLocalService()
        {
            Guid id = Guid.NewGuid();
            // The wishlist's guid fills +0 to +16, four strings follow at 28-byte steps, and the
            // channel id sits at +128, so the attachment starts at +132. Its three content bytes
            // sit 44 bytes into the attachment, and the long description's chars start at +200.
            byte* w = Low(256), a = w + 132, bytes = a + 44;
            Marshal.Copy(id.ToByteArray(), 0, (IntPtr)w, 16);
            Str(w + 16, "Title");
            Str(w + 44, "A longer description", w + 200);
            Str(w + 72, "Actor");
            Str(w + 100, "Dir");
            *(int*)(w + 128) = 9;
            LocalService.WishlistRecording wish = new LocalService.WishlistRecording();
            Module1.ToLocalService((Native.WishlistRecording*)w, wish);
            Assert.Equal(new object[] { id, "Title", "A longer description", "Actor", "Dir", 9 },
                new object[] { wish.id, wish.title, wish.description, wish.actor, wish.director, wish.channelId });

            // The attachment's bytes: the vector's begin and end pointers at +32 and +36.
            Str(a, "jpg");
            *(int*)(a + 28) = 6;
            // The content length comes from end minus begin, which is 3 bytes here.
            for (int i = 0; i < 3; i++)
                bytes[i] = (byte)(i + 1);
            *(int*)(a + 32) = (int)bytes;
            *(int*)(a + 36) = (int)(bytes + 3);
            LocalService.Attachment attachment = new LocalService.Attachment();
            Module1.ToLocalService((Native.Attachment*)a, attachment);
            Assert.Equal("jpg", attachment.type);
            Assert.Equal(6, attachment.id);
            Assert.Equal(new byte[] { 1, 2, 3 }, attachment.content);
        }

        [Fact]
        public void TimeSpanToWholeSecondsAndBack()
        {
            long seconds;
            // 1 day 1:01:01.700 is 86400 + 3600 + 60 + 1 = 90061 seconds. The 700 ms are dropped,
            // not rounded up to 90062.
            Module1.MarshalValue((Interop::ATL.CTimeSpan*)&seconds, new TimeSpan(1, 1, 1, 1, 700));
            Assert.Equal(90061L, seconds);
            // Read back, the 8-byte count gives whole seconds only.
            Assert.Equal(TimeSpan.FromSeconds(90061), Module1.MarshalValue((Interop::ATL.CTimeSpan*)&seconds));
        }
    }
}
