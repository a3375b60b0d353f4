/*
 * Holds one menu entry: its label, whether it is enabled, whether it blinks, and an InvokeMenuItem
 * callback supplied by the caller.
 */
namespace GameEngine
{
    public class MenuItem
    {
        public string Label { get; set; }
        public bool Enabled { get; set; }
        public bool Blinking { get; set; }
        public InvokeMenuItem InvokeItem { get; set; }

        public MenuItem(string label, bool enabled, InvokeMenuItem invokeItem)
        {
            Label = label;
            Enabled = enabled;
            InvokeItem = invokeItem;
            // Blinking always starts off, and only the property setter turns it on.
            Blinking = false;
        }
    }
}
