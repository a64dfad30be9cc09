using ApplicationLogic.Enums;
using Common.Forms;

namespace Infrastructure.Extensions
{
    // Conversion between input-layer enums (from question fields) and domain enums
    // (Common.Forms).
    public static class TaxDataTypeMapExtensions
    {
        /// <summary>
        /// Any input value without a listed case, including undefined casts, maps to
        /// SposobZlozenia.Brak rather than throwing, so callers must handle Brak as "no method
        /// chosen".
        /// </summary>
        public static SposobZlozenia ToDomain(this TaxMethodInput input) => input switch
        {
            TaxMethodInput.Document => SposobZlozenia.Papier,
            TaxMethodInput.Electronic => SposobZlozenia.Elektronicznie,
            TaxMethodInput.MobileApp => SposobZlozenia.Mobilnie,
            TaxMethodInput.MObywatel => SposobZlozenia.MObywatel,
            _ => SposobZlozenia.Brak,
        };

        /// <summary>
        /// Unlisted inputs fall back to CelZlozenia.Zlozenie, so an unknown purpose is treated the
        /// same as FZlozenie and cannot be told apart afterwards.
        /// </summary>
        public static CelZlozenia ToDomain(this FilingPurposeInput input) => input switch
        {
            FilingPurposeInput.Correction => CelZlozenia.Koryta,
            FilingPurposeInput.Initial => CelZlozenia.Zlozenie,
            _ => CelZlozenia.Zlozenie,
        };

        /// <summary>
        /// Unlisted correction types map to RodzajKorekty.Brak, unlike the purpose mapping, which
        /// never yields an empty value.
        /// </summary>
        public static RodzajKorekty ToDomain(this CorrectionTypeInput input) => input switch
        {
            CorrectionTypeInput.Normal => RodzajKorekty.Zlozenie,
            CorrectionTypeInput.TaxAvoidance => RodzajKorekty.Ustalenie,
            _ => RodzajKorekty.Brak,
        };

        /// <summary>
        /// Not a strict inverse of the input-to-domain mapping: Brak and any unlisted value come
        /// back as Document, so Brak round-trips to Papier.
        /// </summary>
        public static TaxMethodInput ToInput(this SposobZlozenia domain) => domain switch
        {
            SposobZlozenia.Papier => TaxMethodInput.Document,
            SposobZlozenia.Elektronicznie => TaxMethodInput.Electronic,
            SposobZlozenia.Mobilnie => TaxMethodInput.MobileApp,
            SposobZlozenia.MObywatel => TaxMethodInput.MObywatel,
            _ => TaxMethodInput.Document,
        };

        /// <summary>
        /// Any unlisted domain value becomes FZlozenie, matching the fallback of the reverse
        /// mapping.
        /// </summary>
        public static FilingPurposeInput ToInput(this CelZlozenia domain) => domain switch
        {
            CelZlozenia.Koryta => FilingPurposeInput.Correction,
            CelZlozenia.Zlozenie => FilingPurposeInput.Initial,
            _ => FilingPurposeInput.Initial,
        };

        /// <summary>
        /// Brak has no input counterpart and becomes KZlozenie, so a round trip turns "no
        /// correction" into Zlozenie.
        /// </summary>
        public static CorrectionTypeInput ToInput(this RodzajKorekty domain) => domain switch
        {
            RodzajKorekty.Zlozenie => CorrectionTypeInput.Normal,
            RodzajKorekty.Ustalenie => CorrectionTypeInput.TaxAvoidance,
            _ => CorrectionTypeInput.Normal,
        };
    }
}
