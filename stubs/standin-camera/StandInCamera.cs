// Stand-in for the VISCA block camera: no real camera (no device) is attached here, so this plays
// one (or a chain of up to 7) on a pseudo-terminal linked as COMn in the working directory. It is
// written from the frames CommandList sends and from where Camera.recvFunc reads each reply byte.
// It keeps real state: what a command sets, the next inquiry reports.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace StandIn
{
    /// <summary>Settings of one camera on the chain. Public fields: tests may read and change them.</summary>
    public class CameraState
    {
        public bool Power = true, KeyLock, LRReverse, Freeze, Mute, Flip, Display, DZoomOn, Icr, AutoIcr,
            AfSensNormal = true, AutoFocus = true, SpotAe, SlowShutterAuto, ExpCompOn, BackLight, Pal;
        public int Zoom, DZoom, Focus = 0x1000, NearLimit = 0x1000,
            ZoomDir, FocusDir, DZoomDir, // moving: 0 stopped, else +-(speed+1); + is tele / near
            Iris = 11, Gain = 1, Shutter = 7, Bright = 9, ExpComp = 7, RGain = 128, BGain = 128, Aperture = 5,
            WbMode, AeMode, AfMode, Effect, Gamma, Combine, CamId, SpotX = 8, SpotY = 8,
            AfActive = 5, AfInterval = 5, AssistLimit, DZoomLimit, AeResponse = 1, IcrThreshold;
        public Dictionary<int, int> Mem = new Dictionary<int, int>();   // user memory words (04 23)
        public Dictionary<int, int> Regs = new Dictionary<int, int>();  // register writes (04 24 mm 0p 0q)
        public Dictionary<int, CameraState> Presets = new Dictionary<int, CameraState>(); // 04 3F slots
        public CameraState Copy() { return (CameraState)MemberwiseClone(); }
    }

    public class StandInCamera
    {
        public CameraState[] Cams;
        public int Model;
        public bool Silent;                  // answers nothing: a camera switched off or not plugged in
        public TextWriter Log = Console.Out; // each frame got and reply sent, in hex, one line each
        public DateTime Made = DateTime.Today; // manufacture date reported by 09 04 A3
        public string SlavePath;
        public const int OnePushFocus = 0x6800, InfinityFocus = 0x1000;

        static readonly CameraState Defaults = new CameraState();
        static readonly string[] KeepOnRecall = { "Power", "KeyLock", "CamId", "Pal", "Mem", "Regs", "Presets", "ZoomDir", "FocusDir", "DZoomDir" };
        // selector -> bool field; 02 sets it, 03 clears it (key lock: 00 clears; display: 10 toggles)
        static readonly Dictionary<int, string> OnOff = new Dictionary<int, string> {
            {0x00,"Power"}, {0x01,"Icr"}, {0x06,"DZoomOn"}, {0x15,"Display"}, {0x17,"KeyLock"}, {0x33,"BackLight"},
            {0x38,"AutoFocus"}, {0x3E,"ExpCompOn"}, {0x51,"AutoIcr"}, {0x58,"AfSensNormal"}, {0x59,"SpotAe"},
            {0x5A,"SlowShutterAuto"}, {0x61,"LRReverse"}, {0x62,"Freeze"}, {0x66,"Flip"}, {0x75,"Mute"} };
        // selector -> int field and the values it takes (null: any byte)
        static readonly Dictionary<int, Tuple<string, int[]>> Modes = new Dictionary<int, Tuple<string, int[]>> {
            {0x35, T("WbMode", 0,1,2,3,4,5)}, {0x36, T("Combine", 0,1)}, {0x39, T("AeMode", 0,3,0xA,0xB,0xD,0x10)},
            {0x57, T("AfMode", 0,1,2)}, {0x5B, T("Gamma", 0,1,2)}, {0x63, T("Effect", 0,2,4)},
            {0x26, T("DZoomLimit", null)}, {0x5D, T("AeResponse", null)} };
        // 4-nibble direct selector -> int field, min, max. 0x0s 02/03/00 steps up/down/resets the 0x4s field.
        static readonly Dictionary<int, Tuple<string, int[]>> Vals = new Dictionary<int, Tuple<string, int[]>> {
            {0x4B, T("Iris", 0,17)}, {0x4C, T("Gain", 0,7)}, {0x4A, T("Shutter", 0,21)}, {0x4D, T("Bright", 0,17)},
            {0x4E, T("ExpComp", 0,14)}, {0x43, T("RGain", 0,255)}, {0x44, T("BGain", 0,255)}, {0x42, T("Aperture", 0,15)},
            {0x47, T("Zoom", 0,0x4000)}, {0x48, T("Focus", 0x1000,0xC000)}, {0x46, T("DZoom", 0,0xFF)},
            {0x22, T("CamId", 0,0xFFFF)}, {0x28, T("NearLimit", 0x1000,0xC000)}, {0x21, T("IcrThreshold", 0,0xFF)} };
        const string Steps = "\x02\x03\x04\x0A\x0B\x0C\x0D\x0E";
        static Tuple<string, int[]> T(string f, params int[] v) { return Tuple.Create(f, v); }
        static System.Reflection.FieldInfo F(string name) { return typeof(CameraState).GetField(name); }

        int master = -1, slave = -1;
        string link;
        Thread thread;
        volatile bool running;

        public StandInCamera(int cameras = 1, int model = 0x50, bool pal = false, bool silent = false)
        {
            if (cameras < 1 || cameras > 7) throw new ArgumentOutOfRangeException("cameras", "1 to 7");
            Cams = Enumerable.Range(0, cameras).Select(i => new CameraState { Pal = pal }).ToArray();
            Model = model; Silent = silent;
        }

        [StructLayout(LayoutKind.Sequential)] struct PollFd { public int fd; public short events, revents; }
        [DllImport("libc", SetLastError = true)] static extern int posix_openpt(int flags);
        [DllImport("libc", SetLastError = true)] static extern int grantpt(int fd);
        [DllImport("libc", SetLastError = true)] static extern int unlockpt(int fd);
        [DllImport("libc")] static extern int ptsname_r(int fd, byte[] buf, UIntPtr len);
        [DllImport("libc", SetLastError = true)] static extern int open(string path, int flags);
        [DllImport("libc")] static extern int close(int fd);
        [DllImport("libc", SetLastError = true)] static extern IntPtr read(int fd, byte[] buf, UIntPtr n);
        [DllImport("libc", SetLastError = true)] static extern IntPtr write(int fd, byte[] buf, UIntPtr n);
        [DllImport("libc")] static extern int poll(ref PollFd fds, UIntPtr n, int timeout);
        [DllImport("libc", SetLastError = true)] static extern int symlink(string target, string path);
        [DllImport("libc")] static extern int unlink(string path);
        [DllImport("libc")] static extern IntPtr readlink(string path, byte[] buf, UIntPtr n);
        const int O_RDWR = 2, O_NOCTTY = 0x100;
        static Exception Err(string what) { return new IOException(what + " failed, errno " + Marshal.GetLastWin32Error()); }

        public void Start(string comName = "COM1")
        {
            // A pseudo-terminal ignores baud rate, parity and stop bits, so the program's serial
            // settings never matter here. On a real RS-232 link, a mismatch in any of them garbles
            // every byte.
            master = posix_openpt(O_RDWR | O_NOCTTY);
            if (master < 0 || grantpt(master) != 0 || unlockpt(master) != 0) throw Err("posix_openpt");
            var nb = new byte[256];
            if (ptsname_r(master, nb, (UIntPtr)nb.Length) != 0) throw Err("ptsname_r");
            SlavePath = Encoding.ASCII.GetString(nb, 0, Array.IndexOf(nb, (byte)0));
            // keep the slave open ourselves, or the master reads EIO whenever the program closes the port
            if ((slave = open(SlavePath, O_RDWR | O_NOCTTY)) < 0) throw Err("open " + SlavePath);
            link = Path.Combine(Directory.GetCurrentDirectory(), comName);
            if ((long)readlink(link, nb, (UIntPtr)nb.Length) >= 0) unlink(link); // replace an old link only
            if (symlink(SlavePath, link) != 0) throw Err("symlink " + link);
            running = true;
            thread = new Thread(Loop) { IsBackground = true, Name = "StandInCamera" };
            thread.Start();
            Say("stand-in camera on " + link + " -> " + SlavePath);
        }

        public void Stop()
        {
            running = false;
            if (thread != null) thread.Join();
            thread = null;
            if (link != null) unlink(link);
            if (slave >= 0) close(slave);
            if (master >= 0) close(master);
            link = null; slave = master = -1;
        }

        void Loop()
        {
            var clock = Stopwatch.StartNew();
            long last = 0;
            var frame = new List<byte>();
            var buf = new byte[512];
            while (running)
            {
                var p = new PollFd { fd = master, events = 1 };
                int n = poll(ref p, (UIntPtr)1, 20);
                long now = clock.ElapsedMilliseconds;
                if (now - last >= 20) { lock (this) foreach (var c in Cams) Move(c, (int)(now - last)); last = now; }
                if (n <= 0 || (p.revents & 1) == 0) { if (n > 0) Thread.Sleep(10); continue; }
                int got = (int)read(master, buf, (UIntPtr)buf.Length);
                if (got <= 0) { Thread.Sleep(10); continue; }
                for (int i = 0; i < got; i++)
                {
                    frame.Add(buf[i]);
                    if (buf[i] == 0xFF) { var f = frame.ToArray(); frame.Clear(); lock (this) Handle(f); }
                    else if (frame.Count > 32) frame.Clear();
                }
            }
        }

        static int Clamp(int v, int lo, int hi) { return Math.Max(lo, Math.Min(hi, v)); }

        static void Move(CameraState c, int ms)
        {
            c.Zoom = Clamp(c.Zoom + c.ZoomDir * 0x400 * ms / 1000, 0, 0x4000);
            c.Focus = Clamp(c.Focus + c.FocusDir * 0x800 * ms / 1000, 0x1000, 0xC000);
            c.DZoom = Clamp(c.DZoom + c.DZoomDir * 0x10 * ms / 1000, 0, 0xFF);
        }

        void Say(string line) { var w = Log; if (w != null) lock (w) w.WriteLine(line); }
        void Say(string dir, byte[] f) { Say(dir + " " + BitConverter.ToString(f).Replace('-', ' ')); }
        void Send(params byte[] r) { Say("->", r); write(master, r, (UIntPtr)r.Length); }

        void Handle(byte[] f)
        {
            Say("<-", f);
            if (Silent || f.Length < 3) return;
            if (f[0] == 0x88)
            {
                if (f.Length == 4 && f[1] == 0x30) Send(0x88, 0x30, (byte)(f[2] + Cams.Length), 0xFF);
                else if (f.Length == 5 && f[1] == 1 && f[2] == 0 && f[3] == 1) Send(f);
                return;
            }
            int x = f[0] - 0x80;
            if (x < 1 || x > Cams.Length) return; // not on the chain
            var c = Cams[x - 1];
            byte z = (byte)((x + 8) << 4);
            if (f.Length == 5 && f[1] == 1 && f[2] == 0 && f[3] == 1) { Send(z, 0x50, 0xFF); return; }
            // Every accepted command gets its ACK and completion at once, and a direct zoom or
            // focus position is set at once. A real VISCA camera sends the completion only when
            // the action has finished, and can answer "command not executable"; this stub never
            // sends that error. Anything it does not handle gets a syntax error instead.
            byte[] r = f[1] == 9 ? Inquiry(c, f) : null;
            if (r != null) { r[0] = z; r[1] = 0x50; r[r.Length - 1] = 0xFF; Send(r); }
            else if (f[1] == 1 && f.Length >= 6 && f[2] == 4 && Command(c, f)) { Send(z, 0x41, 0xFF); Send(z, 0x51, 0xFF); }
            else Send(z, 0x60, 0x02, 0xFF);
        }

        static int[] N(int v, int k) { return Enumerable.Range(0, k).Select(i => (v >> (4 * (k - 1 - i))) & 15).ToArray(); }
        static int B(bool b, int bit) { return b ? bit : 0; }

        // reply frame: 2 header bytes, the parts (ints or int[] spliced in), FF
        static byte[] R(params object[] parts)
        {
            var body = parts.SelectMany(o => o as int[] ?? new[] { (int)o }).ToList();
            var r = new byte[body.Count + 3];
            for (int i = 0; i < body.Count; i++) r[i + 2] = (byte)Clamp(body[i], 0, 0xFE);
            return r;
        }

        byte[] Inquiry(CameraState c, byte[] f)
        {
            int n = f.Length, a = f[2], b = n > 4 ? f[3] : -1, s = n > 5 ? f[4] : -1, v;
            if (n == 5 && a == 0 && b == 2) return R(0, 0x20, 4, Model, 0, 0, 2);
            if (n == 6 && a == 0x7E && b == 0x7E) switch (s)
            {
                case 0: return R(N(c.Zoom, 4), N(c.NearLimit >> 8, 2), N(c.Focus, 4), 0, B(c.AutoFocus, 1), 0);
                case 1: return R(N(c.RGain, 2), N(c.BGain, 2), c.WbMode, c.Aperture, 0,
                    B(c.SlowShutterAuto, 1) | B(c.ExpCompOn, 2) | B(c.BackLight, 4) | B(c.AeMode == 0x10, 8),
                    c.Shutter, c.Iris, c.Gain, c.Bright, c.ExpComp);
                case 2: return R(B(c.Power, 1) | B(c.KeyLock, 2), B(c.LRReverse, 4) | B(c.Freeze, 8), B(c.Mute, 0x10),
                    c.Effect, c.Gamma, 0, N(c.CamId, 4), B(c.Pal, 1), 0, 0);
                case 3: return R(0, 0, N(c.AfActive, 2), N(c.AfInterval, 2), c.SpotX, c.SpotY, B(c.Flip, 1), 0, 0,
                    c.AssistLimit, c.DZoomLimit);
            }
            if (n == 5 && a == 4 && b == 0x47) return R(N(c.Zoom, 4));
            if (n == 5 && a == 4 && b == 0x57) return R(c.AfMode);
            if (n == 5 && a == 4 && b == 0x39) return R(c.AeMode);
            if (n == 6 && a == 4 && b == 0x23) return R(N(c.Mem.TryGetValue(s, out v) ? v : 0, 4));
            if (n == 6 && a == 4 && b == 0xA3 && s == 0) return R(0, 0, Made.Year - 2000, Made.Month);
            if (n == 6 && a == 4 && b == 0xA3 && s == 1) return R(0, 0, Made.Day / 10, Made.Day % 10);
            return null;
        }

        /// <summary>
        /// Commands act here whether Power is on or off. A real camera in standby refuses most
        /// commands other than power on.
        /// </summary>
        bool Command(CameraState c, byte[] f)
        {
            int n = f.Length, s = f[3], p = f[4], w = n == 9 ? f[4] << 12 | f[5] << 8 | f[6] << 4 | f[7] : 0;
            string name; Tuple<string, int[]> t;
            if (n == 6 && (s == 6 || s == 7 || s == 8) && (p == 0 || p >> 4 == 2 || p >> 4 == 3))
            {
                int d = p == 0 ? 0 : (p >> 4 == (s == 8 ? 2 : 3) ? -1 : 1) * ((p & 15) + 1);
                if (s == 6) c.DZoomDir = d; else if (s == 7) c.ZoomDir = d; else c.FocusDir = d;
                return true;
            }
            if (n == 6 && OnOff.TryGetValue(s, out name) && (p == 2 || p == 3 || p == (s == 0x17 ? 0 : s == 0x15 ? 0x10 : 2)))
            {
                F(name).SetValue(c, p == 0x10 ? !(bool)F(name).GetValue(c) : p == 2);
                return true;
            }
            if (n == 6 && Modes.TryGetValue(s, out t) && (t.Item2 == null || t.Item2.Contains(p)))
            {
                F(t.Item1).SetValue(c, p);
                return true;
            }
            if (n == 6 && Steps.IndexOf((char)s) >= 0 && (p == 0 || p == 2 || p == 3))
            {
                t = Vals[s | 0x40];
                var fi = F(t.Item1);
                int v = p == 0 ? (int)fi.GetValue(Defaults) : (int)fi.GetValue(c) + (p == 2 ? 1 : -1);
                fi.SetValue(c, Clamp(v, t.Item2[0], t.Item2[1]));
                return true;
            }
            if (n == 9 && Vals.TryGetValue(s, out t))
            {
                F(t.Item1).SetValue(c, Clamp(w, t.Item2[0], t.Item2[1]));
                if (s == 0x47) c.ZoomDir = 0; else if (s == 0x48) c.FocusDir = 0; else if (s == 0x46) c.DZoomDir = 0;
                return true;
            }
            if (n == 9 && s == 0x29) { c.SpotX = Clamp(w >> 8, 0, 15); c.SpotY = Clamp(w & 0xFF, 0, 15); return true; }
            if (n == 9 && s == 0x27) { c.AfActive = w >> 8; c.AfInterval = w & 0xFF; return true; }
            if (n == 7 && s == 0x2A) { c.AssistLimit = Clamp(p, 0, 0xFE); return true; }
            if (n == 10 && s == 0x23) { c.Mem[p] = f[5] << 12 | f[6] << 8 | f[7] << 4 | f[8]; return true; }
            if (n == 8 && s == 0x24)
            {
                c.Regs[p] = f[5] << 4 | f[6];
                if (p == 0x70) c.Pal = f[5] == 1;
                return true;
            }
            if (n == 6 && s == 0x18 && (p == 1 || p == 2)) { c.Focus = p == 1 ? OnePushFocus : InfinityFocus; c.FocusDir = 0; return true; }
            if (n == 6 && ((s == 0x19 && (p == 1 || p == 2)) || (s == 0x10 && p == 5))) return true; // lens init, comp. scan, WB trigger
            int slot = n == 7 ? f[5] : -1;
            if (n == 7 && s == 0x3F && p <= 2 && (slot <= 5 || slot == 0x7F))
            {
                CameraState m;
                if (p == 1) c.Presets[slot] = c.Copy();
                else if (p == 0) c.Presets.Remove(slot);
                else if (c.Presets.TryGetValue(slot, out m))
                    foreach (var fi in typeof(CameraState).GetFields().Where(fi => !KeepOnRecall.Contains(fi.Name)))
                        fi.SetValue(c, fi.GetValue(m));
                return true;
            }
            return false;
        }
    }

    static class Program
    {
        static int Num(string s) { return s.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? Convert.ToInt32(s.Substring(2), 16) : int.Parse(s); }

        // StandInCamera.exe [--port COM1] [--cameras 1-7] [--model 0x50] [--pal] [--silent]
        static int Main(string[] args)
        {
            string port = "COM1"; int cameras = 1, model = 0x50; bool pal = false, silent = false;
            try
            {
                for (int i = 0; i < args.Length; i++)
                    switch (args[i])
                    {
                        case "--port": port = args[++i]; break;
                        case "--cameras": cameras = Num(args[++i]); break;
                        case "--model": model = Num(args[++i]); break;
                        case "--pal": pal = true; break;
                        case "--silent": silent = true; break;
                        default: throw new ArgumentException("unknown option " + args[i]);
                    }
                var cam = new StandInCamera(cameras, model, pal, silent);
                cam.Start(port);
            }
            catch (Exception e) when (e is ArgumentException || e is FormatException || e is IndexOutOfRangeException || e is OverflowException)
            {
                Console.Error.WriteLine(e.Message + "\nusage: StandInCamera.exe [--port COM1] [--cameras 1-7] [--model 0x50] [--pal] [--silent]");
                return 2;
            }
            Thread.Sleep(Timeout.Infinite);
            return 0;
        }
    }
}
