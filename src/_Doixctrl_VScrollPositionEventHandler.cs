/*
 * Handler signature receiving the sender and a vertical position object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_VScrollPositionEventHandler(object sender, _Doixctrl_VScrollPositionEvent e);
}
