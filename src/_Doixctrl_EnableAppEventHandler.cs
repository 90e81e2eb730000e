/*
 * Handler signature for EnableApp; handlers may assign iReturn for the caller.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_EnableAppEventHandler(object sender, _Doixctrl_EnableAppEvent e);
}
