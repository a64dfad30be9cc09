/*
 * Sealed record reporting whether a declaration opened, an optional settlement mode and a
 * correction flag.
 */
using Domain.Wizard;

namespace ApplicationLogic.Models
{
    public sealed record MigrationTokenOpenResult(
        bool DeclarationOpened,
        SettlementMode? Mode,
        bool OpenCorrection);
}
