/*
 * Handler signature receiving the sender and a horizontal position object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_HScrollPositionEventHandler(object sender, _Doixctrl_HScrollPositionEvent e);
}
