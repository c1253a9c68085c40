// Stand-in for the Controller library's download states (the maker's library can't be had here),
// in the order that the page's progress titles list them after 0.
namespace Controller.Decoder.Loader
{
    public enum DownloadStatusEnum
    {
        ConnectionReceive = 1,
        RequestToDownload,
        FileDownloaded,
        FileLoadForDecompress,
        FileLoadForDecrypt,
        FileSaveHeader,
        FileSaved,
        InstallFinish
    }
}
