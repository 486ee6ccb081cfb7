// Stands in for the maker's melmetroLib, which can't be had; written from its callers in src/.
using System;
using System.Drawing;

namespace melmetroLib
{
    /// <summary>
    /// The state of the pointer at one hook event.
    /// </summary>
    public class MouseHookEventArgs : EventArgs
    {
        public bool Left { get; set; }
        public bool Middle { get; set; }
        public bool Right { get; set; }
        public bool OptionKey { get; set; }
        public Point Position { get; set; }
        public int Delta { get; set; }
        public Rectangle DragBounds { get; set; }

        public MouseHookEventArgs()
        {
        }

        public MouseHookEventArgs(MouseHookEventArgs e)
        {
            Left = e.Left;
            Middle = e.Middle;
            Right = e.Right;
            OptionKey = e.OptionKey;
            Position = e.Position;
            Delta = e.Delta;
            DragBounds = e.DragBounds;
        }
    }
}
