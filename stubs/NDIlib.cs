// Stand-in for NewTek's NDI SDK (class NDIlib). The real one is a native network-video library
// that is not available on this host. Here the calls cNDISender makes succeed and count the
// frames each sender was given; nothing goes on the network.
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace NewTek
{
    public static class NDIlib
    {
        /// <summary>Timecode value that asks the library to make one up.</summary>
        public const long send_timecode_synthesize = long.MaxValue;

        public enum FourCC_type_e
        {
            FourCC_type_BGRA,
            FourCC_type_BGRX,
        }

        public struct send_create_t
        {
            public IntPtr p_ndi_name;
        }

        public struct video_frame_v2_t
        {
            public int xres;
            public int yres;
            public FourCC_type_e FourCC;
            public int frame_rate_N;
            public int frame_rate_D;
            public float picture_aspect_ratio;
            public long timecode;
            public IntPtr p_data;
            public int line_stride_in_bytes;
        }

        private static readonly object oLock = new object();
        private static readonly Dictionary<IntPtr, long> senders = new Dictionary<IntPtr, long>();
        private static long lNextHandle;

        public static bool initialize()
        {
            return true;
        }

        public static void destroy()
        {
        }

        /// <summary>Returns a handle for the named sender (never IntPtr.Zero).</summary>
        public static IntPtr send_create(ref send_create_t p_create_settings)
        {
            string sName = p_create_settings.p_ndi_name == IntPtr.Zero ? "" : Marshal.PtrToStringAnsi(p_create_settings.p_ndi_name);
            lock (oLock)
            {
                var h = new IntPtr(++lNextHandle);
                senders[h] = 0;
                Console.WriteLine("NDI stand-in: sender '" + sName + "' created (nothing is sent on the network)");
                return h;
            }
        }

        public static void send_destroy(IntPtr p_instance)
        {
            lock (oLock)
            {
                if (senders.TryGetValue(p_instance, out long lCount))
                {
                    senders.Remove(p_instance);
                    Console.WriteLine("NDI stand-in: sender destroyed after " + lCount + " frames");
                }
            }
        }

        /// <summary>Counts the frame for its sender; a frame for an unknown sender or without data is dropped.</summary>
        public static void send_send_video_v2(IntPtr p_instance, ref video_frame_v2_t p_video_data)
        {
            if (p_video_data.p_data == IntPtr.Zero || p_video_data.xres <= 0 || p_video_data.yres <= 0) return;
            lock (oLock)
            {
                if (senders.ContainsKey(p_instance)) senders[p_instance]++;
            }
        }
    }
}
