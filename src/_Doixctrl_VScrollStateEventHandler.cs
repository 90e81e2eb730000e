/*
 * Handler signature receiving the sender and a vertical state object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_VScrollStateEventHandler(object sender, _Doixctrl_VScrollStateEvent e);
}
