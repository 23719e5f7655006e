/*
 * Event data pairing a selection item with an integer index.
 */
using System;

public class SelectionEventArgs : EventArgs
{
    private SelectionItem item;
    private int index;
}
