/*
 * Six download choices; with no explicit values they number 0 through 5 in order.
 */
namespace JallaTro.Panels
{
    public enum DownloadType
    { 
		MyAll,
        MyTagged,
        MyAlbum,
        FriendAll,
        FriendAlbum,
        SelectedAlbum
    }
}
