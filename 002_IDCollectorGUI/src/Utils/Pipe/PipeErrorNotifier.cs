/*
 * Shows service communication errors as modal error dialogs, queued onto a given control's UI
 * thread, with either a fixed caption or one the caller supplies.
 */
using System.Windows.Forms;
using IDCollectorGUI.UI_Infrastructure;

namespace IDCollectorGUI.Utils.Pipe
{
  class PipeErrorNotifier
  {
    public static void RaiseNotification(Control invoker, string errorMsg)
    {
      // Without a window handle BeginInvoke cannot run, so the error is dropped silently.
      if (invoker.IsHandleCreated)
      {
        // BeginInvoke returns at once, so the calling thread doesn't wait while the dialog is
        // open.
        invoker.BeginInvoke((MethodInvoker)delegate
        {
          new MessageDlg("Service Communication Error", errorMsg, string.Empty, MessageDlgButtons.OK, MessageDlgType.Error).ShowDialog();
        });
      }
    }

    public static void RaiseNotificationWithCaption(Control invoker, string errorMsg, string caption)
    {
      if (invoker.IsHandleCreated)
      {
        invoker.BeginInvoke((MethodInvoker)delegate
        {
          new MessageDlg(caption, errorMsg, string.Empty, MessageDlgButtons.OK, MessageDlgType.Error).ShowDialog();
        });
      }
    }

  }
}
