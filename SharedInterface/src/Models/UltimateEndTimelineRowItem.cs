/*
 * One numbered timeline row with its labels, text and tile state.
 */
using SharedInterface.Enums;

namespace SharedInterface.Models;

public sealed record UltimateEndTimelineRowItem(string Number, string Label, string Title, string Text, UltimateEndTileState State);
