/*
 * Shows WPF message boxes for IMessageDialogService callers, moving each call onto the
 * application's UI thread with Dispatcher.Invoke and returning the button the user chose. Both
 * overloads reject a null text or caption. When CoreServices reports silent mode, both return
 * MessageBoxResult.None without showing anything. The overload with an owner window also rejects a
 * null owner and makes the box its child.
 */
using System;
using System.Windows;
using IxsaLia.DataSync.Extensibility;

namespace IxsaLia.DataSync.Common
{
    public class MessageDialogService : IMessageDialogService
    {
        #region Public Members

        public MessageBoxResult InvokeShow(string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image,
            MessageBoxResult defaultResult)
        {
            if (messageBoxText == null)
            {
                throw new ArgumentNullException(nameof(messageBoxText), "[NullGuard] messageBoxText is null.");
            }
            if (caption == null)
            {
                throw new ArgumentNullException(nameof(caption), "[NullGuard] caption is null.");
            }
            // In silent mode the result is None, the same as the starting value of retval below,
            // so a caller cannot tell a skipped dialog from one that yielded None.
            if (CoreServices.Instance.SilentMode)
            {
                return MessageBoxResult.None;
            }

            var retval = MessageBoxResult.None;

            // Invoke is synchronous, so a caller, even on a background thread, waits until the box
            // is closed and retval holds the choice before it is returned.
            Application.Current.Dispatcher.Invoke(() =>
            {
                retval = MessageBox.Show(messageBoxText, caption, button, MessageBoxImage.None, defaultResult);
            });

            return retval;
        }

        public MessageBoxResult InvokeShow(Window owner, string messageBoxText, string caption, MessageBoxButton button, MessageBoxImage image, MessageBoxResult defaultResult)
        {
            if (owner == null)
            {
                throw new ArgumentNullException(nameof(owner), "[NullGuard] owner is null.");
            }
            if (messageBoxText == null)
            {
                throw new ArgumentNullException(nameof(messageBoxText), "[NullGuard] messageBoxText is null.");
            }
            if (caption == null)
            {
                throw new ArgumentNullException(nameof(caption), "[NullGuard] caption is null.");
            }
            if (CoreServices.Instance.SilentMode)
            {
                return MessageBoxResult.None;
            }

            var retval = MessageBoxResult.None;

            // Same blocking hand-off to the UI thread as the overload above, with the box owned by
            // the given window.
            Application.Current.Dispatcher.Invoke(() =>
            {
                retval = MessageBox.Show(owner, messageBoxText, caption, button, image, defaultResult);
            });

            return retval;
        }

        #endregion
    }
}
