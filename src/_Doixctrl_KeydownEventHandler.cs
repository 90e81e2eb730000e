/*
 * Handler signature receiving the sender and a _Doixctrl_KeydownEvent object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_KeydownEventHandler(object sender, _Doixctrl_KeydownEvent e);
}
