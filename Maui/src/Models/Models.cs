/*
 * Models selectable list entries and a three-level side navigation tree in which groups hold
 * elements and elements hold sub-items, each with display flags and a command.
 */
using ApplicationLogic.Enums;
using CommunityToolkit.Mvvm.ComponentModel;
using System.Collections.Generic;
using System.Windows.Input;

namespace Maui.Models
{
	// ───── Data model ─────

	public sealed partial class SelectItem : ObservableObject
	{
		/// <summary>
		/// Init-only, so fixed after construction while the flags below can change.
		/// </summary>
		public string Key { get; init; } = string.Empty;
		public string Value { get; init; } = string.Empty;
		/// <summary>
		/// The toolkit generates a public IsHighlighted property that raises PropertyChanged when
		/// set; the other attributed fields work the same way.
		/// </summary>
		[ObservableProperty] private bool isHighlighted;
		[ObservableProperty] private bool isHovered;
		/// <summary>
		/// Starts null; the null-forgiving initializer only silences nullable warnings.
		/// </summary>
		public ICommand SelectCommand { get; set; } = null!;
		[ObservableProperty] private bool isSectionStart;
		[ObservableProperty] private string sectionHeader = null!;
		[ObservableProperty] private string sectionHint = null!;
		[ObservableProperty] private string sectionIconSource = null!;
		[ObservableProperty] private bool isPopular;
		[ObservableProperty] private bool isRestHeader;
		[ObservableProperty] private bool isSelectedMarked;
	}

	public record SideNavElementItem(string Name, bool IsActive, bool IsDisabled, bool ShowCheck, bool ShowChevron, bool IsExpanded, IReadOnlyList<SideNavSubItem> Items, ICommand TapCommand);

	public record SideNavGroupItem(string Title, IconType Icon, bool IsBadge, bool IsActive, bool IsDisabled, IReadOnlyList<SideNavElementItem> Elements, ICommand ToggleCommand);

	public record SideNavSubItem(string Name, bool IsActive, bool IsDisabled, bool ShowPencil, bool ShowCheck, ICommand TapCommand);
}
