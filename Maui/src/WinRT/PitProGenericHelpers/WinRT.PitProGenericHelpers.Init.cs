// The Init() piece the CsWinRT generator writes beside WinRT.PitProGenericHelpers.cs: hands the
// vtable entry points to the runtime.
namespace WinRT.PitProGenericHelpers
{
	internal static unsafe partial class IReadOnlyList_int
	{
		private static bool Init()
		{
			return global::ABI.System.Collections.Generic.IReadOnlyListMethods<int>.InitCcw(
				(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, int*, int>)&Do_Abi_GetAt_0,
				(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint*, int>)&Do_Abi_get_Size_1,
				(delegate* unmanaged[Stdcall]<global::System.IntPtr, int, uint*, byte*, int>)&Do_Abi_IndexOf_2,
				(delegate* unmanaged[Stdcall]<global::System.IntPtr, uint, int, global::System.IntPtr, uint*, int>)&Do_Abi_GetMany_3);
		}
	}
}
