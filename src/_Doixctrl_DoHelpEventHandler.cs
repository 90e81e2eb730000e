/*
 * Handler signature receiving the sender and a _Doixctrl_DoHelpEvent object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_DoHelpEventHandler(object sender, _Doixctrl_DoHelpEvent e);
}
