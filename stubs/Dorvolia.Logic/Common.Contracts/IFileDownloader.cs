// Stand-in for the host program's Dorvolia.Logic.Common.Contracts.IFileDownloader (compile-only, not served by any registry): downloads files.
namespace Dorvolia.Logic.Common.Contracts;

public interface IFileDownloader
{
    Task<bool> DownloadAsync(Uri source, string targetPath);
}
