using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;

// The controls' default templates are in Themes/Generic.xaml of this assembly.
[assembly: ThemeInfo(ResourceDictionaryLocation.None, ResourceDictionaryLocation.SourceAssembly)]

namespace LanvoVio.UI.Controls
{
    /// <summary>
    /// A button that runs its command when its face is clicked; its arrow (PART_Arrow in
    /// Themes/Generic.xaml) opens its ContextMenu instead.
    /// </summary>
    public class SplitButton : Button
    {
        static SplitButton()
        {
            DefaultStyleKeyProperty.OverrideMetadata(typeof(SplitButton), new FrameworkPropertyMetadata(typeof(SplitButton)));
        }

        public override void OnApplyTemplate()
        {
            base.OnApplyTemplate();
            ButtonBase arrow = GetTemplateChild("PART_Arrow") as ButtonBase;
            if (arrow != null)
            {
                arrow.Click += (sender, e) => DropDownButton.OpenMenu(this);
            }
        }
    }
}
