/*
 * Handler signature receiving the sender and a _Doixctrl_RawTextEventEvent object.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_RawTextEventEventHandler(object sender, _Doixctrl_RawTextEventEvent e);
}
