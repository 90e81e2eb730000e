/*
 * Handler signature for Open; pvarFile and pResult are read back afterward.
 */
namespace AxOUTSIDEXLib
{
    using System.ComponentModel.Design.Serialization;
    using System.Drawing.Design;

    public delegate void _Doixctrl_OpenEventHandler(object sender, _Doixctrl_OpenEvent e);
}
