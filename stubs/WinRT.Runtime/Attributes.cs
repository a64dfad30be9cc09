// Stand-in for CsWinRT (WinRT.Runtime; Windows only): the attributes its generator puts on types handed to WinRT.
// Nothing reads them here.
namespace WinRT;

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct | AttributeTargets.Interface | AttributeTargets.Delegate, Inherited = false)]
public sealed class WinRTRuntimeClassNameAttribute(string runtimeClassName) : Attribute
{
	public string RuntimeClassName { get; } = runtimeClassName;
}

[AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, Inherited = false)]
public sealed class WinRTExposedTypeAttribute(Type? winrtExposedTypeDetails = null) : Attribute
{
	public Type? WinRTExposedTypeDetails { get; } = winrtExposedTypeDetails;
}
