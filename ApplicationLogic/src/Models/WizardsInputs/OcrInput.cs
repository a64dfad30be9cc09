/*
 * Input holding OCR fields as a read-only string-to-string map; the map itself may be null.
 */
namespace ApplicationLogic.Models.WizardsInputs;

public record OcrInput(
    IReadOnlyDictionary<string, string>? OcrFields
);
