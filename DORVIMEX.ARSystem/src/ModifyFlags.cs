using System.Collections;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	/// <summary>
	/// Base class for all modify fls classes.  All such classes are logically arrays of bools;
	/// </summary>
	[GuidAttribute("2b0aa1b0-f7ea-4cf2-b023-d004a49aedba")]
	[ComVisible(false)]
	public abstract class ModifyFlags
	{
		BitArray _flags;

		/// <summary>
		/// One bit per member, all starting at defaultValue; length fixes the valid indexes, and an
		/// index outside 0 to length-1 throws ArgumentOutOfRangeException.
		/// </summary>
		public ModifyFlags(int length, bool defaultValue) {
			_flags = new BitArray(length, defaultValue);
		}

		protected bool Get(int index) {
			return _flags[index];
		}

		protected void Set(int index, bool val) {
			_flags[index] = val;
		}

		/// <summary>
		/// Sets each bit in turn; a zero-length array leaves nothing to change.
		/// </summary>
		protected void SetAll(bool val) {
			for(int i = 0, cnt = _flags.Length; i < cnt; i++) _flags[i] = val;
		}
	}
}
