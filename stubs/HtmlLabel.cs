// Stand-in for HtmlRenderer's HtmlLabel, an HTML renderer not served here: a plain Label that
// shows its text as typed.
namespace HtmlRenderer
{
    public class HtmlLabel : System.Windows.Forms.Label { }
}
