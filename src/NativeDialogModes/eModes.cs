/*
 * Lists the two mode values a native dialog can be set to.
 */
namespace NativeDialogModes {
    public enum eModes {
        WEBVIEW_DIALOG_MODE,
        FAST_APP_SWITCH_SHARE_DIALOG
    }
}
