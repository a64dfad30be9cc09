/*
 * Exposes native stdcall entry points for an int read-only list to WinRT callers, each forwarding
 * to IReadOnlyListMethods<int>. Every entry point zeroes its out pointers first, writes results
 * through them, and returns 0 on success. On an exception it records error info and returns the
 * HRESULT for that exception.
 */
namespace WinRT.PitProGenericHelpers
{
	internal static unsafe partial class IReadOnlyList_int
	{
		/// <summary>
		/// Init() runs once, from the static field initializer, when the type is initialized, and
		/// Initialized exposes its result.
		/// </summary>
		private static readonly bool _initialized = Init();

		internal static bool Initialized => _initialized;

		/// <summary>
		/// Returns the element at index through the out pointer. An exception thrown by the lookup
		/// is reported only as the HRESULT.
		/// </summary>
		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static int Do_Abi_GetAt_0(global::System.IntPtr thisPtr, uint index, int* __return_value__)
		{
			int ____return_value__ = default;

			*__return_value__ = default;

			try
			{
				____return_value__ = ABI.System.Collections.Generic.IReadOnlyListMethods<int>.Abi_GetAt_0(thisPtr, index);
				*__return_value__ = ____return_value__;
			}
			catch (Exception __exception__)
			{
				global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
				return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
			}
			return 0;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static int Do_Abi_IndexOf_2(global::System.IntPtr thisPtr, int value, uint* index, byte* __return_value__)
		{
			bool ____return_value__ = default;

			uint @index_ = default;
			*index = default;
			*__return_value__ = default;

			try
			{
				____return_value__ = ABI.System.Collections.Generic.IReadOnlyListMethods<int>.Abi_IndexOf_2(thisPtr, value, out @index_);
				*index = @index_;
				*__return_value__ = ____return_value__ ? (byte)1 : (byte)0;
			}
			catch (Exception __exception__)
			{
				global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
				return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
			}
			return 0;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static int Do_Abi_GetMany_3(global::System.IntPtr thisPtr, uint startIndex, int __itemsSize, global::System.IntPtr items, uint* __return_value__)
		{
			// Wraps the caller's native buffer of __itemsSize ints as a managed array. After
			// GetMany fills it, CopyManagedArray writes the contents back into that buffer.
			var __items = global::WinRT.MarshalBlittable<int>.FromAbiArray((__itemsSize, items));
			uint ____return_value__ = default;

			*__return_value__ = default;

			try
			{
				____return_value__ = ABI.System.Collections.Generic.IReadOnlyListMethods<int>.Abi_GetMany_3(thisPtr, startIndex, ref __items);
				global::WinRT.MarshalBlittable<int>.CopyManagedArray(__items, items);
				*__return_value__ = ____return_value__;
			}
			catch (Exception __exception__)
			{
				global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
				return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
			}
			return 0;
		}

		[global::System.Runtime.InteropServices.UnmanagedCallersOnly(CallConvs = new global::System.Type[] { typeof(global::System.Runtime.CompilerServices.CallConvStdcall) })]
		private static int Do_Abi_get_Size_1(global::System.IntPtr thisPtr, uint* __return_value__)
		{
			uint ____return_value__ = default;

			*__return_value__ = default;

			try
			{
				____return_value__ = ABI.System.Collections.Generic.IReadOnlyListMethods<int>.Abi_get_Size_1(thisPtr);
				*__return_value__ = ____return_value__;
			}
			catch (Exception __exception__)
			{
				global::WinRT.ExceptionHelpers.SetErrorInfo(__exception__);
				return global::WinRT.ExceptionHelpers.GetHRForException(__exception__);
			}
			return 0;
		}
	}
}
