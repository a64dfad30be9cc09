/*
 * Holds the ordered tiles of the final summary step and steps the user through them. SendAndPrint
 * fills the list through the internal add methods. Disabling the step clears the list, which makes
 * SendAndPrint.Next rebuild it.
 */
using Common;
using Common.Ending;
using Common.Forms;
using Common.Navigation;
using System.Collections.Generic;

namespace Model.Endings
{
    public class UltimateEnd : IUltimateEnd, ITileIterator
    {
        internal readonly Ending ending;
        private bool _enabled;

        private readonly List<ITile> tileList = new();

        internal UltimateEnd(Ending ending)
        {
            this.ending = ending;
        }

        public bool SendMode => ending.SendAndPrint.SendMode;

        public void SwitchToSendMode()
        {
            ending.SendAndPrint.SwitchToSendMode();
            ending.AFModel.SetCurrentModelClass(ending.SendAndPrint);
            // Disabling clears the tiles, so the next Next on SendAndPrint builds them afresh in
            // send mode.
            Enabled = false;
        }

        public IReadOnlyList<ITile> TileList => tileList;

        internal void AddTile(ITile tile)
        {
            tileList.Add(tile);
        }

        internal void AddTiles(IEnumerable<ITile> tiles)
        {
            tileList.AddRange(tiles);
        }

        internal void ClearTiles()
        {
            tileList.Clear();
            CurrentTile = null;
        }

        public ITile CurrentTile { get; private set; }

        public bool NextTile()
        {
            // With no current tile IndexOf gives -1, so the first call selects tile 0. After the
            // last tile it falls back to BackToCheckMfResult.
            int index = tileList.IndexOf(CurrentTile);

            if (tileList.Count > index + 1)
            {
                CurrentTile = tileList[index + 1];
                return true;
            }
            else
            {
                return BackToCheckMfResult();
            }
        }

        /// <summary>
        /// Selects the first result tile still waiting for a response or failed, returning false
        /// when none remains and leaving CurrentTile unchanged.
        /// </summary>
        private bool BackToCheckMfResult()
        {
            foreach (ITile tile in tileList)
            {
                if (tile is ICheckMFResultTile r)
                {
                    if (r.State == FeedBackFromMFState.WaitingForMFResponse || r.State == FeedBackFromMFState.FailureSendingError)
                    {
                        CurrentTile = tile;
                        return true;
                    }
                }
            }
            return false;
        }


        public TaxPayer GetTaxPayer(Rodzaj rodzaj)
        {
            return ending.SendAndPrint.GetTaxPayer(rodzaj);
        }

        public NullableDecimal IncomePayer => ending.SendAndPrint.IncomePayer;

        public NullableDecimal IncomePartner => ending.SendAndPrint.IncomePartner;

        public ElementType GetElementType() => ElementType.UltimateEnd;

        public Dictionary<string, string> Next() => null;

        public void Back()
        {
            ending.AFModel.SetCurrentModelClass(ending.SendAndPrint);
        }

        public void EnableEdit()
        {
        }

        public bool NextAvailable => false;

        public bool BackAvailable => true;

        public bool EnableEditAvailable => false;

        public bool ZoomAvailable => false;

        public string Name => "Podsumowanie";

        public bool Enabled
        {
            get => _enabled;
            set
            {
                _enabled = value;
                // Clearing also resets CurrentTile to null.
                if (!_enabled) ClearTiles();
            }
        }

        public bool Clicked => ending.AFModel.GetCurrentModelClass() == this;

        public IReadOnlyList<IAcSubElement> GetAcSubElements() => null;
    }
}
