// Stand-in for CommunityToolkit.Maui (not served here): what ShowPopupAsync hands back when the popup closes.
namespace CommunityToolkit.Maui.Core;

public interface IPopupResult
{
	bool WasDismissedByTappingOutsideOfPopup { get; }
}

public interface IPopupResult<out T> : IPopupResult
{
	T? Result { get; }
}

public record PopupResult(bool WasDismissedByTappingOutsideOfPopup) : IPopupResult;

public record PopupResult<T>(T? Result, bool WasDismissedByTappingOutsideOfPopup) : PopupResult(WasDismissedByTappingOutsideOfPopup), IPopupResult<T>;
