/*
 * Keeps the last name, comment and partner flag set for a tile and returns them as a tuple; before
 * any set it returns two empty strings and false.
 */
using ApplicationLogic.Abstraction;

namespace Infrastructure.Services
{
   internal class TileContextService : ITileContextService
   {
      private string name = string.Empty;
      private string comment = string.Empty;
      private bool isPartner = false;

      public void SetTileContext(string name, string comment, bool isPartner)
      {
         this.name = name;
         this.comment = comment;
         this.isPartner = isPartner;
      }

      public (string, string, bool) GetTileContext()
      {
         return (name, comment, isPartner);
      }
   }
}
