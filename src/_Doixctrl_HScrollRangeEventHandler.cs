/*
 * Handler signature receiving the sender and a horizontal range object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_HScrollRangeEventHandler(object sender, _Doixctrl_HScrollRangeEvent e);
}
