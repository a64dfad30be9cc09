/*
 * Immutable record holding a box's position and size, its value, render kind and alignments, with
 * an optional key and error flag.
 */
namespace ApplicationLogic.Models.WizardsObjects;

public record FieldRenderData(
    float X,
    float Y,
    float Width,
    float Height,
    string Value,
    FieldRenderType Kind,
    RenderHAlign HAlign,
    RenderVAlign VAlign,
    string? FieldKey = null,
    bool HasError = false
);
