using ApplicationLogic.Enums;
using ApplicationLogic.Models.WizardsObjects;
using ApplicationLogic.Models.WizardsSteps;
using ApplicationLogic.Services;

namespace Tests.ApplicationLogic;

// The "other PITs?" answer of the wizard's income step is kept per
// draft and tax payer, and holds only while the list of entered PITs stays the same.
public class PitsQuestionStateServiceTests
{
    private static FormInput Input(TaxPayerType type, int entries) => new(
        "PIT", type,
        Enumerable.Range(1, entries).Select(i => new InputFormEntry(i, i, null, null, null, null)).ToList(),
        0m, [], [], null!);

    [Fact]
    public void AnswerIsRestoredUntilTheEntriesChange()
    {
        var service = new PitsQuestionStateService();
        var draft = Guid.NewGuid();

        Assert.False(service.SetAnswer(draft, Input(TaxPayerType.Taxpayer, 1), false));
        Assert.True(service.SetAnswer(draft, Input(TaxPayerType.Taxpayer, 1), true));   // "no" became "yes"
        Assert.Equal(new PitsAnswerRestoreItem(true), service.Restore(draft, Input(TaxPayerType.Taxpayer, 1)));
        Assert.Equal(new PitsAnswerRestoreItem(), service.Restore(draft, Input(TaxPayerType.Spouse, 1)));

        // A PIT was added since the answer: it is dropped and the other income must be reset.
        Assert.Equal(new PitsAnswerRestoreItem(null, true), service.Restore(draft, Input(TaxPayerType.Taxpayer, 2)));
        Assert.Equal(new PitsAnswerRestoreItem(), service.Restore(draft, Input(TaxPayerType.Taxpayer, 1)));
    }
}
