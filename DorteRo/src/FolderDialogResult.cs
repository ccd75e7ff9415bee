/*
 * Outcome of a folder picker, confirmed or canceled, numbered from one.
 */
namespace DorteRo
{
    internal enum FolderDialogResult
    {
        Ok = 1,
        Canceled = 2
    }
}
