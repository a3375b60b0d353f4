/*
 * Wraps a Steamworks published-file update handle as a distinct ulong type, so it cannot be mixed
 * up with other 64-bit handles. Equality, hashing, ordering and ToString all pass straight through
 * to the wrapped value.
 */
using System;
using System.Runtime.InteropServices;

namespace Steamworks {
	[StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
	public struct PublishedFileUpdateHandle_t : IEquatable<PublishedFileUpdateHandle_t>, IComparable<PublishedFileUpdateHandle_t> {
		public ulong m_PublishedFileUpdateHandle;

		/// <summary>
		/// The sentinel is ulong.MaxValue, with all 64 bits set.
		/// </summary>
		public static readonly PublishedFileUpdateHandle_t Invalid = new PublishedFileUpdateHandle_t(18446744073709551615ul);

		public PublishedFileUpdateHandle_t(ulong value) {
			m_PublishedFileUpdateHandle = value;
		}

		public override string ToString() {
			return m_PublishedFileUpdateHandle.ToString();
		}

		public override bool Equals(object other) {
			// The type is checked first, so comparing against a boxed value of any other type
			// returns false instead of throwing.
			return other is PublishedFileUpdateHandle_t && this == (PublishedFileUpdateHandle_t)other;
		}

		public override int GetHashCode() {
			return m_PublishedFileUpdateHandle.GetHashCode();
		}

		public static bool operator ==(PublishedFileUpdateHandle_t x, PublishedFileUpdateHandle_t y) {
			return x.m_PublishedFileUpdateHandle == y.m_PublishedFileUpdateHandle;
		}

		public static bool operator !=(PublishedFileUpdateHandle_t x, PublishedFileUpdateHandle_t y) {
			return !(x == y);
		}

		/// <summary>
		/// Both conversions are explicit, so turning a raw ulong into a handle or back always needs
		/// a visible cast.
		/// </summary>
		public static explicit operator PublishedFileUpdateHandle_t(ulong value) {
			return new PublishedFileUpdateHandle_t(value);
		}

		public static explicit operator ulong(PublishedFileUpdateHandle_t that) {
			return that.m_PublishedFileUpdateHandle;
		}

		public bool Equals(PublishedFileUpdateHandle_t other) {
			return m_PublishedFileUpdateHandle == other.m_PublishedFileUpdateHandle;
		}

		public int CompareTo(PublishedFileUpdateHandle_t other) {
			return m_PublishedFileUpdateHandle.CompareTo(other.m_PublishedFileUpdateHandle);
		}
	}
}
