// Stand-in for CsWinRT (WinRT.Runtime; Windows only): the marshalling helpers generated WinRT glue calls.
using System.Runtime.InteropServices;

namespace WinRT
{
	public static class ExceptionHelpers
	{
		[ThreadStatic]
		static Exception? lastError;

		/// <summary>Keeps the exception as the thread's error info, for a native caller to fetch.</summary>
		public static void SetErrorInfo(Exception ex) => lastError = ex;

		public static int GetHRForException(Exception ex) => ex.HResult;
	}

	public static class MarshalBlittable<T> where T : unmanaged
	{
		/// <summary>Copies a native array of the given length into a managed one.</summary>
		public static unsafe T[] FromAbiArray((int length, IntPtr data) abi)
		{
			if (abi.data == IntPtr.Zero)
				return null!;
			return new ReadOnlySpan<T>((void*)abi.data, abi.length).ToArray();
		}

		/// <summary>Copies a managed array into the caller's native buffer.</summary>
		public static unsafe void CopyManagedArray(T[] array, IntPtr data)
		{
			if (array is null || data == IntPtr.Zero)
				return;
			array.AsSpan().CopyTo(new Span<T>((void*)data, array.Length));
		}
	}
}

namespace ABI.System.Collections.Generic
{
	using global::System.Collections.Generic;
	using global::System.Runtime.InteropServices;

	/// <summary>The WinRT IVectorView methods over a managed read-only list, reached through the native pointer
	/// that carries the list (a GCHandle here).</summary>
	public static class IReadOnlyListMethods<T>
	{
		/// <summary>The vtable entries a generated helper registered for this T (GetAt, get_Size, IndexOf, GetMany).</summary>
		public static IntPtr[]? Vtable { get; private set; }

		/// <summary>Takes the generated entry points for the IVectorView vtable of this T; true once they are set.</summary>
		public static unsafe bool InitCcw(void* getAt, void* getSize, void* indexOf, void* getMany)
		{
			Vtable = new[] { (IntPtr)getAt, (IntPtr)getSize, (IntPtr)indexOf, (IntPtr)getMany };
			return true;
		}

		static IReadOnlyList<T> List(IntPtr thisPtr) => (IReadOnlyList<T>)GCHandle.FromIntPtr(thisPtr).Target!;

		public static T Abi_GetAt_0(IntPtr thisPtr, uint index) => List(thisPtr)[checked((int)index)];

		public static uint Abi_get_Size_1(IntPtr thisPtr) => (uint)List(thisPtr).Count;

		public static bool Abi_IndexOf_2(IntPtr thisPtr, T value, out uint index)
		{
			var list = List(thisPtr);
			for (var i = 0; i < list.Count; i++)
			{
				if (EqualityComparer<T>.Default.Equals(list[i], value))
				{
					index = (uint)i;
					return true;
				}
			}
			index = 0;
			return false;
		}

		public static uint Abi_GetMany_3(IntPtr thisPtr, uint startIndex, ref T[] items)
		{
			var list = List(thisPtr);
			var count = 0;
			for (var i = (int)startIndex; i < list.Count && count < items.Length; i++)
				items[count++] = list[i];
			return (uint)count;
		}
	}
}
