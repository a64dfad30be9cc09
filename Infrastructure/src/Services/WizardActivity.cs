/*
 * Counts wizard operations started and completed with atomic counters and raises Changed after
 * each change; Track adds to Started and returns a scope whose Dispose adds to Completed, so
 * Started minus Completed is the number still running.
 */
using ApplicationLogic.Abstraction;

using System;
using System.Threading;

namespace Infrastructure.Services
{
   internal sealed class WizardActivity : IWizardActivity
   {
      private long started;
      private long completed;

      public event Action Changed;

      public long Started => Interlocked.Read(ref started);

      public long Completed => Interlocked.Read(ref completed);

      public IDisposable Track()
      {
         Interlocked.Increment(ref started);
         Changed?.Invoke();
         return new Scope(this);
      }

      private void Complete()
      {
         Interlocked.Increment(ref completed);
         Changed?.Invoke();
      }

      private sealed class Scope : IDisposable
      {
         private WizardActivity owner;
         private int disposed;

         public Scope(WizardActivity owner) => this.owner = owner;

         public void Dispose()
         {
            // only the first Dispose counts, so disposing one scope twice adds one to Completed
            if (Interlocked.Exchange(ref disposed, 1) == 0)
            {
               owner.Complete();
            }
         }
      }
   }
}
