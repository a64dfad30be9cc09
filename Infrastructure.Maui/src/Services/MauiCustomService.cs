/*
 * Creates one Custom instance when constructed and serves it both as the current custom object and
 * as the source of the distribution id.
 */
using ApplicationLogic.Abstraction;
using Custom;
using Infrastructure.Abstraction;

namespace Infrastructure.Maui.Services
{
    internal class MauiCustomService : ICustomProvider, IDistributionContext
    {
        private readonly ICustom custom;

        public MauiCustomService()
        {
            custom = new Custom.Custom();
        }

        public ICustom GetCurrentCustom()
        {
            return custom;
        }

        public Guid GetDistributionId()
        {
            return custom.DistributionId;
        }
    }
}
