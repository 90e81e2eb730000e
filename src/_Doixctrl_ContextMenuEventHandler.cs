/*
 * Handler signature receiving the sender and context menu coordinates object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_ContextMenuEventHandler(object sender, _Doixctrl_ContextMenuEvent e);
}
