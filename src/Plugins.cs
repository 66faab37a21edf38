/*
 * Public enum of nineteen values, implicitly numbered 0 to 18 in declared order, so inserting one
 * shifts every later number.
 */
using System.Windows.Forms;
using DevExpress.XtraBars;

namespace JallaTro
{
	public enum Plugins
	{
		Home,
		AccountActivation,
		CommentSpy,
		BreakUpNotifier,
		BirthdayWishers,
		WhoDeleteMe,
		WallDeleter,
		StatusDeleter,
		AddFriends,
		MutualCrush,
		SelfScanner,
		PicsDownloader,
		PhotoDeleter,
		TagRemover,
		MessageDeleter,
		AutoStatusUpdater,
		AutoBirthDays,
		ContactInfo,
        VipSpy
    }
}
