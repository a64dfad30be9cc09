/*
 * Four panel tones with implicit values 0 (Neutral) through 3 (Error).
 */
namespace SharedInterface.Enums;

public enum UltimateEndPanelTone
{
    Neutral,
    Queued,
    Bad,
    Error
}
