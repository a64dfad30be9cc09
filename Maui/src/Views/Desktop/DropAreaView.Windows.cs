/*
 * On Windows, pulls the first dropped file's path from the native drag data and hands it to
 * FileDroppedCommand when the command allows it.
 */
using System.Linq;
using Windows.ApplicationModel.DataTransfer;
using Windows.Storage;

namespace Maui.Views.Desktop;

public partial class DropAreaView
{
    /// <summary>
    /// Windows: extracts the first StorageFile path from the native DragEventArgs.
    /// </summary>
    private async void HandlePlatformDrop(DropEventArgs e)
    {
        var dataView = e.PlatformArgs?.DragEventArgs.DataView;
        if (dataView == null || !dataView.Contains(StandardDataFormats.StorageItems))
        {
            return;
        }

        var items = await dataView.GetStorageItemsAsync();
        // Non-file storage items such as folders are filtered out; with no file, filePath stays
        // null.
        var filePath = items.OfType<StorageFile>().FirstOrDefault()?.Path;
        if (filePath != null && this.FileDroppedCommand?.CanExecute(filePath) == true)
        {
            this.FileDroppedCommand.Execute(filePath);
        }
    }
}
