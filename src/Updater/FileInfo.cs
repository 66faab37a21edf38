/*
 * One file of an update manifest: its path relative to the program folder, the hex hash of its
 * contents (Helper.ComputeHash) and its size in bytes. It hides System.IO.FileInfo inside this
 * namespace.
 */
namespace JallaTro.Updater
{
    public class FileInfo
    {
        public string Name { get; set; }

        public string Key { get; set; }

        public long Size { get; set; }
    }
}
