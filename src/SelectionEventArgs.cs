using System;

public class SelectionEventArgs : EventArgs
{
    private bh item;
    /// <summary>
    /// Defaults to zero, which is also the first valid position.
    /// </summary>
    private int index;
}
