/// <summary>
/// TreeView subclass keeping a hover index and an expanding flag.
/// </summary>
public class ExpandableTreeView : System.Windows.Forms.TreeView
{
    int hoverIndex;

    bool isExpanding;
}
