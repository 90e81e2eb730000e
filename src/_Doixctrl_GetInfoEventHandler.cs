/*
 * Handler signature for GetInfo; pInfo and pResult are read back afterward.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_GetInfoEventHandler(object sender, _Doixctrl_GetInfoEvent e);
}
