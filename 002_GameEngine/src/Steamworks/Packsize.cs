using System.Runtime.InteropServices;

namespace Steamworks {
	public static class Packsize {
		public const int value = 8;

		[StructLayout(LayoutKind.Sequential, Pack = value)]
		private struct ValvePackingSentinel_t {
			private uint m_u32;
			private ulong m_u64;
			private ushort m_u16;
			private double m_d;
		}

		// NOTE: This should always be true. If this test fails we have a implementation error.
		public static bool Test()
		{
			// With 8-byte packing the fields sit at offsets 0, 8, 16 and 24, which gives 32 bytes.
			int realPacksize1 = Marshal.SizeOf(typeof(ValvePackingSentinel_t));
			int realPacksize2 = Marshal.SizeOf(typeof(RemoteStorageEnumerateUserSubscribedFilesResult_t));
			if (realPacksize1 != 32 || realPacksize2 != 616) {
				return false;
			}
			return true;
		}
	}
}
