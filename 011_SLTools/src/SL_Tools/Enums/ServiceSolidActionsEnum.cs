
/*
 * Action codes: None is zero, DownloadStartBanner one.
 */
namespace SL_Tools.Enums
{
    public enum ServiceSolidActionsEnum : int
    {
        None = 0,
        DownloadStartBanner = 1
    }
}
