/*
 * Timeline section with a key, title, badge, tone and rows.
 */
using SharedInterface.Enums;

namespace SharedInterface.Models;

public sealed record UltimateEndTimelineItem(string Key, string Title, string Badge, UltimateEndPanelTone Tone, IReadOnlyList<UltimateEndTimelineRowItem> Rows);
