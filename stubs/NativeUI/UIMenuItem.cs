// Small working replacement of the NativeUI menu library: one item of a menu.
namespace NativeUI
{
    public class UIMenuItem
    {
        internal readonly string Text;
        internal readonly string Description;

        public UIMenuItem(string text, string description)
        {
            Text = text;
            Description = description;
        }
    }
}
