/*
 * Handler signature for Tell; pOffset and pResult are read back.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_TellEventHandler(object sender, _Doixctrl_TellEvent e);
}
