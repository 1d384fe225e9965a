/*
 * Callback signatures for redraw, selection change with new index, and link-adding end.
 */
using System;

namespace AutoLab
{
    public delegate void RefreshDisplay();
    public delegate void SelectionChangedEventHandler(Object sender, int NewSelectedIndex);
    public delegate void StoppedAddingLinksEventHandler(Object sender);
}
