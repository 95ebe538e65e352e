/*
 * A button control that the forms declare or construct and never show.
 */
using System.Windows.Forms;

namespace UnJumble2
{
    public class ImageButton : Control
    {
    }
}
