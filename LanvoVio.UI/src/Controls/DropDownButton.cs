/*
 * A WPF button whose click drops its context menu down below it.
 */
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

namespace LanvoVio.UI.Controls
{
    /// <summary>
    /// A button that opens its ContextMenu below itself when clicked.
    /// </summary>
    public class DropDownButton : Button
    {
        protected override void OnClick()
        {
            // The menu opens before base.OnClick, so Click handlers and the command run with it
            // already open.
            OpenMenu(this);
            base.OnClick();
        }

        internal static void OpenMenu(FrameworkElement owner)
        {
            if (owner.ContextMenu != null)
            {
                owner.ContextMenu.PlacementTarget = owner;
                owner.ContextMenu.Placement = PlacementMode.Bottom;
                owner.ContextMenu.IsOpen = true;
            }
        }
    }
}
