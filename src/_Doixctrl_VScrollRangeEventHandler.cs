/*
 * Handler signature receiving the sender and a vertical range object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_VScrollRangeEventHandler(object sender, _Doixctrl_VScrollRangeEvent e);
}
