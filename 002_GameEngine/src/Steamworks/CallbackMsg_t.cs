using System;
using System.Runtime.InteropServices;

namespace Steamworks
{
	/// <summary>
	/// Sequential layout with 8-byte packing keeps the field order and alignment matching the
	/// native Steamworks callback message.
	/// </summary>
	[StructLayout(LayoutKind.Sequential, Pack = 8)]
	public struct CallbackMsg_t
	{
		public int m_hSteamUser;
		public int m_iCallback;
		public IntPtr m_pubParam;
		public int m_cubParam;
	}
}
