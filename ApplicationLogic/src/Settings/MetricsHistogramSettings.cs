/*
 * Default ascending lists of boundaries, in milliseconds, for four timing measurements. Because
 * the properties are init-only, an object initializer can replace any list.
 */
namespace ApplicationLogic.Settings
{
    public class MetricsHistogramSettings
    {
        /// <summary>
        /// 100, 250 and 500 ms, then one-second steps up to 30,000 ms: 33 boundaries.
        /// </summary>
        public double[] PhotoCaptureTimeMs { get; init; } = [100, 250, 500, 1_000, 2_000, 3_000, 4_000, 5_000, 6_000, 7_000, 8_000, 9_000, 10_000, 11_000, 12_000, 13_000, 14_000, 15_000, 16_000, 17_000, 18_000, 19_000, 20_000, 21_000, 22_000, 23_000, 24_000, 25_000, 26_000, 27_000, 28_000, 29_000, 30_000];
        public double[] PhotoOcrTimeMs { get; init; } = [1_000, 2_500, 5_000, 7_500, 10_000, 12_500, 15_000, 17_500, 20_000, 22_500, 25_000, 27_500, 30_000, 32_500, 35_000, 37_500, 40_000, 42_500, 45_000, 47_500, 50_000, 52_500, 55_000, 57_500, 60_000];
        /// <summary>
        /// Written as minutes times 60 times 1,000, from 60,000 ms (1 minute) up to 3,600,000 ms
        /// (60 minutes).
        /// </summary>
        public double[] SettlementMilestoneTimeMs { get; init; } = [1 * 60 * 1_000, 2 * 60 * 1_000, 5 * 60 * 1_000, 10 * 60 * 1_000, 15 * 60 * 1_000, 20 * 60 * 1_000, 30 * 60 * 1_000, 45 * 60 * 1_000, 60 * 60 * 1_000];
        public double[] SettlementStepDurationMs { get; init; } = [5_000, 10_000, 20_000, 30_000, 1 * 60 * 1_000, 2 * 60 * 1_000, 3 * 60 * 1_000, 5 * 60 * 1_000, 10 * 60 * 1_000, 20 * 60 * 1_000, 30 * 60 * 1_000];
    }
}
