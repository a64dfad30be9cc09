/*
 * Paces status polling for RunTiles: Wait blocks until Wake is called or Interval passes, and
 * OnChecked raises Checked after each status tile, ignoring handler exceptions.
 */
using System;
using System.Threading;

namespace VELDANIA.Controllers
{
    public sealed class TileStatusSignal
    {
        /// <summary>
        /// Auto-reset keeps one Wake made while nobody waits, so the next Wait returns at once.
        /// </summary>
        private readonly AutoResetEvent _wake = new AutoResetEvent(false);

        public TileStatusSignal(TimeSpan interval)
        {
            Interval = interval;
        }

        public TimeSpan Interval { get; }

        public event EventHandler Checked;

        public void Wake()
        {
            _wake.Set();
        }

        internal void Wait()
        {
            _wake.WaitOne(Interval);
        }

        internal void OnChecked()
        {
            try
            {
                Checked?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception)
            {
            }
        }
    }
}
