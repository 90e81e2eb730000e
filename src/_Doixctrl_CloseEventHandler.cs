/*
 * Handler signature for closing; handlers answer by assigning the event's pResult.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_CloseEventHandler(object sender, _Doixctrl_CloseEvent e);
}
